namespace CommandServiceClient
{
   using CommandServiceClient.Exceptions;
   using System;
   using System.ServiceModel;
   using Autodesk.Revit.RS.Common.ClientServer.DataContract.Authorization;
   using Autodesk.Revit.RS.Common.ClientServer.DataContract.Local;
   using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
   using Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions;
   using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;
   using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Local;

   /// <summary>
   /// Wrapper for data storage service exception handling
   /// </summary>
   public static class DataStorageExceptionHandlerUtility
    {
       /// <summary>
       /// Check whether the given exception indicates a communication error
       /// </summary>
       /// <param name="e">Given exception</param>
       /// <returns>True if the exception indicates a communication error, false otherwise</returns>
       public static Boolean IsServiceCommunicationException(Exception e)
        {
           // Checked before the generic FaultException rule below, because these central-server
           // faults are themselves FaultExceptions and would otherwise be classed as not
           // communication.
           if (IsLocalToCentralCommunicationException(e))
               return true;

           // Proxy generation errors usually indicate that a remote machine cannot be contacted
           if (e is ProxyGenerationException)
               return true;
                           
           // Generic server fault
           if (e is FaultException)
               return false;

           // FaultException derives from CommunicationException, which is why it must be excluded
           // before this line.
           return e is CommunicationException || e is ObjectDisposedException || e is TimeoutException || e is ServiceActivationException ? true : false;
        }

       /// <summary>
       /// Check whether the given excpetion indicates a comms error between 
       /// localhost and the central server
       /// </summary>
       /// <param name="e"></param>
       /// <returns></returns>
       public static Boolean IsLocalToCentralCommunicationException(Exception e)
       {
           if (e is FaultException)
           {
               // This message indicates the central server has passed a communication
               // fault back as a result of a problem that the CENTRAL SERVER experienced.
               var CentralCommsFaultType = new CentralServerCommunicationFault().GetType().ToString();
               // The fault is recognised by a message that starts with the fault type's full name,
               // not by its fault contract type.
               if (e.Message.StartsWith(CentralCommsFaultType))
               {
                   return true;
               }
           }
           return false;
       }

       /// <summary>
       /// Handle service communication exception 
       /// </summary>
       /// <param name="e"></param>
       /// <returns></returns>
       public static Boolean HandleServiceCommunicationException(Exception e)
       {
           // Wraps the exception even when it is already a ServerCommunicationException, so the
           // original ends up as the inner exception. This method either throws or returns false;
           // it never returns true.
           if (IsServiceCommunicationException(e) || e is ServerCommunicationException)
           {
                throw new ServerCommunicationException("", e);
           }

           return false;
       }

       /// <summary>
       /// Handle service data exception
       /// </summary>
       /// <param name="e"></param>
       public static void HandleServiceDataException(Exception e)
       {
          // handle model missing exception
          if (IsModelMissingException(e))
          {
             HandleModelMissingException(e);
             return;
          }

          // otherwise, explicitly generate server data exception
          ServerDataException dre = new ServerDataException("", e);
          throw dre;
       }

       /// <summary>
       /// Check if the given exception indicates an admin storage exception
       /// </summary>
       /// <param name="e"></param>
       /// <returns></returns>
       /// -------------------------------------------------------------------
       public static Boolean IsAdminLockDBException(Exception e)
       {
          if (e is FaultException)
          {
             if (e is FaultException<AdminLockDBFault> ||
                 e is FaultException<AdminLockDBMissingFault> ||
                 e is FaultException<AdminLockDBCorruptedFault> ||
                 e is FaultException<AdminLockDBContentionFault>)
             {
                return true;
             }
          }

          return false;
       }

       /// <summary>
       /// Handle admin storage exception and generate server admin storage exception
       /// </summary>
       /// <param name="e"></param>
       /// <returns></returns>
       public static void HandleAdminLockDBException(Exception e)
       {
          // Defaults to Unknown; plain AdminLockDBFault keeps that value.
          ServerAdminLockDBException exception = new ServerAdminLockDBException(e.Message, ServerAdminLockDBException.ExceptionType.Unknown);

          if (e is FaultException<AdminLockDBMissingFault>)
          {
             exception.ExType = ServerAdminLockDBException.ExceptionType.Missing;
          }
          else if (e is FaultException<AdminLockDBCorruptedFault>)
          {
             exception.ExType = ServerAdminLockDBException.ExceptionType.Corrupted;
          }
          else if (e is FaultException<AdminLockDBContentionFault>)
          {
             exception.ExType = ServerAdminLockDBException.ExceptionType.Contention;
          }

          throw exception;
       }

       /// <summary>
       /// Check whether the exception indicates admin lock busy
       /// </summary>
       /// <param name="e"></param>
       /// <returns></returns>
       public static Boolean IsAdminLockBusyException(Exception e)
       {
          if (e is FaultException<AdminLockBusyOnModelFault>)
          {
             return true;
          }
          return false;
       }

      /// <summary>
      /// Generate server admin lock busy exception
      /// Exception is either for admin or model context admin
      /// </summary>
      /// <param name="e"></param>
      public static void HandleAdminLockBusyException(Exception e)
      {
         ServerAdminLockBusyException newEx = new ServerAdminLockBusyException(e.Message, ServerAdminLockBusyException.ExceptionType.AnyBusy);
         if (e is FaultException<AdminLockBusyOnModelFault>)
         {
            newEx.ExType = ServerAdminLockBusyException.ExceptionType.BusyOnModel;
         }

         throw newEx;
      }


         /// <summary>
         /// Check whether the given exception states a failure to obtain a
         /// regular model data lock.
         /// </summary>
         /// <param name="e"></param>
         /// <returns></returns>
         /// ---------------------------------------------------------------
         public static Boolean IsModelLockDBContentionException(Exception e)
         {
            if (e is FaultException<DataLockContentionFault> ||
                e is FaultException<PermissionLockContentionFault>)
            {
               return true;
            }
            return false;
         }

         /// <summary>
         /// Check whether the given exception indicates an error with the data
         /// or permission lock databases.
         /// </summary>
         /// <param name="e"></param>
         /// <returns></returns>
         /// ----------------------------------------------------------------------
         public static Boolean IsModelLockDBException(Exception e)
         {
            if (e is FaultException)
            {
               if (e is FaultException<DataLockFault> ||
                  e is FaultException<DataLockMissingFault> ||
                  e is FaultException<DataLockCorruptedFault> ||
                  e is FaultException<PermissionLockFault> ||
                  e is FaultException<PermissionLockMissingFault> ||
                  e is FaultException<PermissionLockCorruptedFault>)
               {
                  return true;
               }
            }

            return false;
         }

         /// <summary>
         /// Handle model lock db exception and generate server model lock exception
         /// </summary>
         /// <param name="e"></param>
         /// --------------------------------------------------------------------------
         public static void HandleModelLockDBException(Exception e)
         {
            ServerModelLockDBException exception = new ServerModelLockDBException(e.Message, ServerModelLockDBException.ExceptionType.Unknown);

            if (e is FaultException<DataLockMissingFault> ||
                e is FaultException<PermissionLockMissingFault>)
            {
               exception.ExType = ServerModelLockDBException.ExceptionType.Missing;
            }
            else if (e is FaultException<DataLockCorruptedFault> ||
                     e is FaultException<PermissionLockCorruptedFault>)
            {
               exception.ExType = ServerModelLockDBException.ExceptionType.Corrupted;
            }

            throw exception;
         }

         /// <summary>
         /// Check whether the exception indicates model lock busy
         /// </summary>
         /// <param name="e"></param>
         /// <returns></returns>
         /// -----------------------------------------------------
         public static Boolean IsModelLockBusyException(Exception e)
         {
            if (e is FaultException<DataLockBusyFault> ||
               e is FaultException<PermissionLockBusyFault>)
            {
               return true;
            }
            return false;
         }

         /// <summary>
         /// Check whether the given exception indicates missing model
         /// </summary>
         /// <param name="e"></param>
         internal static bool IsModelMissingException(Exception e)
         {
            return e is FaultException<ModelMissingFault>;
         }

         /// <summary>
         /// Generate server missing model exception
         /// </summary>
         /// <param name="e"></param>
         internal static void HandleModelMissingException(Exception e)
         {
            // The original fault is not attached, so its message and details are dropped.
            ServerModelMissingException exception = new ServerModelMissingException();
            throw exception;
         }

      /// <summary>
      ///    Handles exceptions representing unauthorized access to a resource.
      /// </summary>
      /// <param name="e"> exception to handle </param>
      /// <returns> true if exception was an authorization exception; false otherwise </returns>
      /// ------------------------------------------------------------------------------------
      internal static Boolean HandleAuthorizationException(Exception e)
      {
         if (e is FaultException<UnauthorizedResourceFault>)
         {
            throw new UnauthorizedResourceException();
         }

         return false;
      }
   }
}

namespace CommandServiceClient
{
   using CommandServiceClient.Exceptions;
   using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;
   using System;
   using System.Collections;
   using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Model;
   using System.ServiceModel;
   using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Local;
   using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
   using Autodesk.Revit.RS.Common.ClientServer.DataContract.Authorization;
   using System.ServiceModel.Description;
   using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;
   using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
   using Autodesk.Revit.RS.Common.ClientServer.Proxy;

   /// <summary>
   /// Provides wrapper for data storage WCF service operations
   /// </summary>
   public static class DataStorageDataClient
   {
      #region Diagnostics

      /// <summary>
      /// Shared across every call that uses the Retry property; created lazily on first use and
      /// never reset except through the setter.
      /// </summary>
      private static Retry m_retryObj = null;

      /// <summary>
      /// Lazily builds one GeneralRetryAlgo with a retry count of 1, so each wrapped call runs at
      /// most twice: the first attempt plus one retry after a communication failure.
      /// </summary>
      private static Retry Retry
      {
         get
         {
            if (m_retryObj == null)
            {
                // Hard-coded and fixed to 1 retry
                m_retryObj = new Retry(new GeneralRetryAlgo(1));
            }
            return m_retryObj;
         }
         // Replacing the instance changes the retry behaviour for every method in this class that
         // goes through the property; the download and liveness calls build their own instance and
         // are not affected.
         set { m_retryObj = value; }
      }

      /// <summary>
      /// Send the full exception message, including all inner exceptions,
      /// to the log file.
      /// </summary>
      /// <param name="e"></param>
      public static void outputExceptionMessageToLogFile(Exception e)
      {
         String indent = String.Empty;
         Exception tempException;

         // Walks the InnerException chain from outermost to innermost, logging one line per level.
         // Each level is indented two more spaces, so a fault with two inner exceptions is logged
         // at indents of 2, 4 and 6 spaces.
         for (tempException = e;
              tempException != null;
              tempException = tempException.InnerException)
         {
            indent += "  ";
            DataStorageClientUtils.LogMessage(indent + tempException.GetType().ToString() +
                                               ": " + tempException.Message);

         }
      }
      #endregion

      #region ExceptionHandling
      /// <summary>
      /// Turns any exception into one of the client's own exception types. The order matters:
      /// communication failures are checked first, then authorization faults, and everything else
      /// becomes a data exception. HandleServiceDataException always throws, so this method never
      /// returns normally for a leftover exception.
      /// </summary>
      private static void handleException(Exception e)
      {
         // Skipped commands are rethrown unchanged so callers can tell them apart from
         // communication or data faults.
         if (e is ServerCommandSkippedException)
         {
            throw e;
         }
         if (DataStorageExceptionHandlerUtility.HandleServiceCommunicationException(e))
         {
            return;
         }

         if (DataStorageExceptionHandlerUtility.HandleAuthorizationException(e))
         {
            return;
         }

         DataStorageExceptionHandlerUtility.HandleServiceDataException(e);
      }

      #endregion



      /// <summary>
      /// Downloads a file from the file repository and writes it to a local
      /// file.
      /// </summary>
      /// <param name="token"></param>
      /// <param name="sourceFile"></param>
      /// <param name="destFile"></param>
      /// <returns></returns>
      /// <remarks>
      /// Throws BadFileNameException,FileNotFoundException, ServerCommunicationException, ServerDataException .
      /// It is the responsibility of the calling program to catch and handle these exceptions.
      /// </remarks>
      public static bool DownloadFile(ServiceSessionToken token, String sourceFile, String destFile, String acceleratorNode,String hostNode, EpisodeGuid creationDate)
      {
          // If handleException throws, that exception reaches the caller. The "return false" after
          // it only runs if a handler returned without throwing.
          try
          {
              // Create new retry instance (not singleton)
              Retry curRetry = new Retry(new HostFailoverRetryAlgo(null));
              // This call builds its own HostFailoverRetryAlgo per call instead of using the
              // shared GeneralRetryAlgo, so the retry policy here differs from the other calls.
              return curRetry.RetBoolThreeDiffParamIIIIII<ServiceSessionToken, String, EpisodeGuid>(DataStorageDataClientImplementation.DownloadFile, token, sourceFile, destFile, acceleratorNode, hostNode, creationDate);
          }
          catch (Exception ex)
          {
              handleException(ex);
              return false;
          }
      }

      /// <summary>
      /// Get the list of files which make up this model from the storage
      /// repository (a list of all instances of the model_data co-file).
      ///
      /// This method will not lock the files, so this list may be invalidated
      /// immediately after it is returned.  Care must be taken to either only
      /// use this method for read-only access, or to lock files based on this
      /// list, check them for the version checksum (if locking a model_data
      /// file) and then abort if the checksum doesn't meet expectations.
      /// </summary>
      /// <param name="sessionToken"></param>
      /// <returns></returns>
      public static ValidationStatus GetListOfModelDataFilesWithoutLocking(ServiceModelSessionToken sessionToken,
                                                                           out ArrayList modelDataFiles,
                                                                           String hostNode)
      {
         // Stays Invalid, with the list left null, whenever the call fails and the exception
         // handler returns instead of throwing.
         ValidationStatus validationStatus =  ValidationStatus.Invalid;
         modelDataFiles = null;

         try
         {
             validationStatus = Retry.RetValidationStatusThreeDiffParamIOI<ServiceModelSessionToken, ArrayList, String>(DataStorageDataClientImplementation.GetListOfModelDataFilesWithoutLocking, sessionToken, out modelDataFiles, hostNode);
         }
         catch (Exception ex)
         {
            handleException(ex);
         }
         return validationStatus;
      }

      /// <summary>
      /// Checks whether the model exists on the server.
      /// </summary>
      /// <param name="sessionToken"></param>
      /// <returns></returns>
      public static bool ModelExists(ServiceModelSessionToken sessionToken, String hostNode)
      {
         try
         {
             return Retry.RetBoolTwoDiffParamII<ServiceModelSessionToken, String>(DataStorageDataClientImplementation.ModelExists, sessionToken, hostNode);
         }
         catch (Exception ex)
         {
            handleException(ex);
            return false;
         }
      }

      /// <summary>
      /// Checks whether the model exists on the server.
      /// </summary>
      /// <param name="sessionToken"></param>
      /// <param name="strModelPath">Model path, in UNC format</param>
      /// <returns></returns>
      public static bool ModelExists(ServiceSessionToken sessionToken, String strModelPath, String hostNode)
      {
         try
         {
             return Retry.RetBoolTwoDiffParamIII<ServiceSessionToken, String>(DataStorageDataClientImplementation.ModelExists, sessionToken, strModelPath, hostNode);
         }
         catch (Exception ex)
         {
            handleException(ex);
            return false;
         }
      }

      /// <summary>
      /// Checks whether the folder exists on the server.
      /// </summary>
      /// <param name="sessionToken"></param>
      /// <param name="strFolderPath">Folder path, in UNC format</param>
      /// <returns>true if folder exists, false otherwise</returns>
      public static bool FolderExists(ServiceSessionToken sessionToken, String strFolderPath, String hostNode)
      {
          try
          {
              // An ArgumentFault from the server is treated as "folder does not exist" and never
              // reaches handleException, so it is neither converted nor thrown.
              return Retry.RetBoolTwoDiffParamIII<ServiceSessionToken, String>(DataStorageDataClientImplementation.FolderExists, sessionToken, strFolderPath, hostNode);
          }
          // Catch ArgumentFault silently
          catch (FaultException<ArgumentFault>) { return false; }
          catch (Exception ex)
          {
              handleException(ex);
              return false;
          }
      }

      /// <summary>
      /// Test whether the given model path belongs to a server model)
      /// </summary>
      /// <param name="sessionToken"></param>
      /// <param name="strModelPath">Model path, in UNC format</param>
      /// <returns>"True" if the model path belongs to a server model</returns>
      public static bool IsValidServerModelPath(ServiceSessionToken sessionToken, String strModelPath, String hostNode)
      {
         try
         {
             return Retry.RetBoolTwoDiffParamIII<ServiceSessionToken, String>(DataStorageDataClientImplementation.IsValidServerModelPath, sessionToken, strModelPath, hostNode);
         }
         catch (Exception ex)
         {
            handleException(ex);
            return false;
         }
      }

      /// <summary>
      /// Request that the specified model (by UNC path) be identified.
      /// </summary>
      /// <param name="sessionToken"></param>
      /// <param name="modelPath"></param>
      /// <returns></returns>
      public static ModelIdentity IdentifyModel(ServiceSessionToken sessionToken, String modelPath, Boolean bUsedForAccess, String hostNode)
      {            
         try
         {
             return Retry.RetModelIdentityThreeDiffParamIIII(DataStorageDataClientImplementation.IdentifyModel, sessionToken, modelPath, bUsedForAccess, hostNode);
         }
         catch (Exception ex)
         {
             handleException(ex);
             return null;
         }
      }

      /// <summary>
      /// Get the NEID for a model path.  The model does not need to exist.
      /// </summary>
      /// <param name="sessionToken"></param>
      /// <returns>The NEID, or null if there is a failure.</returns>
      public static String LocateModel(ServiceModelSessionToken sessionToken, String hostNode)
      {
         try
         {
             return Retry.RetStringTwoDiffParamII<ServiceModelSessionToken, String>(DataStorageDataClientImplementation.LocateModel, sessionToken, hostNode);
         }
         catch (Exception ex)
         {
            handleException(ex);
            return null;
         }
      }
      #region Locks


      /// <summary>
      ///   Handles the exception when locking/unlocking
      /// </summary>
      /// <param name="e"> the exception </param>
      /// <param name="lockStatus"> lock status to be set based on exception from the server </param>
      /// ---------------------------------------------------------------------------------------
      private static void handleLockDataException(Exception e, ref LockStatus lockStatus)
      {
         //handle lock exceptions
         if (DataStorageExceptionHandlerUtility.IsAdminLockDBException(e))
         {
            //server-specific admin lock exception
            DataStorageExceptionHandlerUtility.HandleAdminLockDBException(e);
            return;
         }
         else if (DataStorageExceptionHandlerUtility.IsModelMissingException(e))
         {
            //model data file is missing
            DataStorageExceptionHandlerUtility.HandleModelMissingException(e);
            return;
         }
         else if (DataStorageExceptionHandlerUtility.IsAdminLockBusyException(e))
         {
            //server-specific admin lock busy exception
            DataStorageExceptionHandlerUtility.HandleAdminLockBusyException(e);
            return;
         }
         else if (DataStorageExceptionHandlerUtility.IsModelLockDBContentionException(e))
         {
            //indicate contention type
            lockStatus = LockStatus.Contention;
            return;
         }
         else if (DataStorageExceptionHandlerUtility.IsModelLockDBException(e))
         {
            //server-specific model lock exception
            DataStorageExceptionHandlerUtility.HandleModelLockDBException(e);
            return;
         }

         //handle the rest
         handleException(e);
      }

      /// <summary>
      /// Lock the db metadata for this model on the central server.
      ///
      /// You must call this to lock both the model_data file AND ALL
      /// COFILES (including fam evt files, trakccvw files, tag
      /// libraries, project idx files, and history files)
      /// </summary> 
      /// <returns></returns>
      public static LockStatus LockData(ServiceModelSessionToken sessionToken, uint lockOptions,
                                        ModelVersion localModelVersion, out EpisodeGuid creationDate, String hostNode)
      {
         // Returned unchanged when a non-contention fault is handled without throwing; on
         // contention it becomes LockStatus.Contention.
         LockStatus lockStatus = LockStatus.Unlocked;
         creationDate = null;

         try
         {
             lockStatus = Retry.RetLockStatusFiveDiffParamIIIIO<ServiceModelSessionToken, uint, String, ModelVersion, EpisodeGuid>(DataStorageDataClientImplementation.LockData, sessionToken, lockOptions, hostNode, localModelVersion, out creationDate);
         }
         catch (Exception ex)
         {
             handleLockDataException(ex, ref lockStatus);
         }
         return lockStatus;
      }


      /// <summary>
      ///    Handles the exception when unlocking.
      /// </summary>
      /// <param name="e"> the exception </param>
      /// -------------------------------------------------------------------------------
      private static void handleUnlockDataException(Exception e)
      {
         //handle lock exceptions
         if (DataStorageExceptionHandlerUtility.IsAdminLockDBException(e))
         {
            //server-specific admin lock exception
            DataStorageExceptionHandlerUtility.HandleAdminLockDBException(e);
            return;
         }
         else if (DataStorageExceptionHandlerUtility.IsModelLockDBContentionException(e))
         {
            return;
         }
         else if (DataStorageExceptionHandlerUtility.IsModelLockDBException(e))
         {
            //server-specific model lock exception
            DataStorageExceptionHandlerUtility.HandleModelLockDBException(e);
            return;
         }

         // handle the rest
         handleException(e);
      }

      /// <summary>
      /// Unlock whatever locks exist for this model.
      /// </summary>
      /// <returns></returns>
      public static LockStatus UnlockData(ServiceModelSessionToken sessionToken, String hostNode)
      {
          LockStatus lockStatus = LockStatus.Unlocked;
          try
          {
              lockStatus = Retry.RetLockStatusTwoDiffParamII<ServiceModelSessionToken, String>(DataStorageDataClientImplementation.UnlockData, sessionToken, hostNode);
          }
          catch (Exception ex)
          {
              handleUnlockDataException(ex);
          }
          return lockStatus;
      }

      /// <summary>
      /// Return whether the data is locked by anyone.
      /// </summary>
      /// <returns></returns>
      public static Boolean IsDataLocked(ServiceModelSessionToken sessionToken, String hostNode)
      {
         try
         {
             return Retry.RetBoolTwoDiffParamII<ServiceModelSessionToken, String>(DataStorageDataClientImplementation.IsDataLocked, sessionToken, hostNode);
         }
         catch (Exception ex)
         {
            // Mirrors the unlock handling: contention is swallowed and reported as "not locked".
            if (DataStorageExceptionHandlerUtility.IsAdminLockDBException(ex))
            {
               //server-specific admin lock exception
               DataStorageExceptionHandlerUtility.HandleAdminLockDBException(ex);
            }
            else if (DataStorageExceptionHandlerUtility.IsModelLockDBContentionException(ex))
            {
               // Do nothing
            }
            else if (DataStorageExceptionHandlerUtility.IsModelLockDBException(ex))
            {
               //server-specific model lock exception
               DataStorageExceptionHandlerUtility.HandleModelLockDBException(ex);
            }
            else
            {
               //handle the rest
               handleException(ex);
            }

            return false;
         }
      }

      /// <summary>
      /// Return whether the model is currently locked by admin
      /// </summary>
      /// <param name="sessionToken"></param>
      /// <param name="hostNode"></param>
      /// <returns></returns>
      public static Boolean IsModelLockedByAdmin(ServiceModelSessionToken sessionToken, String hostNode, out Boolean isLockedForReadOnly)
      {
         isLockedForReadOnly = false;
         try
         {
            IsModelLockedByAdminRequestMessage requestMsg = new IsModelLockedByAdminRequestMessage();
            requestMsg.SessionToken = sessionToken;
            IsModelLockedByAdminResponseMessage response = new IsModelLockedByAdminResponseMessage();
            // The preceding new response object is overwritten here; only the message returned by
            // the retry call is read.
            response = Retry.RetIsModelLockedByAdminResponseMessageTwoDiffParamII<IsModelLockedByAdminRequestMessage, string>(DataStorageDataClientImplementation.IsModelLockedByAdmin, requestMsg, hostNode);
            isLockedForReadOnly = response.bLockedForReadOnly;
            return response.bModelLockedByAdmin;
         }
         catch (Exception ex)
         {
            if (DataStorageExceptionHandlerUtility.IsAdminLockDBException(ex))
            {
               //server-specific admin lock exception
               DataStorageExceptionHandlerUtility.HandleAdminLockDBException(ex);
            }
            else
            {
               //handle the rest
               handleException(ex);
            }
            // isLockedForReadOnly stays false on this path because it was reset before the call.
            return false;
         }
      }

      #endregion
      #region Server Stat

      /// <summary>
      /// Tests whether the central service is alive
      /// </summary>
      /// <param name="sessionToken"></param>
      /// <param name="acceleratorNode"></param>
      /// <param name="hostNode"></param>
      /// <returns></returns>
      public static Boolean IsServiceAlive(ServiceSessionToken sessionToken, String acceleratorNode, String hostNode)
      {
         Boolean bAlive = false;
         try
         {
            // Create new retry instance (not singleton)
            Retry curRetry = new Retry(new HostFailoverRetryAlgo(null));
            bAlive = curRetry.RetBoolTwoDiffParamIII(DataStorageDataClientImplementation.IsServiceAlive, sessionToken, acceleratorNode, hostNode);
         }
         catch (TimeoutException)
         {
            return false;
         }
         catch (EndpointNotFoundException)
         {
            return false;
         }
         catch (Exception ex)
         {
            handleException(ex);
         }
         return bAlive;
      }

      public static int GetMaxModelPathLength(ServiceSessionToken sessionToken, String hostNode)
      {
         // Stays 0 when the call fails and the handler returns without throwing.
         int maxModelPathLength = 0;
         try
         {
            maxModelPathLength = Retry.RetIntTwoDiffParamII<ServiceSessionToken, String>(DataStorageDataClientImplementation.GetMaxModelPathLength, sessionToken, hostNode);
         }
         catch (Exception ex)
         {
            handleException(ex);
         }
         return maxModelPathLength;
      }

      #endregion // Server Stat

      /// <summary>
      /// Get the data format version of the server model.
      /// </summary>
      /// <param name="sessionToken"></param>
      /// <returns></returns>
      public static DataFormatVersion ModelDataFormatVersion(ServiceModelSessionToken sessionToken, String server)
      {
          // Stays Undefined when the call fails and the handler returns without throwing.
          DataFormatVersion dataFormatVersion = DataFormatVersion.Undefined;
         try
         {
            dataFormatVersion = Retry.RetDataFormatVersionTwoDiffParamII<ServiceModelSessionToken, String>(DataStorageDataClientImplementation.ModelDataFormatVersion, sessionToken, server);
         }
         catch (Exception ex)
         {
            handleException(ex);
         }
         return dataFormatVersion;
      }
   }
}

namespace CommandServiceClient.Exceptions
{
   using System;
   using System.Runtime.Serialization;

   /// <summary>
   /// Exception thrown when the administrative lock is busy currently
   /// </summary>
   public class ServerAdminLockBusyException : Exception
   {
      /// <summary>
      /// Define possible exception types for the conflicting locks
      /// </summary>
      public enum ExceptionType
      {
         // Any busy
         AnyBusy = 0,

         /// <summary>
         /// The administrative lock is inuse
         /// </summary>
         BusyOnModel = 1
      }

      /// <summary>
      /// Constructor with all parameters
      /// </summary>
      /// <param name="errMsg"> Error message </param>
      /// <param name="eType"> Exception type </param>
      public ServerAdminLockBusyException(string errMsg, ExceptionType eType)
         : base(errMsg)
      {
         // Callers use ExType to tell a busy lock on a specific model from the generic AnyBusy
         // case.
         ExType = eType;
      }

      #region auto generated ctors

      /// <summary>
      /// These constructors leave ExType at its default, AnyBusy (0).
      /// </summary>
      public ServerAdminLockBusyException()
      { }

      public ServerAdminLockBusyException(String message) : base(message) { }

      public ServerAdminLockBusyException(String message, Exception innerException) : base(message, innerException) { }

      /// <summary>
      /// Serialization does not store ExType, so a deserialized instance reads AnyBusy.
      /// </summary>
      protected ServerAdminLockBusyException(SerializationInfo info, StreamingContext context) : base(info, context) { }
      #endregion
      /// <summary>
      /// Exception type
      /// </summary>
      public ExceptionType ExType { get; set; }

   }
}

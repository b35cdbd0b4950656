using System;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions
{
   /// <summary>
   /// This represents scenario where source create fails. Could be a new file, db table creation etc.
   /// </summary>
   [Serializable]
   public class PermissionSourceCreateFailedException : PermissionSourceException
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="permSrcPath">Permission source path</param>
      public PermissionSourceCreateFailedException(string permSrcPath) :
         base(permSrcPath, "PermissionSourceCreateFailedException") { }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="permSrcPath">Permission source path</param>
      /// <param name="errMsg">Error Message</param>
      public PermissionSourceCreateFailedException(string permSrcPath, string errMsg) :
         base(permSrcPath, errMsg) { }

      /// <summary>
      /// Parameterless constructor needed for standard exception construction and serialization.
      /// </summary>
      public PermissionSourceCreateFailedException()
      {
      }

      /// <summary>
      /// Here the first argument is a message rather than a source path, unlike the two
      /// constructors above.
      /// </summary>
      public PermissionSourceCreateFailedException(string message, System.Exception innerException)
         : base(message, innerException)
      {
      }

      /// <summary>
      /// Restores the exception when it is deserialized, as [Serializable] requires.
      /// </summary>
      protected PermissionSourceCreateFailedException(
         System.Runtime.Serialization.SerializationInfo info,
         System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}

using System;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions
{
   /// <summary>
   /// This exception represents the scenario when permission source has corrupt data
   /// </summary>
   [Serializable]
   public class PermissionSourceCorruptionException : PermissionSourceException
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="permSrcPath">Permission source path</param>
      public PermissionSourceCorruptionException(string permSrcPath) :
         base(permSrcPath, "PermissionSourceCorruptionException") { }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="permSrcPath">Permission source path</param>
      /// <param name="errMsg">Error Message</param>
      public PermissionSourceCorruptionException(string permSrcPath, string errMsg) :
         base(permSrcPath, errMsg) { }

      /// <summary>
      /// Parameterless constructor needed for standard exception construction and serialization.
      /// </summary>
      public PermissionSourceCorruptionException()
      {
      }

      /// <summary>
      /// Here the first argument is a message rather than a source path, unlike the two
      /// constructors above.
      /// </summary>
      public PermissionSourceCorruptionException(string message, System.Exception innerException)
         : base(message, innerException)
      {
      }

      /// <summary>
      /// Restores the exception when it is deserialized, as [Serializable] requires.
      /// </summary>
      protected PermissionSourceCorruptionException(
         System.Runtime.Serialization.SerializationInfo info,
         System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }


   }
}

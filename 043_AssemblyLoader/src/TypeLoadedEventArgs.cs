using System;

namespace AssemblyLoader
{
   /// <summary>
   /// Event argument passed by loader to type-loaded event handlers.
   /// </summary>
   public class TypeLoadedEventArgs : EventArgs
   {
      /// <summary>
      /// Constructor for TypeLoadedEventArgs.
      /// </summary>
      /// <param name="type"> A loaded type.</param>
      public TypeLoadedEventArgs(Type type)
      {
         // Stored as given, so null is not rejected here.
         LoadedType = type;
      }

      /// <summary>
      /// Get the loaded type.
      /// </summary>
      public Type LoadedType { get; set; }
   }
}

using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Adds no native state; the pointer is held and released by the BackgroundSettings base.
   /// </summary>
   public partial class ColorBackgroundSettings : BackgroundSettings
   {
      /// <summary>
      /// Constructor with C++ input parameter.
      /// You have to think of whether or not this input object is being owned and needs deletion (owned = true) or just a reference to a pointer already owned somewhere else (owned = false)
      /// </summary>
      /// <param name="owned">Indicates whether it is owned and need to be deleted or it is a reference to a pointer already owned somewhere else.</param>
      internal unsafe ColorBackgroundSettings(global::ColorBackgroundSettings* @object, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
          : base((global::BackgroundSettings*)@object, owned)
      {
      }

      /// <summary>
      /// This constructor does NOT own the native pointer and will never delete it.  For most cases, use ColorBackgroundSettings(ColorBackgroundSettings* @object, bool owned) instead.
      /// </summary>
      /// <param name="object">The native pointer.</param>
      internal unsafe ColorBackgroundSettings(global::ColorBackgroundSettings* @object)
          : base((global::BackgroundSettings*)@object)
      {
      }


      /// <summary>
      /// Deconstructor
      /// </summary>
      void Destruct()
      {
         this.ReleaseUnmanagedResources(true);
      }

      /// <summary>
      /// Unmanaged resource cleanup
      /// </summary>
      void FinalizeNative()
      {
         this.ReleaseUnmanagedResources(false);
      }
        
        
      /// <summary>
      /// Unmanaged resource cleanup helper function
      /// </summary>
      protected virtual void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
      }

      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
         // This level cleans up first, and the base disposal runs in finally so the shared pointer
         // is always released.
         if (disposing)
         {
            try
            {
               Destruct();
            }
            finally
            {
               base.Dispose(true);
            }
         }
         else
         {
            // On finalization, base.Dispose(false) still runs even if this level's cleanup throws.
            try
            {
               FinalizeNative();
            }
            finally
            {
               base.Dispose(false);
            }
         }
      }
   }
}

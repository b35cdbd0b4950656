using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// A table view for schedules; adds no native state, and the pointer is held through the base
   /// chain.
   /// </summary>
   public partial class ViewSchedule : TableView
   {
      /// <summary>
      /// Constructor with C++ input parameter.
      /// You have to think of whether or not this input object is being owned and needs deletion (owned = true) or just a reference to a pointer already owned somewhere else (owned = false)
      /// </summary>
      /// <param name="owned">Indicates whether it is owned and need to be deleted or it is a reference to a pointer already owned somewhere else.</param>
      internal unsafe ViewSchedule(DBViewSchedule* @object, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
          : base((global::TableView*)@object, owned)
      {
      }

      /// <summary>
      /// This constructor does NOT own the native pointer and will never delete it.  For most cases, use ViewSchedule(DBViewSchedule* @object, bool owned) instead.
      /// </summary>
      /// <param name="object">The native pointer.</param>
      internal unsafe ViewSchedule(DBViewSchedule* @object)
          : base((global::TableView*)@object)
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
         // This level's cleanup runs first, and the base Dispose follows in finally so the base
         // always releases the view.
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

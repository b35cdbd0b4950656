using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Implements the ElementLogicalFilter as the logical intersection of a set of ElementFilters.
   /// </summary>
   public partial class LogicalAndFilter : ElementLogicalFilter
   {
      /// <summary>
      /// Does the clean-up work for the object. 
      /// This is called when the object is either disposed or finalized.
      /// The class specific implementation is doing cleanup work in the unmanaged heap memory.
      /// </summary>
      /// <param name="disposing">True if managed object is managed code is being disposed else if managed code is being finalized.</param>
      protected virtual void ReleaseUnmanagedResources(bool disposing)
      {
      }

      /// <summary>
      /// Overridden to method Dispose, which calls the implementation code ReleaseUnmanagedResources and overridden Dispose methods.
      /// </summary>
      /// <param name="disposing">True if managed object is managed code is being disposed.</param>
      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose(bool disposing)
      {
         // This class's cleanup runs first. The finally block makes ElementLogicalFilter's cleanup
         // run even if that step throws.
         try
         {
            ReleaseUnmanagedResources(disposing);
         }
         finally
         {
            // Runs last so that the base chain, and through it the native filter, is always
            // released.
            base.Dispose(disposing);
         }
      }
   }
}

using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Implements the class ElementLogicalFilter, which defines an element filter that is the result of a logical operation between filters.
   /// </summary>
   public partial class ElementLogicalFilter : ElementFilter
   {
      /// <summary>
      /// Wraps a native logical filter and passes the ownership flag on to ElementFilter, which
      /// decides whether disposal releases the native object.
      /// </summary>
      internal unsafe ElementLogicalFilter(global::ElementLogicalFilter* pObject, bool owned) : base((global::ElementFilter*)pObject, owned)
      {
      }

      /// <summary>
      /// Wraps a native logical filter without an ownership flag, so ownership is left to the
      /// one-argument ElementFilter constructor.
      /// </summary>
      internal unsafe ElementLogicalFilter(global::ElementLogicalFilter* pObject) : base((global::ElementFilter*)pObject)
      {
      }
      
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
         // This class's cleanup runs first. The finally block makes the base cleanup run even if
         // that step throws, so the native object held by ElementFilter is still released.
         try
         {
            ReleaseUnmanagedResources(disposing);
         }
         finally
         {
            // Runs last so that the base part is torn down after the derived part.
            base.Dispose(disposing);
         }
      }
   }
}

using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// An object that stores settings used for export DGN option
   /// </summary>
   public class ExportDGNSettings : Element
   {
      /// <summary>
      /// Wraps the native settings object and passes the ownership flag on to Element, which
      /// decides whether disposal releases it.
      /// </summary>
      internal unsafe ExportDGNSettings(global::ExportDGNSettings* pObject, bool owned) : base((global::Element*)pObject, owned)
      {
      }

      /// <summary>
      /// Wraps the native settings object without an ownership flag, so ownership is left to the
      /// one-argument Element constructor.
      /// </summary>
      internal unsafe ExportDGNSettings(global::ExportDGNSettings* pObject) : base((global::Element*)pObject)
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
         // This class's cleanup runs first. The finally block makes Element's cleanup run even if
         // that step throws, so the native object is still released.
         try
         {
            ReleaseUnmanagedResources(disposing);
         }
         finally
         {
            base.Dispose(disposing);
         }
      }
   }
}

/*
 * Proxies a native AnalyticalModelSketchComponent, reaching it through an owned pointer when one
 * is set and otherwise through an AnalyticalModelSketchComponentWeakPointer. getNativeObject picks
 * between the two. Dispose(true) releases unmanaged resources, then the weak pointer.
 */
namespace Autodesk.Revit.DB.Structure
{
   /// <summary>
   /// AnalyticalModelSketchComponent
   /// is a smart proxy to a native object.
   /// <para>It uses weak reference internally.</para>
   /// </summary>
   public partial class AnalyticalModelSketchComponent : System.IDisposable
   {
      private readonly AnalyticalModelSketchComponentWeakPointer m_wpRefObject;
      /// <summary>
      /// When non-null this takes precedence over m_wpRefObject in getNativeObject.
      /// </summary>
      unsafe private global::AnalyticalModelSketchComponent* m_pOwnedObject = null;
      private void _Dispose() { ReleaseUnmanagedResources(true); }
      private void _Finalize() { ReleaseUnmanagedResources(false); }


      private protected unsafe global::AnalyticalModelSketchComponent* getNativeObject()
      {
         // Example: owned pointer null means the result is whatever getValidPtr returns after its
         // checks.
         global::AnalyticalModelSketchComponent* pNative = m_pOwnedObject;
         if (null != pNative)
         {
            return pNative;
         }
         else
            pNative = m_wpRefObject.getValidPtr();
         return pNative;
      }

      internal unsafe global::AnalyticalModelSketchComponent* getNativeObjectAsAnalyticalModelSketchComponent()
      {
         return getNativeObject();
      }


      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         if(disposing) {
            // The return inside try still runs the finally, so the weak pointer is disposed on the
            // explicit path whether or not the release throws.
            try {
               ReleaseUnmanagedResources(true);
               return;
            } finally {
               m_wpRefObject.Dispose();
            }
         }
         // Reached only from the finalizer path, which leaves m_wpRefObject alone.
         ReleaseUnmanagedResources(false);
      }
      public void Dispose() {
         Dispose(true);
         System.GC.SuppressFinalize(this);
      }
   }
}

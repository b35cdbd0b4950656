/*
 * Proxies the IFailuresProcessor callback to a native object it either owns or reaches through a
 * FailuresProcessorWeakPointer. getNativeObject picks the owned pointer first, else the weak
 * pointer's checked lookup. Explicit Dispose releases unmanaged resources, then the weak pointer.
 */
namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Object proxy for user interface callback IFailuresProcessor.
   /// </summary>
   internal partial class IFailuresProcessorProxy : Autodesk.Revit.DB.IFailuresProcessor, System.IDisposable
   {
      private readonly Autodesk.Revit.FailuresProcessorWeakPointer m_wpRefObject;
      unsafe private global::IFailuresProcessor* m_pOwnedObject = null;
      private void _Dispose() { ReleaseUnmanagedResources(true); }
      private void _Finalize() { ReleaseUnmanagedResources(false); }


      protected unsafe global::IFailuresProcessor* getNativeObject()
      {
         // A non-null owned pointer wins; only when it is null is the weak pointer asked, which
         // runs its checks before returning.
         global::IFailuresProcessor* pNative = m_pOwnedObject;
         if (null != pNative)
         {
            return pNative;
         }
         else
            pNative = m_wpRefObject.getValidPtr();
         return pNative;
      }

      internal unsafe global::IFailuresProcessor* getNativeObjectAsIFailuresProcessor()
      {
         return getNativeObject();
      }


      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         if(disposing) {
            // Unlike the finalizer path, this path also disposes m_wpRefObject, in a finally so it
            // happens even if _Dispose throws.
            try {
               this._Dispose();
               return;
            } finally {
               m_wpRefObject.Dispose();
            }
         }
         this._Finalize();
      }
      public void Dispose() {
         Dispose(true);
         System.GC.SuppressFinalize(this);
      }
   }
}

namespace Autodesk.Revit.DB.Structure
{
   /// <summary>
   /// Wraps an owned native selector. The wrapper releases it at most once, because the pointer is
   /// cleared after the first release.
   /// </summary>
   public class AnalyticalModelSelector : System.IDisposable
   {
      unsafe private global::AnalyticalModelSelector* m_pOwnedObject = null;
      private void _Dispose() { ReleaseUnmanagedResources(true); }
      private void _Finalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// The protected method to release unmanaged resources.
      /// </summary>
      /// <param name="disposing">Indicates whether it is called explicitly from user code or by runtime.</param>
      protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
      {
         // Copy the pointer first so that a second call finds null and does nothing.
         global::AnalyticalModelSelector* pNative = m_pOwnedObject;

         if (null != pNative)
         {
            if (true == disposing)
            {
               // Owned object can be released right away.
               ValteVioPINVOKE.delete_AnalyticalModelSelector(new SWIGTYPE_p_AnalyticalModelSelector(pNative));
            }

            else
            {
               // Destructor is called by Finalizer.
               // This is a corner case, which happens only if client does not call Dispose, and client's finalizer is called first.
               if (null != ValteVioMarshal.getManagedApplication())
               {
                  // Release through the running application.
                  ValteVioPINVOKE.AnalyticalModelSelector_releaseUnmanagedResources(new SWIGTYPE_p_RevitApplication(ValteVioMarshal.getManagedApplication()), new SWIGTYPE_p_AnalyticalModelSelector(pNative));
               }
            }
            // Clear the pointer even on the finalizer path, where the native object may not have
            // been released because no application was running.
            m_pOwnedObject = null;
         }
      }

      /// <summary>
      /// Returns null after disposal. This class has no weak-pointer fallback.
      /// </summary>
      private protected unsafe global::AnalyticalModelSelector* getNativeObject()
      {
         return m_pOwnedObject;
      }

      internal unsafe global::AnalyticalModelSelector* getNativeObjectAsAnalyticalModelSelector()
      {
         return m_pOwnedObject;
      }

      [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         // Both branches go to the same release routine. Only the flag tells it whether to delete
         // directly or go through the application.
         if(disposing) {
            ReleaseUnmanagedResources(true);
         } else {
            ReleaseUnmanagedResources(false);
         }
      }
      /// <summary>
      /// SuppressFinalize comes after the release, so if Dispose throws, the finalizer still runs
      /// as a backstop.
      /// </summary>
      public void Dispose() {
         Dispose(true);
         global::System.GC.SuppressFinalize(this);
      }
   }
   /// <summary>
   /// AnalyticalModelSupport
   /// is a smart proxy to a native object.
   /// <para>It uses weak reference internally.</para>
   /// </summary>
   public partial class AnalyticalModelSupport : System.IDisposable
   {
      /// <summary>
      /// Used only when the owned pointer is null, so the owned object always takes precedence over
      /// the weak reference.
      /// </summary>
      private readonly AnalyticalModelSupportWeakPointer m_wpRefObject;
      unsafe private global::AnalyticalModelSupport* m_pOwnedObject = null;
      private void _Dispose() { ReleaseUnmanagedResources(true); }
      private void _Finalize() { ReleaseUnmanagedResources(false); }


      /// <summary>
      /// Prefers the owned pointer and otherwise resolves the weak pointer. The weak path validates
      /// both the managed and the native instance before returning.
      /// </summary>
      private protected unsafe global::AnalyticalModelSupport* getNativeObject()
      {
         global::AnalyticalModelSupport* pNative = m_pOwnedObject;
         if (null != pNative)
         {
            return pNative;
         }
         else
            pNative = m_wpRefObject.getValidPtr();
         return pNative;
      }

      internal unsafe global::AnalyticalModelSupport* getNativeObjectAsAnalyticalModelSupport()
      {
         return getNativeObject();
      }


      [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         // The finally block releases the weak pointer even if releasing the owned object throws.
         // The return skips the finalizer path.
         if(disposing) {
            try {
               ReleaseUnmanagedResources(true);
               return;
            } finally {
               m_wpRefObject.Dispose();
            }
         }
         // The weak pointer is not disposed here, because its own finalizer releases it.
         ReleaseUnmanagedResources(false);
      }
      public void Dispose() {
         Dispose(true);
         global::System.GC.SuppressFinalize(this);
      }
   }
}

namespace Autodesk.Revit.DB.Structure
{
   /// <summary>
   /// Models an analytical swept profile.
   /// </summary>
   public partial class AnalyticalModelSweptProfile : System.IDisposable
   {
      /// <summary>
      /// Owned native profile. It is null after release, and getNativeObject then returns null.
      /// </summary>
      unsafe private global::AnalyticalModelSweptProfile* m_pOwnedObject = null;
      private void _Dispose() { ReleaseUnmanagedResources(true); }
      private void _Finalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// The protected method to release unmanaged resources.
      /// </summary>
      /// <param name="disposing">Indicates whether it is called explicitly from user code or by runtime.</param>
      protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
      {
         global::AnalyticalModelSweptProfile* pNative = m_pOwnedObject;

         if (null != pNative)
         {
            // The order matters here. freeProxyObject still reads the native memory, so the delete
            // must come second.
            if (true == disposing)
            {
               // freeProxyObject() call is the first step, since it needs unowned object's memory.
               ValteVioPINVOKE.AnalyticalModelSweptProfile_freeProxyObject(new SWIGTYPE_p_AnalyticalModelSweptProfile(pNative));
               // Owned object needs to be released after the above call.
               ValteVioPINVOKE.delete_AnalyticalModelSweptProfile(new SWIGTYPE_p_AnalyticalModelSweptProfile(pNative));
            }

            else
            {
               // Destructor is called by Finalizer.
               // This is a corner case, which happens only if client does not call Dispose, and client's finalizer is called first.
               if (null != ValteVioMarshal.getManagedApplication())
               {
                  // A: UnOwned destructor.
                  ValteVioPINVOKE.AnalyticalModelSweptProfile_releaseUnmanagedResources(new SWIGTYPE_p_RevitApplication(ValteVioMarshal.getManagedApplication()), new SWIGTYPE_p_AnalyticalModelSweptProfile(pNative));
               }
            }
            // Cleared on both paths so that no later call releases or uses the pointer again.
            m_pOwnedObject = null;
         }
      }

      private protected unsafe global::AnalyticalModelSweptProfile* getNativeObject()
      {
         return m_pOwnedObject;
      }

      internal unsafe global::AnalyticalModelSweptProfile* getNativeObjectAsAnalyticalModelSweptProfile()
      {
         return m_pOwnedObject;
      }

      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         if(disposing) {
            ReleaseUnmanagedResources(true);
         } else {
            ReleaseUnmanagedResources(false);
         }
      }
      public void Dispose() {
         Dispose(true);
         System.GC.SuppressFinalize(this);
      }
   }
}

/*
 * Holds a native proxy link pointer and turns it into a native field object when asked.
 * getValidPtr checks the handle, reads the target through the proxy link, and checks that target
 * before returning it. Dispose or the finalizer destroys the link and clears the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
   /// <summary>
   /// A helper class holding a weak pointer to a native object.
   /// </summary>
   class WeakNativeHandle2 : IDisposable
   {
      private unsafe NativeStruct32* m_weakPtr;

      #region Weak pointer support

      private void deleteWeakPointer()
      {
         unsafe {
            try {
               NativeStruct32* pProxyLink = m_weakPtr;
               if (pProxyLink != null) {
                  NativeStruct32* pWeakLink = pProxyLink;
                  eja_ProxyLink_destroy(pWeakLink);
               }
            } finally {
               // Clearing in finally leaves the pointer null even if destroy throws, so a later
               // Dispose skips destruction instead of destroying twice.
               m_weakPtr = null;
            }
         }
      }


      [DllImportAttribute("ValteVio.dll")]
      static unsafe extern void eja_ProxyLink_destroy(NativeStruct32* pProxy);

      #endregion

      #region IDisposable implementation

      ~WeakNativeHandle2()
      {
         Dispose(false);
      }

      /// <summary>
      /// Both branches do the same thing, so the native link is destroyed even when the finalizer
      /// calls this.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
         if (disposing) {
            deleteWeakPointer();
         } else {
            deleteWeakPointer();
         }
      }

      public void Dispose()
      {
         Dispose(true);

         GC.SuppressFinalize(this);
      }

      #endregion

      #region Utility Methods

      //Return the valid pointer. Do validation on the weak pointer and the object it points to.
      internal unsafe ESField* getValidPtr()
      {

         DBAPIUnmanagedManager.validateManagedInstance(m_weakPtr);

         ESField* pNative = (ESField*)DBAPIUnmanagedManager.eja_ProxyLink_pointer((ProxyLink*)m_weakPtr);

         DBAPIUnmanagedManager.validateNativeInstance(pNative);

         return pNative;
      }

      #endregion
   }
}

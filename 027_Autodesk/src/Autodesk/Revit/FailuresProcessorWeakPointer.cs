/*
 * Wraps a native weak pointer to an IFailuresProcessor. getValidPtr yields a checked native
 * pointer: it checks the stored link, converts it and checks the result. deleteWeakPointer passes
 * a non-null pointer to WeakPtr_decrementWeak with a count of 1, then nulls the field; Dispose,
 * _Dispose and _Finalize all route through it.
 */
namespace Autodesk.Revit
{
   /// <summary>
   /// A smart pointer(weak) to IFailuresProcessor object.
   /// </summary>
   internal class FailuresProcessorWeakPointer : System.IDisposable
   {
      /// <summary>
      /// Null after release, which makes further release calls skip the native step.
      /// </summary>
      unsafe private NativeBlock0123* m_weakPtr = null;

      private void _Finalize()
      {
         deleteWeakPointer();
      }

      private void _Dispose()
      {
         deleteWeakPointer();
      }

      unsafe private void deleteWeakPointer()
      {
         try
         {
            SWIGTYPE_p_NativeBlock0123 wp = new SWIGTYPE_p_NativeBlock0123(m_weakPtr);
            if (null != m_weakPtr)
            {
               void* cr = ValteVioPINVOKE.WeakPtr_decrementWeak(wp, 1u);
            }
         }
         finally
         {
            // In finally so the field is cleared even when WeakPtr_decrementWeak throws.
            m_weakPtr = null;
         }
      }



      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         if(disposing) {
            deleteWeakPointer();
         } else {
            deleteWeakPointer();
         }
      }
      public void Dispose() {
         Dispose(true);
         // Release already happened in Dispose(true), so finalization is suppressed.
         System.GC.SuppressFinalize(this);
      }

      internal unsafe IFailuresProcessor* getValidPtr()
      {
         ValteVioPINVOKE.Uniqueness_ValidateManagedInstance(new SWIGTYPE_p_ProxyLink(m_weakPtr));
         // The link is converted only after its check, and the result is checked again before
         // return.
         IFailuresProcessor* ret = (IFailuresProcessor*)ValteVioPINVOKE.ProxyLink_ToNativePtr(new SWIGTYPE_p_ProxyLink(m_weakPtr));
         ValteVioPINVOKE.Uniqueness_ValidateNativeInstance(new SWIGTYPE_p_IFailuresProcessor(ret));
         return ret;
      }
   }
}

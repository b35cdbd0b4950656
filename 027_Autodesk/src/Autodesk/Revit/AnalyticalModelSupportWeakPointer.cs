/*
 * Holds a native weak pointer to an AnalyticalModelSupport and gives callers a native pointer only
 * after checking it. getValidPtr runs a check before and after converting the stored link.
 * deleteWeakPointer is the single release step behind _Finalize, _Dispose and both branches of
 * Dispose(bool), and it always leaves the field null.
 */
namespace Autodesk.Revit
{
   /// <summary>
   /// A smart pointer(weak) to AnalyticalModelSupport object.
   /// </summary>
   internal class AnalyticalModelSupportWeakPointer : System.IDisposable
   {
      /// <summary>
      /// Starts null and returns to null after release; deleteWeakPointer makes its native call
      /// only while this is non-null.
      /// </summary>
      unsafe private NativeStruct03* m_weakPtr = null;

      private void _Finalize()
      {
         deleteWeakPointer();
      }

      private void _Dispose()
      {
         deleteWeakPointer();
      }

      internal unsafe AnalyticalModelSupport* getValidPtr()
      {
         ValteVioPINVOKE.Uniqueness_ValidateManagedInstance(new SWIGTYPE_p_ProxyLink(m_weakPtr));
         // The converted pointer is cast to AnalyticalModelSupport and checked before it is
         // returned.
         AnalyticalModelSupport* ret = (AnalyticalModelSupport*)ValteVioPINVOKE.ProxyLink_ToNativePtr(new SWIGTYPE_p_ProxyLink(m_weakPtr));
         ValteVioPINVOKE.Uniqueness_ValidateNativeInstance(new SWIGTYPE_p_AnalyticalModelSupport(ret));
         return ret;
      }

      unsafe private void deleteWeakPointer()
      {
         try
         {
            SWIGTYPE_p_NativeStruct03 wp = new SWIGTYPE_p_NativeStruct03(m_weakPtr);
            if (null != m_weakPtr)
            {
               void* cr = ValteVioPINVOKE.WeakPtr_decrementWeak(wp, 1u);
            }
         }
         finally
         {
            // Reset in finally, so a throwing native call still leaves the wrapper in its released
            // state.
            m_weakPtr = null;
         }
      }



      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         // With the attribute above, both the explicit and the finalizer path run the same
         // release.
         if(disposing) {
            deleteWeakPointer();
         } else {
            deleteWeakPointer();
         }
      }
      public void Dispose() {
         Dispose(true);
         System.GC.SuppressFinalize(this);
      }
   }
}

/*
 * Wraps a native weak pointer to an AnalyticalModelSketchComponent and turns it into a native
 * object pointer on demand. getValidPtr checks the stored link, converts it, then checks the
 * converted pointer. deleteWeakPointer hands the pointer to WeakPtr_decrementWeak and clears the
 * field, and each disposal path ends there.
 */
namespace Autodesk.Revit
{
   /// <summary>
   /// A smart pointer(weak) to AnalyticalModelSketchComponent object.
   /// </summary>
   internal class AnalyticalModelSketchComponentWeakPointer : System.IDisposable
   {
      /// <summary>
      /// Null means nothing is held; after any release it is null again, so a second Dispose makes
      /// no native call.
      /// </summary>
      unsafe private NativeStruct02* m_weakPtr = null;

      private void _Finalize()
      {
         deleteWeakPointer();
      }

      private void _Dispose()
      {
         deleteWeakPointer();
      }

      internal unsafe AnalyticalModelSketchComponent* getValidPtr()
      {
         // Checks bracket the conversion: first the stored link, then the native pointer it
         // yields, and only then is that pointer returned.
         ValteVioPINVOKE.Uniqueness_ValidateManagedInstance(new SWIGTYPE_p_ProxyLink(m_weakPtr));
         AnalyticalModelSketchComponent* ret = (AnalyticalModelSketchComponent*)ValteVioPINVOKE.ProxyLink_ToNativePtr(new SWIGTYPE_p_ProxyLink(m_weakPtr));
         ValteVioPINVOKE.Uniqueness_ValidateNativeInstance(new SWIGTYPE_p_AnalyticalModelSketchComponent(ret));
         return ret;
      }

      unsafe private void deleteWeakPointer()
      {
         try
         {
            SWIGTYPE_p_NativeStruct02 wp = new SWIGTYPE_p_NativeStruct02(m_weakPtr);
            if (null != m_weakPtr)
            {
               void* cr = ValteVioPINVOKE.WeakPtr_decrementWeak(wp, 1u);
            }
         }
         finally
         {
            // Cleared in finally so the field is null even when the native call throws.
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
         // The pointer is already released by Dispose(true), so the finalizer has nothing left to
         // do.
         System.GC.SuppressFinalize(this);
      }
   }
}

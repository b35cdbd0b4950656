/*
 * Wraps a native weak pointer to a FailureDefinitionRegistry. deleteWeakPointer passes the pointer
 * to WeakPtr_decrementWeak with a count of 1 when it is non-null and then clears it, and every
 * dispose and finalize path calls it. getValidPtr checks the stored link, converts it to a
 * FailureDefinitionRegistry pointer and checks that pointer too.
 */
namespace Autodesk.Revit
{
   /// <summary>
   /// A smart pointer(weak) to FailureDefinitionRegistry object.
   /// </summary>
   internal class FailureDefinitionRegistryWeakPointer : System.IDisposable
   {
      /// <summary>
      /// Null both before a pointer is held and after release.
      /// </summary>
      unsafe private NativeStruct56* m_weakPtr = null;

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
            SWIGTYPE_p_NativeStruct56 wp = new SWIGTYPE_p_NativeStruct56(m_weakPtr);
            // The native call is skipped when the field is null, so repeated releases are
            // harmless.
            if (null != m_weakPtr)
            {
               void* cr = ValteVioPINVOKE.WeakPtr_decrementWeak(wp, 1u);
            }
         }
         finally
         {
            // Runs even if the native call throws, keeping the wrapper released.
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
         System.GC.SuppressFinalize(this);
      }




      internal unsafe FailureDefinitionRegistry* getValidPtr()
      {
         ValteVioPINVOKE.Uniqueness_ValidateManagedInstance(new SWIGTYPE_p_ProxyLink(m_weakPtr));
         // Conversion sits between the managed-side and native-side checks; the pointer is
         // returned only after both pass.
         FailureDefinitionRegistry* ret = (FailureDefinitionRegistry*)ValteVioPINVOKE.ProxyLink_ToNativePtr(new SWIGTYPE_p_ProxyLink(m_weakPtr));
         ValteVioPINVOKE.Uniqueness_ValidateNativeInstance(new SWIGTYPE_p_FailureDefinitionRegistry(ret));
         return ret;
      }
   }
}

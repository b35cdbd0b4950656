/*
 * Wraps a native weak pointer and releases it: deleteWeakPointer passes a non-null pointer to
 * WeakPtr_decrementWeak with a count of 1 and then clears the field. Dispose, _Dispose and
 * _Finalize all end in that one step.
 */
namespace Autodesk.Revit
{
   /// <summary>
   /// A smart pointer(weak) to a native object.
   /// </summary>
   internal class NativeModelWeakPointer: System.IDisposable
   {
      /// <summary>
      /// Null before a pointer is held and after release.
      /// </summary>
      unsafe private NativeStruct04* m_weakPtr = null;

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
            SWIGTYPE_p_NativeStruct04 wp = new SWIGTYPE_p_NativeStruct04(m_weakPtr);
            if (null != m_weakPtr)
            {
               void* cr = ValteVioPINVOKE.WeakPtr_decrementWeak(wp, 1u);
            }
         }
         finally
         {
            // Cleared in finally, so even a throwing native call leaves the wrapper released.
            m_weakPtr = null;
         }
      }



      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         // Both branches release the same way.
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

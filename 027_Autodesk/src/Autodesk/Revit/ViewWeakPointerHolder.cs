/*
 * Holds one native reference in m_weakPtr for a managed wrapper and drops it through
 * deleteWeakPointer. That routine is the single one behind Dispose(), Dispose(bool), Destruct and
 * FinalizeNative.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit
{
   internal partial class ViewWeakPointerHolder : IDisposable
   {
      private unsafe NativeBlock0942* m_weakPtr;
      void Destruct()
      {
         this.deleteWeakPointer();
      }

      void FinalizeNative()
      {
         this.deleteWeakPointer();
      }
        
      unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0942* pWeak1 = m_weakPtr;
                // Null means no reference was taken or it was already released, so skipping keeps
                // a repeated Dispose harmless.
                if (pWeak1 != null)
                {
                    NativeBlock0942* pSharedWeak = pWeak1;
                    Module1.NativeBlock0942DeleteReferenceUnsafe(pSharedWeak, 1);
                }
            }
            finally
            {
                // Cleared in the finally so that a throwing native call still leaves the holder
                // marked as released.
                m_weakPtr = null;
            }
        }

      #region Disposal framework

      //!< Framework disposal
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
         if (disposing)
            deleteWeakPointer();
         else
            deleteWeakPointer();
      }

      //!< Explicit disposal call
      public void Dispose()
      {
         Dispose(true);
         // Tells the runtime this instance needs no finalization after explicit cleanup.
         GC.SuppressFinalize(this);
      }
            
      #endregion
   }
}

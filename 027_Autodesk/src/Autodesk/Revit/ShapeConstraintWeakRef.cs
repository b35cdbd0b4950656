/*
 * Holds the native weak-pointer block that RebarShapeConstraint falls back on when it owns no
 * native object; Dispose and this object's finalizer both release it through deleteWeakPointer.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
    internal partial class ShapeConstraintWeakRef : IDisposable
    {
        private unsafe NativeBlock0624* m_weakPtr;

        ~ShapeConstraintWeakRef()
        {
            Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0624* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    ValteVioPINVOKE.destroy_NativeBlock0624(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally so a throwing destroy still leaves null and a second Dispose
                // skips the destroy.
                m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

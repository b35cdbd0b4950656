/*
 * Holds the native weak-pointer block that RebarShapeMultiplanarDefinition falls back on when it
 * owns no native object; Dispose and the finalizer both release it through deleteWeakPointer.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
    internal partial class MultiplanarDefinitionWeakRef : IDisposable
    {
        private unsafe NativeBlock0643* m_weakPtr;

        /// <summary>
        /// Starts with no block, so disposing before one is set destroys nothing.
        /// </summary>
        internal unsafe MultiplanarDefinitionWeakRef()
        {
            m_weakPtr = null;
        }

        ~MultiplanarDefinitionWeakRef()
        {
            Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0643* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    ValteVioPINVOKE.destroy_NativeBlock0643(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared even if the destroy call throws, so repeated Dispose calls do nothing.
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

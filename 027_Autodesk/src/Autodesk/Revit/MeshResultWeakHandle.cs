/*
 * Holds a weak link to a native mesh result. Dispose deletes the link, and getValidPtr resolves it
 * to the target pointer between two validation calls.
 */
#region Namespaces

     using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit;
    using Autodesk.Revit.DB;
	using Autodesk.Revit.Exceptions;
#endregion
namespace Autodesk.Revit
{
    /// <summary>
    /// This object represents a weak pointer to a MeshFromGeometryOperationResult
    /// </summary>
    internal class MeshResultWeakHandle: IDisposable
    {
        #region Class Members

        private unsafe NativeBlock0372* m_weakPtr;

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
        {
            // Both branches do the same thing, so the flag has no effect here.
            if( disposing )
            {
                deleteWeakPointer();
            }
            else
            {
				deleteWeakPointer();
            }
        }

        private unsafe void deleteWeakPointer()
        {
            // Module1.epcz is called only for a non-null link. The finally block clears the field
            // even if that call throws, so a repeat call does nothing.
            try
			{
			    NativeBlock0372* pValue = m_weakPtr;

				if (pValue != null)
				{
					global::Module1.epcz(pValue, 1);
				}
			}
			finally
			{
				// if an exception happens, this should still be zeroed.
				m_weakPtr = null;
			}
        }

        // internal, used for entities which hold weak references.
        internal unsafe global::MeshFromGeometryOperationResult* getValidPtr()
        {
            // Module1.validateManagedInstance runs on the link before Module1.evbq resolves it,
            // and Module1.validateNativeInstance runs on the result before it is returned.
            global::Module1.validateManagedInstance(m_weakPtr);
            global::MeshFromGeometryOperationResult* pPtr = (global::MeshFromGeometryOperationResult*)(global::Module1.evbq((ProxyLink*)m_weakPtr));
            global::Module1.validateNativeInstance(pPtr);
            return pPtr;
        }
        #endregion // IDisposable Members
        #endregion Class Members
    }
}

/*
 * Holds the native IFCAPITmpTrfSetter behind IFCTransformSetter, either owned directly or
 * referenced through IFCAPITmpTrfSetterWeakPtr. Each accessor picks m_pOwnedObject if it is
 * non-null, and otherwise calls getValidPtr on the weak pointer. Dispose(true) releases unmanaged
 * resources through _dtor and disposes the weak pointer in a finally block. Dispose(false) goes
 * through _finalizer with disposing false.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.IFC
{
    public partial class IFCTransformSetter : System.IDisposable
    {
#region Construction / Destruction

        /// <summary>
        /// Fallback source of the native pointer whenever m_pOwnedObject is null.
        /// </summary>
        private readonly IFCAPITmpTrfSetterWeakPtr m_wpRefObject;
        private unsafe global::IFCAPITmpTrfSetter* m_pOwnedObject;

        private void _dtor()
        {
            ReleaseUnmanagedResources(true);
        }

        private void _finalizer()
        {
            ReleaseUnmanagedResources(false);
        }
#endregion
        
#region Resource Accessors

        private protected unsafe global::IFCAPITmpTrfSetter* getNativeObject()
        {
            global::IFCAPITmpTrfSetter* value;

            if (m_pOwnedObject != null)
            {
                value = m_pOwnedObject;

            }
            else
            {
                value = m_wpRefObject.getValidPtr();

            }

            return value;
        }

        internal unsafe global::IFCAPITmpTrfSetter* getNativeObjectAsIFCAPITmpTrfSetter()
        {
            global::IFCAPITmpTrfSetter* value;

            if (m_pOwnedObject != null)
            {
                value = m_pOwnedObject;

            }
            else
            {
                value = m_wpRefObject.getValidPtr();

            }

            return value;
        }

#endregion

#region IDisposable Members

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _dtor();
                }
                finally
                {
                    // In the finally block, so the weak pointer is disposed whether or not _dtor
                    // completes.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                _finalizer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization after the explicit release.
            System.GC.SuppressFinalize(this);
        }
#endregion
    }
}

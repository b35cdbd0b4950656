/*
 * Holds a native ExporterIFCRegistry either as an owned pointer or through a weak pointer wrapper.
 * Both accessors return the owned pointer when it is non-null, and otherwise the result of the
 * weak pointer's getValidPtr. Explicit disposal releases unmanaged resources first and then
 * disposes the weak pointer in a finally block, so the weak pointer is released even when the
 * native release throws. Dispose(false) only calls ReleaseUnmanagedResources(false).
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.IFC
{
    public partial class ExporterIFCRegistry : System.IDisposable
    {
#region Construction / Destruction

        private readonly ExporterIFCRegistryWeakPtr m_wpRefObject;
        private unsafe global::ExporterIFCRegistry* m_pOwnedObject;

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

        private protected unsafe global::ExporterIFCRegistry* getNativeObject()
        {
            global::ExporterIFCRegistry* value;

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

        internal unsafe global::ExporterIFCRegistry* getNativeObjectAsExporterIFCRegistry()
        {
            global::ExporterIFCRegistry* value;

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
                    // Runs even if _dtor throws, so the weak pointer is still disposed.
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
            // Dispose(true) has already released everything, so finalization is suppressed to
            // avoid a second release with disposing false.
            System.GC.SuppressFinalize(this);
        }
#endregion
    }
}

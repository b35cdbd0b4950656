/*
 * Gives access to a native ExporterIFCUtils held either as an owned pointer or through a weak
 * pointer wrapper. getNativeObject and getNativeObjectAsExporterIFCUtils follow the same rule: the
 * owned pointer wins when it is non-null, and otherwise the weak pointer supplies a valid one.
 * Dispose(bool) separates two cases. Explicit disposal releases native state and then disposes the
 * weak pointer, while Dispose(false) only calls ReleaseUnmanagedResources(false).
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.IFC
{
    public partial class ExporterIFCUtils : System.IDisposable
    {
#region Construction / Destruction

        private readonly ExporterIFCUtilsWeakPtr m_wpRefObject;
        /// <summary>
        /// Non-null only while this instance owns the native object, and it takes precedence over
        /// the weak pointer in both accessors.
        /// </summary>
        private unsafe global::ExporterIFCUtils* m_pOwnedObject;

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

        private protected unsafe global::ExporterIFCUtils* getNativeObject()
        {
            global::ExporterIFCUtils* value;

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

        internal unsafe global::ExporterIFCUtils* getNativeObjectAsExporterIFCUtils()
        {
            global::ExporterIFCUtils* value;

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
                // The try/finally keeps the weak pointer's disposal from being skipped when _dtor
                // throws.
                try
                {
                    _dtor();
                }
                finally
                {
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
            // Called after Dispose(true) so the runtime does not finalize an object whose native
            // state is already released.
            System.GC.SuppressFinalize(this);
        }
#endregion
    }
}

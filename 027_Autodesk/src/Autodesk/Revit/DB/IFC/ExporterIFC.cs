/*
 * Wraps a native ExporterIFC that is reached either through an owned pointer or through a weak
 * pointer wrapper. The accessors prefer the owned pointer and fall back to the weak pointer's
 * getValidPtr. Dispose(true) releases native resources through ReleaseUnmanagedResources(true),
 * then disposes the weak pointer even if that release throws. Dispose(false) only calls
 * ReleaseUnmanagedResources(false).
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.IFC
{
    public partial class ExporterIFC : System.IDisposable
    {
#region Construction / Destruction

        /// <summary>
        /// Weak reference to the native object, used whenever no owned pointer is held.
        /// </summary>
        private readonly ExporterIFCWeakPtr m_wpRefObject;
        private unsafe global::ExporterIFC* m_pOwnedObject;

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

        /// <summary>
        /// Returns the owned pointer when it is set, and otherwise asks the weak pointer for a
        /// valid one, so callers get whichever pointer the instance holds.
        /// </summary>
        private protected unsafe global::ExporterIFC* getNativeObject()
        {
            global::ExporterIFC* value;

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

        internal unsafe global::ExporterIFC* getNativeObjectAsExporterIFC()
        {
            global::ExporterIFC* value;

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
            System.GC.SuppressFinalize(this);
        }
#endregion
    }
}

/*
 * Provides the native IFCAPIProductWrapper behind the managed IFCProductWrapper, held either as an
 * owned pointer or through a weak pointer wrapper. The owned pointer takes priority in
 * getNativeObject and getNativeObjectAsIFCAPIProductWrapper, and the weak pointer's getValidPtr is
 * the fallback. Disposing releases unmanaged resources with disposing true, then disposes the weak
 * pointer even if that release throws. Dispose(false) calls the release with false.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.IFC
{
    public partial class IFCProductWrapper : System.IDisposable
    {
#region Construction / Destruction

        private readonly IFCAPIProductWrapperWeakPtr m_wpRefObject;
        /// <summary>
        /// Checked first by both accessors; a null value sends them to the weak pointer.
        /// </summary>
        private unsafe global::IFCAPIProductWrapper* m_pOwnedObject;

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

        private protected unsafe global::IFCAPIProductWrapper* getNativeObject()
        {
            global::IFCAPIProductWrapper* value;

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

        /// <summary>
        /// Same lookup as getNativeObject, exposed internally under the native type's name.
        /// </summary>
        internal unsafe global::IFCAPIProductWrapper* getNativeObjectAsIFCAPIProductWrapper()
        {
            global::IFCAPIProductWrapper* value;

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
            // Skips finalization once Dispose(true) has run.
            System.GC.SuppressFinalize(this);
        }
#endregion
    }
}

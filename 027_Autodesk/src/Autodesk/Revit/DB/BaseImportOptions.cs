using System;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    public partial class  BaseImportOptions : IDisposable
    {
        
        #region IDisposable

        // This region implements the well-known Dispose pattern.
        /// To clean-up native resources, call the public Dispose method (defined below).
        /// The Dispose method should only be called once on true class instance.
        /// Once Dispose has been called, all future manipulations of the underlying element are illegal.
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool bDisposing)
        {
            // Explicit disposal releases native resources first, then always disposes the holder
            // in the finally block.
            if (bDisposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // Ensure to release memory associated with m_wpRefObject
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The finalizer leaves the managed holder alone, since it may already have been
                // collected.
                ReleaseUnmanagedResources(false);
            }
        }
        
        /// This method implements the IDisposable interface. Call it to clean-up
        /// native resources once a true class wrapper instance is no longer
        /// needed.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
        
        private readonly ImageExposureWeakPointerHolder m_wpRefObject;
        
        unsafe private global::BaseImportOptions * m_pOwnedObject;
        
        unsafe private protected global::BaseImportOptions * getNativeObject()
        {
            // An owned pointer takes precedence. Otherwise access depends on the weak holder.
            return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        }
        
        unsafe internal global::BaseImportOptions * getNativeObjectAsBaseImportOptions()
        {
            return this.getNativeObject();
        }
    }
}

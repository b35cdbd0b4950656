using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    
    public partial class  TableCellCombinedParameterData : IDisposable
    {
        
        #region IDisposable

        // This region implements the well-known Dispose pattern.
        /// To clean-up native resources, call the public Dispose method (defined below).
        /// The Dispose method should only be called once on true class instance.
        /// Once Dispose has been called, all future manipulations of the underlying element are illegal.
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool bDisposing)
        {
            // Explicit disposal: native release runs first, and the finally block disposes the
            // weak pointer holder even if that release throws.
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
                // Finalizer path: only the native pointer is handled here, because the managed
                // holder may already have been finalized.
                ReleaseUnmanagedResources(false);
            }
        }
        
        /// This method implements the IDisposable interface. Call it to clean-up
        /// native resources once a true class wrapper instance is no longer
        /// needed.
        public void Dispose()
        {
            Dispose(true);
            // Disposal is already done, so the finalizer is skipped and the release path does not
            // run a second time.
            GC.SuppressFinalize(this);
        }

        /// Override this method to cleanup any native or unmanaged code resources
        /// owned by the class.
        ///
        /// Classes consuming the ValteVio only need to work with the public Dispose
        /// method for IDisposable.
        protected virtual unsafe void ReleaseUnmanagedResources(
           [MarshalAs(UnmanagedType.U1)]
           bool disposing
         )
        {
            // Null means nothing is owned or it was already released, so repeated calls do
            // nothing.
            if(m_pOwnedObject != null)
            {
                global::TableCellCombinedParameterData * pObject = m_pOwnedObject;
                if(disposing)
                {
                    // With disposing true, the owned object goes through both calls, in this
                    // order.
                    Module1.fizl(pObject);
                    Module1.fiqh(pObject );
                }
                else
                {
                    // Only static, non-interfering calls are made here, as
                    // other objects might already have been cleaned up.
                    if(Module1.evni() != null)
                    {
                        // If the application pointer is null, this native call is skipped, but the
                        // pointer is still cleared below.
                        global::RevitApplication * pRevitApp = Module1.evni();
                        pObject = m_pOwnedObject;
                        Module1.etrw(Module1.evrh(pRevitApp), pObject);
                    }
                }
                // Cleared on every path so that a later call, including one from the finalizer,
                // cannot release the same object twice.
                m_pOwnedObject = null;
            }
        }

        #endregion
        
        private readonly TableWeakPointerHolder m_wpRefObject;
        
        unsafe private global::TableCellCombinedParameterData * m_pOwnedObject;
        
        unsafe private protected global::TableCellCombinedParameterData * getNativeObject()
        {
            // An owned pointer takes precedence. Without one, access goes through the parent's
            // weak holder.
            return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        }
        
        unsafe internal global::TableCellCombinedParameterData * getNativeObjectAsTableCellCombinedParameterData()
        {
            return this.getNativeObject();
        }
    }
    
    public partial class  TableSectionData : IDisposable
    {
        
        #region IDisposable

        // This region implements the well-known Dispose pattern.
        /// To clean-up native resources, call the public Dispose method (defined below).
        /// The Dispose method should only be called once on true class instance.
        /// Once Dispose has been called, all future manipulations of the underlying element are illegal.
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool bDisposing)
        {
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
        
        /// <summary>
        /// Same owned-or-weak scheme as above. Only the holder type differs.
        /// </summary>
        private readonly ViewWeakPointerHolder m_wpRefObject;
        
        unsafe private global::TableSectionData * m_pOwnedObject;
        
        unsafe private protected global::TableSectionData * getNativeObject()
        {
            return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        }
        
        unsafe internal global::TableSectionData * getNativeObjectAsTableSectionData()
        {
            return this.getNativeObject();
        }
    }
    
    public partial class  TableData : IDisposable
    {
        
        #region IDisposable

        // This region implements the well-known Dispose pattern.
        /// To clean-up native resources, call the public Dispose method (defined below).
        /// The Dispose method should only be called once on true class instance.
        /// Once Dispose has been called, all future manipulations of the underlying element are illegal.
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool bDisposing)
        {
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
        
        /// <summary>
        /// Same owned-or-weak scheme, here with a schedule holder.
        /// </summary>
        private readonly ViewScheduleWeakPointerHolder m_wpRefObject;
        
        unsafe private global::TableData * m_pOwnedObject;
        
        unsafe private protected global::TableData * getNativeObject()
        {
            return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        }
        
        unsafe internal global::TableData * getNativeObjectAsTableData()
        {
            return this.getNativeObject();
        }
    }
}

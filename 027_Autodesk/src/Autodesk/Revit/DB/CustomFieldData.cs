/*
 * Wraps a CustomFieldDataProxy so managed code can release it on demand. The only constructor
 * adopts a proxy from the caller, and from then on the wrapper owns it. Dispose passes through
 * Dispose(bool) into ReleaseUnmanagedResources(true), which disposes the proxy. The finalizer
 * reaches ReleaseUnmanagedResources(false), which leaves the proxy alone. IsValidObject and both
 * accessors read the single m_proxy field.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.InteropServices;

    using Autodesk.Revit.Proxy.DB;

    public class CustomFieldData : IDisposable
    {
        /// <summary>
        /// The wrapper's only state; every member reads or releases this one reference.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.CustomFieldDataProxy m_proxy;
        
        internal CustomFieldData(Object proxy) 
        {
            // The as-cast yields null instead of throwing when the argument is null or of another
            // type, so the wrapper can hold no proxy at all.
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.CustomFieldDataProxy;
        }
        /// <summary>
        /// Runs only when Dispose was never called, because explicit disposal suppresses
        /// finalization.
        /// </summary>
        ~CustomFieldData()
        {
            this.ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// Releases unmanaged resources
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                // Copied to a local and checked, so a wrapper left without a proxy by the
                // constructor's cast is skipped here.
                Autodesk.Revit.Proxy.DB.CustomFieldDataProxy proxy = this.m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            // Keeps this wrapper reachable until this point, so the collector cannot finalize it
            // while the proxy call above is still running.
            GC.KeepAlive(this);
        }
      
        /// <summary>
        /// Tells whether the .NET object is still connected to a valid native object.
        /// </summary>
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The getter reads m_proxy directly, so it needs a non-null proxy.
                Boolean _retValue = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return _retValue;
            }
        }
        
        internal Autodesk.Revit.Proxy.DB.CustomFieldDataProxy getProxy()
        {
            return this.m_proxy;
        }
        
        /// <summary>
        /// Returns the same reference as getProxy; the two differ only in name.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.CustomFieldDataProxy getProxyAsCustomFieldDataProxy()
        {
            return this.m_proxy;
        }

        #region IDisposable Members
        /// <summary>
        /// disposing is true for an explicit Dispose and false otherwise. Only the true path suppresses
        /// the finalizer.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
        #endregion
    }
}

/*
 * Keeps a CustomFieldOneRowDataProxy handed in by the caller and releases it when disposed. The
 * class has no constructor that creates its own proxy, so every instance wraps one supplied by
 * other code. Dispose goes through Dispose(true) to ReleaseUnmanagedResources(true), which
 * disposes the proxy. The finalizer's false path leaves the proxy alone. IsValidObject and the two
 * accessors read the same field.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.InteropServices;

    using Autodesk.Revit.Proxy.DB;

    internal partial class CustomFieldOneRowData : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy m_proxy;
        
        internal CustomFieldOneRowData(Object proxy) 
        {
            // A null argument, or one of another type, gives a null m_proxy because of the
            // as-cast.
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy;
        }
        /// <summary>
        /// Invoked by the runtime only if Dispose was never called.
        /// </summary>
        ~CustomFieldOneRowData()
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
            // The true branch alone touches the proxy, since during finalization it may already be
            // gone; a null proxy is also skipped.
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy proxy = this.m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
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
                // Requires m_proxy to be set, as it is read here directly.
                Boolean _retValue = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return _retValue;
            }
        }
        
        /// <summary>
        /// Returns the owned proxy; the wrapper still disposes it later.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy getProxy()
        {
            return this.m_proxy;
        }
        
        internal Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy getProxyAsCustomFieldOneRowDataProxy()
        {
            return this.m_proxy;
        }

        #region IDisposable Members
        /// <summary>
        /// disposing marks an explicit Dispose. Only that path suppresses the finalizer.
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

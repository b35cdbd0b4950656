namespace Autodesk.Revit.DB.Structure
{
    #region Namespaces
    using System;
    #endregion

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public class RebarShapeDrivenAccessor : IDisposable
    {
        //Reference to this shape driven accessor's proxy.
        internal Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy m_proxy = null;

        /// <summary>
        /// "as" silently yields null for a proxy that is not a RebarShapeDrivenAccessorProxy, so
        /// callers must pass the matching type.
        /// </summary>
        internal RebarShapeDrivenAccessor(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarShapeDrivenAccessor
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // The proxy is disposed only on the explicit path. When disposing is false, it is not
            // touched.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // Keeps the wrapper reachable until the release work ends.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // A null m_proxy is not handled here. KeepAlive after the read stops collection of
                // the wrapper during the native check.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy getProxyAsRebarShapeDrivenAccessorProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarShapeDrivenAccessor and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // The explicit path releases the proxy and then suppresses finalization, so the
            // release does not run a second time.
            if (disposing == true)
            {
                this.ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
                return;
            }
            this.ReleaseUnmanagedResources(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

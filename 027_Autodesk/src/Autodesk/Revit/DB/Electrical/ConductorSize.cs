namespace Autodesk.Revit.DB.Electrical
{
    #region Namespaces
    using System;
    #endregion

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public class ConductorSize : IDisposable
    {
        //Reference to this conductor size's proxy.
        internal Autodesk.Revit.Proxy.DB.Electrical.ConductorSizeProxy m_proxy = null;

        /// <summary>
        /// A proxy of any other type than ConductorSizeProxy leaves m_proxy null, because the cast
        /// uses "as".
        /// </summary>
        internal ConductorSize(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.ConductorSizeProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the ConductorSize
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // The proxy is disposed only when disposing is true. The false path leaves it
            // untouched.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // Keeps this wrapper reachable until the release has completed.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // This requires m_proxy to be set. KeepAlive after the read keeps the wrapper
                // alive while the native object is checked.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConductorSizeProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConductorSizeProxy getProxyAsConductorSizeProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the ConductorSize and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // The true branch releases the proxy and then suppresses finalization so the cleanup
            // does not repeat.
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

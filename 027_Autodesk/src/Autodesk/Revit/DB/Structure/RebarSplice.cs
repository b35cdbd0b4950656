namespace Autodesk.Revit.DB.Structure
{
    #region Namespaces
    using System;
    #endregion

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public class RebarSplice : IDisposable
    {
        //Reference to this rebar splice's proxy.
        internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy m_proxy = null;

        /// <summary>
        /// The "as" cast stores null for anything other than a RebarSpliceProxy, and later members
        /// use that field unchecked.
        /// </summary>
        internal RebarSplice(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarSplice
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Only disposing true leads to the proxy's Dispose. The false path skips it.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // Keeps this wrapper alive until the release completes.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // This expects a valid proxy reference. The KeepAlive afterwards keeps the wrapper
                // reachable while the native state is queried.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy getProxyAsRebarSpliceProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarSplice and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // The disposing branch releases the proxy and suppresses finalization. The else branch
            // only calls the release without proxy disposal.
            if (disposing == true)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

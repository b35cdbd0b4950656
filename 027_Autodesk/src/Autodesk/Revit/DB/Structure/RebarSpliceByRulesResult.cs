namespace Autodesk.Revit.DB.Structure
{
    #region Namespaces
    using System;
    #endregion

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public class RebarSpliceByRulesResult : IDisposable
    {
        //Reference to this splice by rules result's proxy.
        internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesResultProxy m_proxy = null;

        /// <summary>
        /// A proxy that is not a RebarSpliceByRulesResultProxy yields null through "as", and later
        /// members do not check for it.
        /// </summary>
        internal RebarSpliceByRulesResult(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesResultProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarSpliceByRulesResult
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // The proxy is disposed only when disposing is true. The other path leaves it alone.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // The result wrapper stays reachable until this release finishes.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // m_proxy must be non-null. KeepAlive after the read keeps the wrapper from
                // collection during the native validity query.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesResultProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesResultProxy getProxyAsRebarSpliceByRulesResultProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarSpliceByRulesResult and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // The explicit path releases the proxy and then suppresses finalization, so the
            // cleanup runs once.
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

namespace Autodesk.Revit.DB.Structure
{
    using System;

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public class RebarContainerParameterManager : IDisposable
    {
        //Reference to this rebar container parameter manager's proxy.
        internal Autodesk.Revit.Proxy.DB.Structure.RebarContainerParameterManagerProxy m_proxy = null;

        /// <summary>
        /// The "as" cast gives null for any proxy other than RebarContainerParameterManagerProxy,
        /// and members below use the field without a check.
        /// </summary>
        internal RebarContainerParameterManager(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarContainerParameterManagerProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarContainerParameterManager
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Proxy disposal happens only when disposing is true. The finalizer-style path
            // releases nothing here.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // The manager wrapper is held reachable until the release has finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // m_proxy must have been set. KeepAlive after the read keeps the wrapper from
                // collection during the native validity query.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarContainerParameterManagerProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarContainerParameterManagerProxy getProxyAsRebarContainerParameterManagerProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarContainerParameterManager and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // The explicit path releases and then suppresses finalization, so no second cleanup
            // follows.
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

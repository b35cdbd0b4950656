namespace Autodesk.Revit.DB.Structure
{
    #region Namespaces
    using System;
    #endregion

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public class RebarSpliceRules : IDisposable
    {
        //Reference to this rebar splice rules' proxy.
        internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceRulesProxy m_proxy = null;

        /// <summary>
        /// "as" leaves m_proxy null for any argument that is not a RebarSpliceRulesProxy.
        /// </summary>
        internal RebarSpliceRules(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarSpliceRulesProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarSpliceRules
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Only the explicit path disposes the proxy. The false path performs no release.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // Keeps the rules wrapper reachable until the release completes.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // This requires a non-null proxy. KeepAlive after the call keeps the wrapper alive
                // while the native object is queried.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceRulesProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceRulesProxy getProxyAsRebarSpliceRulesProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarSpliceRules and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // The release on the true path is followed by SuppressFinalize, so the cleanup is not
            // run again.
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

namespace Autodesk.Revit.DB.Structure
{
    #region Namespaces
    using System;
    #endregion

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public class RebarFreeFormAccessor : IDisposable
    {
        //Reference to this free form accessor's proxy.
        internal Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy m_proxy = null;

        /// <summary>
        /// When the argument is not a RebarFreeFormAccessorProxy, the "as" cast leaves m_proxy null
        /// rather than throwing.
        /// </summary>
        internal RebarFreeFormAccessor(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarFreeFormAccessor
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Only the disposing path calls Dispose on the proxy. The other path performs no proxy
            // release.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // This keeps the wrapper alive through the release.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // This needs a non-null proxy. KeepAlive after the call keeps the wrapper
                // reachable until the native answer is read.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy getProxyAsRebarFreeFormAccessorProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarFreeFormAccessor and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // After releasing, SuppressFinalize marks the cleanup as already done for this
            // instance.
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

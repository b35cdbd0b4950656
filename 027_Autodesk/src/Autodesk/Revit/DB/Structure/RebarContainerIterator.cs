namespace Autodesk.Revit.DB.Structure
{
    using System;

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public partial class RebarContainerIterator : System.Collections.Generic.IEnumerator<RebarContainerItem>
    {
        //Reference to this rebar container iterator's proxy.
        internal Autodesk.Revit.Proxy.DB.Structure.RebarContainerIteratorProxy m_proxy = null;

        /// <summary>
        /// A stored reference keeps that object from collection for as long as this iterator lives.
        /// </summary>
        private object m_reference = null;

        /// <summary>
        /// An argument that is not a RebarContainerIteratorProxy leaves m_proxy null.
        /// </summary>
        internal RebarContainerIterator(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarContainerIteratorProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarContainerIterator
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // The proxy is disposed only on the explicit Dispose path. With disposing false,
            // nothing is released.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // Keeps the iterator reachable through the release.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // m_proxy must be non-null. KeepAlive after the read protects the iterator during
                // the native check.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Current is read on each access through GetCurrent, so its value follows the iterator's
        /// current position.
        /// </summary>
        public virtual RebarContainerItem Current
        {
            get
            {
                RebarContainerItem ret_val = this.GetCurrent();
                return ret_val;
            }
        }

        /// <summary>
        /// The non-generic Current forwards to the typed one, so both return the same item.
        /// </summary>
        object System.Collections.IEnumerator.Current
        {
            get
            {
                return this.Current;
            }
        }
        /// <summary>
        /// This replaces any earlier reference. Passing null drops the hold on the previous object.
        /// </summary>
        internal void SetReference(object reference)
        {
            m_reference = reference;
        }
        internal Autodesk.Revit.Proxy.DB.Structure.RebarContainerIteratorProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarContainerIteratorProxy getProxyAsRebarContainerIteratorProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarContainerIterator and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // The explicit path releases the proxy and suppresses finalization. The else path
            // performs only the release call.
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

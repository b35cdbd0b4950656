namespace Autodesk.Revit.DB.Structure
{
    using System;

    /// <summary>
    /// Wrapper for this class. 
    /// </summary>
    public class ReinforcementData : IDisposable
    {

        // Reference to this ReinforcementData's proxy.
        internal Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy m_proxy = null;

        /// <summary>
        /// Subclasses pass their own proxy here, and the "as" cast accepts any
        /// ReinforcementDataProxy. Other types leave m_proxy null.
        /// </summary>
        internal ReinforcementData(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the ReinforcementData
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // The proxy is disposed only on the explicit Dispose path. When disposing is false, it
            // stays untouched.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // Keeps the wrapper reachable until the release ends.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // A null m_proxy is not guarded. KeepAlive after the read holds the wrapper alive
                // for the native check.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy getProxyAsReinforcementDataProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the ReinforcementData and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // After the release, SuppressFinalize stops the cleanup from being repeated for this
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

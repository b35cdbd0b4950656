namespace Autodesk.Revit.DB.Structure
{
    #region Namespaces
    using System;
    #endregion

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public class RebarCrankOverridableParameters : IDisposable
    {
        //Reference to this rebar crank overridable parameter's proxy.
        internal Autodesk.Revit.Proxy.DB.Structure.RebarCrankOverridableParametersProxy m_proxy = null;

        /// <summary>
        /// "as" gives null unless the argument is a RebarCrankOverridableParametersProxy, so the
        /// constructor never throws on a wrong type. The members below then see a null proxy.
        /// </summary>
        internal RebarCrankOverridableParameters(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarCrankOverridableParametersProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarCrankOverridableParameters
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Proxy disposal happens only on the explicit Dispose path. With disposing false,
            // nothing is released here.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // The wrapper stays reachable until this method returns.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // m_proxy must be non-null. The KeepAlive that follows prevents collection of the
                // wrapper during the native validity check.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarCrankOverridableParametersProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarCrankOverridableParametersProxy getProxyAsRebarCrankOverridableParametersProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the RebarCrankOverridableParameters and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // The release is followed by SuppressFinalize, so an explicitly disposed wrapper is
            // not cleaned up again.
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

namespace Autodesk.Revit.DB.Electrical
{
    #region Namespaces
    using System;
    #endregion

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public class InsulationMaterial : IDisposable
    {
        //Reference to this insulation material's proxy.
        internal Autodesk.Revit.Proxy.DB.Electrical.InsulationMaterialProxy m_proxy = null;

        /// <summary>
        /// "as" yields null for any object that is not an InsulationMaterialProxy, and later
        /// members then operate on that null field.
        /// </summary>
        internal InsulationMaterial(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.InsulationMaterialProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the InsulationMaterial
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Only an explicit Dispose releases the proxy. The false path does no proxy work.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // Holds the wrapper alive to the end of the release step.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // This expects a non-null proxy. KeepAlive after the call keeps the wrapper
                // reachable for the whole native query.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.InsulationMaterialProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.InsulationMaterialProxy getProxyAsInsulationMaterialProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the InsulationMaterial and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // After the release on the true path, SuppressFinalize stops the collector from
            // repeating the cleanup.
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

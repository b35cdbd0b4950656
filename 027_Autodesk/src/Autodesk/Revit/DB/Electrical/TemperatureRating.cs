namespace Autodesk.Revit.DB.Electrical
{
    #region Namespaces
    using System;
    #endregion

    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public class TemperatureRating : IDisposable
    {
        //Reference to this temperature rating's proxy.
        internal Autodesk.Revit.Proxy.DB.Electrical.TemperatureRatingProxy m_proxy = null;

        /// <summary>
        /// The cast with "as" stores null when the argument is not a TemperatureRatingProxy, so
        /// every member below relies on callers passing the matching proxy type.
        /// </summary>
        internal TemperatureRating(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.TemperatureRatingProxy;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the TemperatureRating
        /// and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // The proxy is disposed only on the explicit Dispose path. When disposing is false,
            // the proxy is left alone.
            if (disposing == true)
            {
                if (m_proxy != null) { m_proxy.Dispose(); }
            }
            // This keeps the wrapper reachable until the release step has finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates whether the C#-object is pointing to a valid Revit native object
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // m_proxy must be non-null here. The KeepAlive after the read stops the wrapper
                // being collected while the native query runs.
                bool ret_val = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.TemperatureRatingProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.TemperatureRatingProxy getProxyAsTemperatureRatingProxy()
        { return this.m_proxy; }

        /// <summary>
        /// Releases the unmanaged resources used by the TemperatureRating and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, indicates that the method is called from the public "Dispose"
        /// method. False, if the call is from the finalizer.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
        {
            // The true path also suppresses finalization, so the release work runs once per
            // explicit Dispose.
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

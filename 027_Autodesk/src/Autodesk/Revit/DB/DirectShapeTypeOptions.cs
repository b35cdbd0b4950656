namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Options stored by the API user to be returned by instances of the DirectShape class.
    /// Stores the Direct Shape element's type specific options
    /// </summary>
    public class DirectShapeTypeOptions : System.IDisposable
    {
        /// <summary>
        /// The API object for DirectShapeTypeOptionsProxy object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectShapeTypeOptionsProxy m_proxy;

        /// <summary>
        /// C++/CLI Constructor which accepts a proxy as an object.
        /// </summary>
        internal DirectShapeTypeOptions(object proxy)
        {
            // An object of the wrong type is stored as a null proxy.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectShapeTypeOptionsProxy;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DirectShapeTypeOptions()
        {
            // This creates new type options with default settings, owned by this wrapper.
            m_proxy = Module1.buoz();
            // This keeps the wrapper alive until the proxy has been stored.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this DirectShapeTypeOptions.
        /// </summary>
        private void ReleaseAll()
        {
            // Finalization is suppressed only once the release has succeeded.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for DirectShapeTypeOptions. This will release unmanaged resources owned by this object.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // On the finalizer path the proxy is not disposed.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the resources owned by this object; the proxy is disposed only when called from Dispose.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called by GC.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The proxy is disposed only on the Dispose path.
            if (disposing)
            {
                // The field is read once so the check and the Dispose call agree.
                Autodesk.Revit.Proxy.DB.DirectShapeTypeOptionsProxy proxy = m_proxy;
                if (proxy != null)
                    ((System.IDisposable)proxy).Dispose();
            }
            // This keeps the wrapper reachable until the release is done.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns whether the API object references a valid underlying Revit entity.
        /// </summary>
        public bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // This throws when the proxy is null.
                bool ret = m_proxy.IsValidObject;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the proxy object as an DirectShapeTypeOptionsProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectShapeTypeOptionsProxy getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as an DirectShapeTypeOptionsProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectShapeTypeOptionsProxy getProxyAsDirectShapeTypeOptionsProxy() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// m_proxy is not cleared, so disposing twice reaches the proxy twice.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // The extra SuppressFinalize is harmless.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        #endregion
    }
}

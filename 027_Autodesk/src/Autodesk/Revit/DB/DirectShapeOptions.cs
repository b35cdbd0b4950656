namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Options stored by the API user to be returned by instances of the DirectShape class.
    /// </summary>
    public class DirectShapeOptions : System.IDisposable
    {
        /// <summary>
        /// The API object for DirectShapeOptionsProxy object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectShapeOptionsProxy m_proxy;

        /// <summary>
        /// C++/CLI Constructor which accepts a proxy as an object.
        /// </summary>
        internal DirectShapeOptions(object proxy)
        {
            // This is the only constructor, so every instance wraps a proxy passed in by internal
            // code. A proxy of the wrong type becomes null here.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectShapeOptionsProxy;
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this DirectShapeOptions.
        /// </summary>
        private void ReleaseAll()
        {
            // The release runs before finalization is suppressed.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for DirectShapeOptions. This will release unmanaged resources owned by this object.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // This runs with false, so the proxy is not disposed.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the resources owned by this object; the proxy is disposed only when called from Dispose.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called by GC.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The proxy is released only when the object is being disposed, not during
            // finalization.
            if (disposing)
            {
                // The field is read once into a local for the check and the Dispose call.
                Autodesk.Revit.Proxy.DB.DirectShapeOptionsProxy proxy = m_proxy;
                if (proxy != null)
                    ((System.IDisposable)proxy).Dispose();
            }
            // This keeps the wrapper reachable until the release returns.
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
        /// Returns the proxy object as an DirectShapeOptionsProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectShapeOptionsProxy getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as an DirectShapeOptionsProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectShapeOptionsProxy getProxyAsDirectShapeOptionsProxy() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// m_proxy is not cleared, so a second Dispose reaches the proxy again.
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
            // The repeated SuppressFinalize has no effect.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        #endregion
    }
}

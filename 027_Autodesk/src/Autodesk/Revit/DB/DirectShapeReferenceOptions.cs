namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Options stored by the API user to be returned by instances of the DirectShape class. Used parse input geometry into references used for drawing highlights for the 3D direct geometry 
    /// Similar to the Option class for elements. Reference options are exposed as part of the type options and instance options
    /// </summary>
    public class DirectShapeReferenceOptions : System.IDisposable
    {
        /// <summary>
        /// The API object for DirectShapeReferenceOptionsProxy object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectShapeReferenceOptionsProxy m_proxy;

        /// <summary>
        /// C++/CLI Constructor which accepts a proxy as an object.
        /// </summary>
        internal DirectShapeReferenceOptions(object proxy)
        {
            // A proxy of the wrong type becomes null here without an error.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectShapeReferenceOptionsProxy;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DirectShapeReferenceOptions()
        {
            // This builds a new native options object with its default settings, owned by this
            // wrapper.
            m_proxy = Module1.buou();
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="other">The object that is copied.</param>
        public DirectShapeReferenceOptions(Autodesk.Revit.DB.DirectShapeReferenceOptions other)
        {
            // This uses the same factory name as the default constructor, but passes "other", so
            // the new object is built from that source. The copy owns its own proxy and is
            // disposed separately from "other".
            m_proxy = Module1.buou(other);
            // This keeps the wrapper alive until the proxy has been assigned.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this DirectShapeReferenceOptions.
        /// </summary>
        private void ReleaseAll()
        {
            // The release runs before finalization is suppressed.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for DirectShapeReferenceOptions. This will release unmanaged resources owned by this object.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // The finalizer path leaves the proxy undisposed.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the resources owned by this object; the proxy is disposed only when called from Dispose.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called by GC.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Other managed objects may be touched only when disposing.
            if (disposing)
            {
                // A local copy makes the check and the Dispose call see the same reference.
                Autodesk.Revit.Proxy.DB.DirectShapeReferenceOptionsProxy proxy = m_proxy;
                if (proxy != null)
                    ((System.IDisposable)proxy).Dispose();
            }
            // This keeps the wrapper reachable until the release completes.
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
                // This throws if the proxy is null.
                bool ret = m_proxy.IsValidObject;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the proxy object as an DirectShapeReferenceOptionsProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectShapeReferenceOptionsProxy getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as an DirectShapeReferenceOptionsProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectShapeReferenceOptionsProxy getProxyAsDirectShapeReferenceOptionsProxy() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// The proxy reference is kept after disposal, so a repeated Dispose calls the proxy again.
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
            // The second SuppressFinalize has no further effect.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        #endregion
    }
}

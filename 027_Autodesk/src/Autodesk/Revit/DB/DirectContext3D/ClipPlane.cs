namespace Autodesk.Revit.DB.DirectContext3D
{
    /// <summary>
    /// Represents the clip plane settings.
    /// </summary>
    public class ClipPlane : System.IDisposable
    {
        /// <summary>
        /// The API object for ClipPlaneProxy object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.ClipPlaneProxy m_proxy;

        /// <summary>
        /// C++/CLI Constructor which accepts a proxy as an object.
        /// </summary>
        internal ClipPlane(object proxy)
        {
            // A proxy object of the wrong type is stored as null without an error being raised.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.ClipPlaneProxy;
        }

        /// <summary>
        /// Initialize a new instance of the ClipPlane class as a copy of another.
        /// </summary>
        /// <param name="other">A ClipPlane instance.</param>
        public ClipPlane(Autodesk.Revit.DB.DirectContext3D.ClipPlane other)
        {
            // The copy is made from "other", and the new proxy is owned by this instance.
            // Disposing the copy leaves "other" usable, and disposing "other" leaves the copy
            // usable.
            m_proxy = Module1.bunv(other);
            // This keeps the new wrapper reachable until the copied proxy has been stored.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this ClipPlane.
        /// </summary>
        private void ReleaseAll()
        {
            // The release runs first, and finalization is suppressed only if the release does not
            // throw.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for ClipPlane. This will release unmanaged resources owned by this object.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // When run as a finalizer, this does not dispose the proxy.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the resources owned by this object; the proxy is disposed only when called from Dispose.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called by GC.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The proxy is disposed only on the Dispose path, because it may already be finalized
            // when the garbage collector runs.
            if (disposing)
            {
                // A local copy keeps the check and the Dispose call on the same reference.
                Autodesk.Revit.Proxy.DB.DirectContext3D.ClipPlaneProxy proxy = m_proxy;
                if (proxy != null)
                    ((System.IDisposable)proxy).Dispose();
            }
            // This keeps the wrapper alive until the release work ends.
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
                // This throws when a mismatched cast has left the proxy null.
                bool ret = m_proxy.IsValidObject;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the proxy object as an ClipPlaneProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.ClipPlaneProxy getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as an ClipPlaneProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.ClipPlaneProxy getProxyAsClipPlaneProxy() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// m_proxy is not cleared, so a second disposal disposes the proxy again.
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
            // The repeated SuppressFinalize has no further effect.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        #endregion
    }
}

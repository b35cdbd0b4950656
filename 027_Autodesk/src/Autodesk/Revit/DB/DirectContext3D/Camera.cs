namespace Autodesk.Revit.DB.DirectContext3D
{
    /// <summary>
    /// Represents the camera (View) settings.
    /// </summary>
    public class Camera : System.IDisposable
    {
        /// <summary>
        /// The API object for CameraProxy object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.CameraProxy m_proxy;

        /// <summary>
        /// C++/CLI Constructor which accepts a proxy as an object.
        /// </summary>
        internal Camera(object proxy)
        {
            // The "as" cast stores null for any object of the wrong type.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.CameraProxy;
        }

        /// <summary>
        /// Initialize a new instance of the Camera class as a copy of another.
        /// </summary>
        /// <param name="other">A Camera instance.</param>
        public Camera(Autodesk.Revit.DB.DirectContext3D.Camera other)
        {
            // The new instance gets its own proxy, copied from "other". Each of the two must be
            // disposed separately.
            m_proxy = Module1.bunz(other);
            // This keeps the wrapper reachable while the copy is stored.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this Camera.
        /// </summary>
        private void ReleaseAll()
        {
            // Finalization is suppressed only after the release has completed.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for Camera. This will release unmanaged resources owned by this object.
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
            // Only the Dispose path may touch the managed proxy object.
            if (disposing)
            {
                // A single read of the field feeds both the null check and the Dispose call.
                Autodesk.Revit.Proxy.DB.DirectContext3D.CameraProxy proxy = m_proxy;
                if (proxy != null)
                    ((System.IDisposable)proxy).Dispose();
            }
            // This keeps the wrapper reachable until the release finishes.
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
        /// Returns the proxy object as an CameraProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.CameraProxy getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as an CameraProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.CameraProxy getProxyAsCameraProxy() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// The proxy reference survives disposal, so a repeated call disposes it again.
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
            // The duplicate SuppressFinalize call has no further effect.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        #endregion
    }
}

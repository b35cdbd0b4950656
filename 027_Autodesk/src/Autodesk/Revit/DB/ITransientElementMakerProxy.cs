using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides an interface that is transient-element-based.
    /// </summary>
    internal partial class ITransientElementMakerProxy : ITransientElementMaker, System.IDisposable
    {
        /// <summary>
        /// This holds a native wrapper object, not a managed ITransientElementMaker. It is disposed
        /// with this object.
        /// </summary>
        private Autodesk.Revit.Proxy.DB.ITransientElementMakerNativeWrapper m_proxy;

        internal ITransientElementMakerProxy(object pNativeWrapper)
        {
            // Any object that is not an ITransientElementMakerNativeWrapper leaves m_proxy null.
            // Dispose then skips it without an error.
            m_proxy = pNativeWrapper as Autodesk.Revit.Proxy.DB.ITransientElementMakerNativeWrapper;
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this ITransientElementMaker.
        /// </summary>
        private void ReleaseAll()
        {
            // The release runs before finalization is suppressed.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for ITransientElementMaker. This will release unmanaged resources owned by this object.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // When run as a finalizer, this does not dispose the native wrapper.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the resources owned by this object; the proxy is disposed only when called from Dispose.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called by GC.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The native wrapper may be touched only on the Dispose path.
            if (disposing)
            {
                // A local copy keeps the check and the Dispose call on the same reference.
                Autodesk.Revit.Proxy.DB.ITransientElementMakerNativeWrapper proxy = m_proxy;
                if (proxy != null)
                    ((System.IDisposable)proxy).Dispose();
            }
            // This keeps this object reachable until the release ends.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the proxy object as a ITransientElementMakerNativeWrapper object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.ITransientElementMakerNativeWrapper getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as a ITransientElementMakerNativeWrapper object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.ITransientElementMakerNativeWrapper getProxyAsITransientElementMakerBase() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// Unlike the other wrappers in this code, this one routes through ReleaseAll and
        /// ReleaseOnFinalize. The result is the same, and SuppressFinalize still runs on the true
        /// path.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseAll();
            }
            else
            {
                ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            // The SuppressFinalize that follows repeats what ReleaseAll already did, and has no
            // further effect.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        #endregion
    }
}

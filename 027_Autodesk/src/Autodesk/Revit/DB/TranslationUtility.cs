namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Translation utilty API. 
    /// </summary>
    internal class TranslationUtility : System.IDisposable
    {
        /// <summary>
        /// The API object for TranslationUtilityProxy object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.TranslationUtilityProxy m_proxy;

        /// <summary>
        /// C++/CLI Constructor which accepts a proxy as an object.
        /// </summary>
        internal TranslationUtility(object proxy)
        {
            // There is no public constructor, so internal code supplies the proxy. A proxy of the
            // wrong type becomes null.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.TranslationUtilityProxy;
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this TranslationUtility.
        /// </summary>
        private void ReleaseAll()
        {
            // The release runs before finalization is suppressed.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for TranslationUtility. This will release unmanaged resources owned by this object.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // The finalizer path does not dispose the proxy.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the resources owned by this object; the proxy is disposed only when called from Dispose.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called by GC.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The managed proxy may be touched only when disposing.
            if (disposing)
            {
                // A single read of the field is used for both the check and the Dispose call.
                Autodesk.Revit.Proxy.DB.TranslationUtilityProxy proxy = m_proxy;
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
        /// Returns the proxy object as a TranslationUtilityProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.TranslationUtilityProxy getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as a TranslationUtilityProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.TranslationUtilityProxy getProxyAsTranslationUtilityProxy() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// The proxy stays referenced after disposal, so a second call disposes it again.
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

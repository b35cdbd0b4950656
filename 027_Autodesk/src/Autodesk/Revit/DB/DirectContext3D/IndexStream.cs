namespace Autodesk.Revit.DB.DirectContext3D
{
    /// <summary>
    /// General index stream object that stores indices for consecutive input elements.
    /// </summary>
    public partial class IndexStream : System.IDisposable
    {
        /// <summary>
        /// The API object for IndexStreamProxy object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamProxy m_proxy;

        /// <summary>
        /// C++/CLI Constructor which accepts a proxy as an object.
        /// </summary>
        internal IndexStream(object proxy)
        {
            // The "as" cast leaves m_proxy null when the object is not an IndexStreamProxy, with
            // no error here; IsValidObject then throws a NullReferenceException on first use.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamProxy;
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this IndexStream.
        /// </summary>
        private void ReleaseAll()
        {
            // This releases the proxy before suppressing finalization, so if the release throws,
            // the object stays registered for finalization.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for IndexStream. This will release unmanaged resources owned by this object.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // When called with false, only the final KeepAlive runs. The proxy is never disposed
            // on this path, because it may already have been finalized by the garbage collector.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the resources owned by this object; the proxy is disposed only when called from Dispose.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called by GC.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The proxy is a managed object, so it may be touched only on the Dispose path. During
            // finalization its own finalizer may already have run.
            if (disposing)
            {
                // The field is copied into a local so that the null check and the Dispose call act
                // on the same reference.
                Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamProxy proxy = m_proxy;
                if (proxy != null)
                    ((System.IDisposable)proxy).Dispose();
            }
            // This keeps this wrapper reachable until the release finishes, so the garbage
            // collector cannot finalize it in the middle of the call.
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
                // The value is read into a local before KeepAlive, so the wrapper stays alive for
                // the whole native query.
                bool ret = m_proxy.IsValidObject;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the proxy object as an IndexStreamProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamProxy getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as an IndexStreamProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamProxy getProxyAsIndexStreamProxy() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// With true, this disposes the proxy and suppresses finalization. With false, nothing is
        /// disposed. m_proxy is never cleared, so calling it twice calls the proxy's Dispose twice.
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
            // SuppressFinalize is called again after Dispose(true) has already done it. A repeated
            // call has no further effect.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        #endregion
    }
}

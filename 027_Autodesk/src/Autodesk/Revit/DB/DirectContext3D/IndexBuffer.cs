namespace Autodesk.Revit.DB.DirectContext3D
{
    /// <summary>
    /// General index buffer object that stores indices for consecutive input elements.
    /// </summary>
    public class IndexBuffer : System.IDisposable
    {
        /// <summary>
        /// The API object for IndexBufferProxy object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexBufferProxy m_proxy;

        /// <summary>
        /// C++/CLI Constructor which accepts a proxy as an object.
        /// </summary>
        internal IndexBuffer(object proxy)
        {
            // The "as" cast gives null for any object of the wrong type, and nothing checks it
            // here. The failure shows up later, in IsValidObject.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.IndexBufferProxy;
        }

        /// <summary>
        /// Creates an index buffer with the specified size.
        /// </summary>
        /// <param name="sizeInShortInts">The number of short ints in one buffer.</param>
        public IndexBuffer(int sizeInShortInts)
        {
            // The size is counted in short ints, not bytes. For example, a value of 300 means 300
            // indices of two bytes each, 600 bytes in all. No range check is made on the managed
            // side.
            m_proxy = Module1.bunm(sizeInShortInts);
            // This keeps the wrapper reachable until the native allocation has been stored in
            // m_proxy.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this IndexBuffer.
        /// </summary>
        private void ReleaseAll()
        {
            // The proxy is disposed first and finalization is suppressed only after that succeeds.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for IndexBuffer. This will release unmanaged resources owned by this object.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // This is the finalizer path: the proxy is not disposed, and only the KeepAlive call
            // runs.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the resources owned by this object; the proxy is disposed only when called from Dispose.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called by GC.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the Dispose path may call into the proxy. From a finalizer, that managed object
            // may already have been collected.
            if (disposing)
            {
                // A local copy makes the null check and the Dispose call see the same reference.
                Autodesk.Revit.Proxy.DB.DirectContext3D.IndexBufferProxy proxy = m_proxy;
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
                // This throws a NullReferenceException if construction produced a null proxy.
                bool ret = m_proxy.IsValidObject;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the proxy object as an IndexBufferProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexBufferProxy getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as an IndexBufferProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexBufferProxy getProxyAsIndexBufferProxy() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// m_proxy is not cleared afterwards, so disposing twice reaches the proxy's Dispose twice.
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
            // The extra SuppressFinalize repeats what Dispose(true) already did, and repeating it
            // has no effect.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        #endregion
    }
}

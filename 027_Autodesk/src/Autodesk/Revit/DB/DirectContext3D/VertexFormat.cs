namespace Autodesk.Revit.DB.DirectContext3D
{
    /// <summary>
    /// Represents geometry calculation parameters of the vertices that serve as input of the DirectContext3D effect.
    /// </summary>
    public class VertexFormat : System.IDisposable
    {
        /// <summary>
        /// The API object for VertexFormatProxy object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexFormatProxy m_proxy;

        /// <summary>
        /// C++/CLI Constructor which accepts a proxy as an object.
        /// </summary>
        internal VertexFormat(object proxy)
        {
            // The "as" cast turns an object of the wrong type into a null proxy, and no error is
            // raised here.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexFormatProxy;
        }

        /// <summary>
        /// Initialize a new instance of the VertexFormat class.
        /// </summary>
        /// <param name="vertexFormatBits">The vertex format bits that specify which parameters should be calculated.</param>
        public VertexFormat(Autodesk.Revit.DB.DirectContext3D.VertexFormatBits vertexFormatBits)
        {
            // The bits select which vertex parameters are calculated. An EffectInstance used with
            // this format is expected to have been built from the same bits.
            m_proxy = Module1.buns(vertexFormatBits);
            // This keeps the wrapper alive until the native format is assigned.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this VertexFormat.
        /// </summary>
        private void ReleaseAll()
        {
            // The release comes first, and finalization is suppressed only after it returns
            // normally.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for VertexFormat. This will release unmanaged resources owned by this object.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // This is the finalizer path: the proxy is left alone and only KeepAlive runs.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the resources owned by this object; the proxy is disposed only when called from Dispose.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called by GC.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The proxy may be disposed only when true is passed. A finalizer must not touch other
            // managed objects.
            if (disposing)
            {
                // A single read of the field is used for both the null check and the Dispose call.
                Autodesk.Revit.Proxy.DB.DirectContext3D.VertexFormatProxy proxy = m_proxy;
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
                // This throws a NullReferenceException when the proxy is null.
                bool ret = m_proxy.IsValidObject;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the proxy object as an VertexFormatProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexFormatProxy getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as an VertexFormatProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexFormatProxy getProxyAsVertexFormatProxy() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// The proxy reference is not cleared, so a repeated Dispose calls the proxy's Dispose
        /// again.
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
            // The second SuppressFinalize repeats what Dispose(true) did, and has no further
            // effect.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        #endregion
    }
}

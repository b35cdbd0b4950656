namespace Autodesk.Revit.DB.DirectContext3D
{
    /// <summary>
    /// Illumination effect settings details.
    /// </summary>
    public class EffectInstance : System.IDisposable
    {
        /// <summary>
        /// The API object for EffectInstanceProxy object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.EffectInstanceProxy m_proxy;

        /// <summary>
        /// C++/CLI Constructor which accepts a proxy as an object.
        /// </summary>
        internal EffectInstance(object proxy)
        {
            // A proxy of the wrong type becomes null here without an error. Any later member
            // access then throws.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.EffectInstanceProxy;
        }

        /// <summary>
        /// Initialize a new instance of the EffectInstance clas.
        /// </summary>
        /// <param name="vertexFormatBits">The vertex format bits that specify expected inputs of the effect, including positions and/or normals and/or uvs and/or color.</param>
        public EffectInstance(Autodesk.Revit.DB.DirectContext3D.VertexFormatBits vertexFormatBits)
        {
            // The format bits given here set which vertex inputs the effect expects: positions,
            // normals, uvs or color. The vertex data drawn with it is expected to match these
            // bits.
            m_proxy = Module1.bunp(vertexFormatBits);
            // This keeps the wrapper reachable while the native effect is created and stored.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Release all managed and unmanaged resources owned by this EffectInstance.
        /// </summary>
        private void ReleaseAll()
        {
            // The proxy is released before finalization is suppressed, so if the release throws,
            // the finalizer stays registered.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer for EffectInstance. This will release unmanaged resources owned by this object.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // This runs with false, so the proxy is not disposed. Only the KeepAlive call takes
            // effect.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the resources owned by this object; the proxy is disposed only when called from Dispose.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called by GC.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Other managed objects such as the proxy may be touched only on the Dispose path,
            // never during finalization.
            if (disposing)
            {
                // The field is read once, so the check and the Dispose call use the same
                // reference.
                Autodesk.Revit.Proxy.DB.DirectContext3D.EffectInstanceProxy proxy = m_proxy;
                if (proxy != null)
                    ((System.IDisposable)proxy).Dispose();
            }
            // This prevents collection of the wrapper before the release completes.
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
                // This throws if the proxy is null, which happens after a mismatched cast in the
                // internal constructor.
                bool ret = m_proxy.IsValidObject;
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the proxy object as an EffectInstanceProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.EffectInstanceProxy getProxy() { return m_proxy; }

        /// <summary>
        /// Returns the proxy object as an EffectInstanceProxy object.
        /// 
        /// An exception will be thrown, if the proxy object does not exist.
        /// </summary>
        /// <returns>A proxy object.</returns>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.EffectInstanceProxy getProxyAsEffectInstanceProxy() { return m_proxy; }

        #region IDisposable pattern
        /// <summary>
        /// m_proxy stays set after disposal, so a second Dispose reaches the proxy again.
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
            // Calling SuppressFinalize a second time after Dispose(true) is harmless.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        #endregion
    }
}

/*
 * Defines three wrapper hierarchies over DirectContext3D vertex data: Vertex with four vertex
 * layouts, VertexStream with four matching stream layouts, and a standalone VertexBuffer. Each
 * base class owns one proxy in m_proxy. The layout subclasses hold no state of their own and only
 * narrow that proxy with as casts, getting null when it is of another layout. VertexBuffer is the
 * only type here with a public constructor, which creates its proxy from a size counted in floats.
 * All three bases dispose their proxy only on an explicit Dispose call; the finalizer path
 * disposes nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.DirectContext3D
{
    public partial class Vertex : IDisposable
    {
        /// <summary>
        /// Shared by all four vertex layouts; it is set once by the constructor and never cleared,
        /// even after Dispose.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexProxy m_proxy;
        /// <summary>
        /// This constructor is internal, so vertices are built from a proxy handed in by other
        /// code; a proxy of another type leaves m_proxy null.
        /// </summary>
        internal Vertex(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexProxy;
        }
        ~Vertex() { Dispose(false); }
        private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); }
        private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Reached only through ReleaseOnDispose; the finalizer's path passes false and
                // skips the proxy.
                var p = m_proxy;
                if (p != null)
                    p.Dispose();
            }
            GC.KeepAlive(this);
        }
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var _ret = m_proxy.IsValidObject;
                // Calling KeepAlive after the read keeps the wrapper alive until the proxy has
                // answered.
                GC.KeepAlive(this);
                return _ret;
            }
        }
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexProxy getProxy()
        { return m_proxy; }
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexProxy getProxyAsVertexProxy()
        { return m_proxy; }
        /// <summary>
        /// Only the true branch disposes the proxy; the finalizer arrives with false and ends in
        /// ReleaseOnFinalize.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) { ReleaseOnDispose(); } else { ReleaseOnFinalize(); } }
        /// <summary>
        /// Because m_proxy is not set to null, repeated Dispose calls reach the proxy's Dispose
        /// again.
        /// </summary>
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
    public partial class VertexPosition : Vertex
    {
        /// <summary>
        /// Returns null unless the shared proxy is a VertexPositionProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexPositionProxy getProxyAsVertexPositionProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexPositionProxy; }
    }
    public partial class VertexPositionNormal : Vertex
    {
        /// <summary>
        /// Returns null unless the shared proxy is a VertexPositionNormalProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexPositionNormalProxy getProxyAsVertexPositionNormalProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexPositionNormalProxy; }
    }
    public partial class VertexPositionColored : Vertex
    {
        /// <summary>
        /// Returns null unless the shared proxy is a VertexPositionColoredProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexPositionColoredProxy getProxyAsVertexPositionColoredProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexPositionColoredProxy; }
    }
    public partial class VertexPositionNormalColored : Vertex
    {
        /// <summary>
        /// Returns null unless the shared proxy is a VertexPositionNormalColoredProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexPositionNormalColoredProxy getProxyAsVertexPositionNormalColoredProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexPositionNormalColoredProxy; }
    }
    public partial class VertexStream : IDisposable
    {
        /// <summary>
        /// This field is separate from Vertex.m_proxy, since VertexStream shares no base class with
        /// Vertex; the four stream layouts below all narrow this one field.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamProxy m_proxy;
        internal VertexStream(object proxy)
        {
            // An argument that is not a vertex stream proxy leaves m_proxy null.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamProxy;
        }
        ~VertexStream() { Dispose(false); }
        private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); }
        private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Disposes the stream proxy only on the explicit Dispose path; finalization skips
                // it.
                var p = m_proxy;
                if (p != null)
                    p.Dispose();
            }
            GC.KeepAlive(this);
        }
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var _ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return _ret;
            }
        }
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamProxy getProxy()
        { return m_proxy; }
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamProxy getProxyAsVertexStreamProxy()
        { return m_proxy; }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) { ReleaseOnDispose(); } else { ReleaseOnFinalize(); } }
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
    public partial class VertexStreamPosition : VertexStream
    {
        /// <summary>
        /// Returns null unless the shared proxy is a VertexStreamPositionProxy; the other three
        /// stream getters apply the same rule to their own types.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamPositionProxy getProxyAsVertexStreamPositionProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamPositionProxy; }
    }
    public partial class VertexStreamPositionNormal : VertexStream
    {
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamPositionNormalProxy getProxyAsVertexStreamPositionNormalProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamPositionNormalProxy; }
    }
    public partial class VertexStreamPositionColored : VertexStream
    {
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamPositionColoredProxy getProxyAsVertexStreamPositionColoredProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamPositionColoredProxy; }
    }
    public partial class VertexStreamPositionNormalColored : VertexStream
    {
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamPositionNormalColoredProxy getProxyAsVertexStreamPositionNormalColoredProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexStreamPositionNormalColoredProxy; }
    }
    /// <summary>
    /// Unlike Vertex and VertexStream, this class is not partial and has no layout subclasses here.
    /// </summary>
    public class VertexBuffer : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexBufferProxy m_proxy;
        internal VertexBuffer(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.VertexBufferProxy;
        }
        /// <summary>
        /// sizeInFloats is passed unchanged to the proxy factory, and this constructor performs no
        /// range check, so zero or negative sizes reach the factory as given.
        /// </summary>
        public VertexBuffer(int sizeInFloats)
        {
            m_proxy = Autodesk.Revit.Proxy.DB.DirectContext3D.VertexBufferProxy.Create(sizeInFloats);
            // Keeps the wrapper reachable until the factory result has been stored.
            GC.KeepAlive(this);
        }
        ~VertexBuffer() { Dispose(false); }
        private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); }
        private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The same disposal rule as the other bases applies: only Dispose() releases the
                // buffer proxy.
                var p = m_proxy;
                if (p != null)
                    p.Dispose();
            }
            GC.KeepAlive(this);
        }
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var _ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return _ret;
            }
        }
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexBufferProxy getProxy()
        { return m_proxy; }
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.VertexBufferProxy getProxyAsVertexBufferProxy()
        { return m_proxy; }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) { ReleaseOnDispose(); } else { ReleaseOnFinalize(); } }
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
}

/*
 * A base wrapper owns one index primitive proxy. The point, line and triangle subclasses give
 * typed access to that same proxy through as casts that return null on a mismatch. Disposal goes
 * through ReleaseOnDispose or ReleaseOnFinalize. Only ReleaseOnDispose disposes the proxy, and the
 * finalizer takes the ReleaseOnFinalize path.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.DirectContext3D
{
    public partial class IndexPrimitive : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexPrimitiveProxy m_proxy;
        internal IndexPrimitive(object proxy)
        {
            // An argument that is not an index primitive proxy leaves m_proxy null, and
            // IsValidObject then reads through that null field.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.IndexPrimitiveProxy;
        }
        ~IndexPrimitive() { Dispose(false); }
        private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); }
        private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Reached with true only from ReleaseOnDispose; ReleaseOnFinalize passes false, so
            // finalization disposes nothing.
            if (disposing)
            {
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
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexPrimitiveProxy getProxy()
        { return m_proxy; }
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexPrimitiveProxy getProxyAsIndexPrimitiveProxy()
        { return m_proxy; }
        /// <summary>
        /// True routes to ReleaseOnDispose, which disposes the proxy and suppresses finalization;
        /// false routes to ReleaseOnFinalize.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) { ReleaseOnDispose(); } else { ReleaseOnFinalize(); } }
        /// <summary>
        /// m_proxy is never set to null, so each further Dispose call reaches the proxy's Dispose
        /// again.
        /// </summary>
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
    public partial class IndexPoint : IndexPrimitive
    {
        /// <summary>
        /// Returns null unless the shared proxy is an IndexPointProxy; the line and triangle
        /// getters below follow the same rule for their own proxy types.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexPointProxy getProxyAsIndexPointProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.IndexPointProxy; }
    }
    public partial class IndexLine : IndexPrimitive
    {
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexLineProxy getProxyAsIndexLineProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.IndexLineProxy; }
    }
    public partial class IndexTriangle : IndexPrimitive
    {
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexTriangleProxy getProxyAsIndexTriangleProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.IndexTriangleProxy; }
    }
}

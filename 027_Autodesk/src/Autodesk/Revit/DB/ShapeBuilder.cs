/*
 * Disposable wrapper that owns a ShapeBuilderProxy obtained through the internal constructor.
 * IsValidObject is answered by the proxy. Dispose releases the proxy through
 * ReleaseUnmanagedResources(true), while finalization without Dispose skips that release.
 */
using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.DB
{
    public class ShapeBuilder : IDisposable
    {
        /// <summary>
        /// Set once in the constructor; no other member assigns it.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ShapeBuilderProxy m_proxy;
        internal ShapeBuilder(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ShapeBuilderProxy;
        }

        ~ShapeBuilder()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.ShapeBuilderProxy proxy = m_proxy;
                if (proxy != null)
                    ((IDisposable)proxy).Dispose();
            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.ShapeBuilderProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ShapeBuilderProxy getProxyAsShapeBuilderProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.ShapeBuilderProxy;
        }

        /// <summary>
        /// The false branch leaves the proxy undisposed. It is reached only from a subclass call,
        /// since the finalizer calls the release method directly.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

/*
 * Wraps a ShapeImporterProxy created by ProxyCreator or adopted from an existing proxy.
 * Dispose(true) disposes that proxy and suppresses the finalizer. The finalizer calls
 * ReleaseUnmanagedResources(false), which does not touch the proxy. GC.KeepAlive(this) after each
 * proxy access keeps the wrapper from being finalized mid-call.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ShapeImporterProxy = global::Autodesk.Revit.Proxy.DB.ShapeImporterProxy;
    public class ShapeImporter : IDisposable
    {
        internal ShapeImporterProxy m_proxy;

        internal ShapeImporter(Object proxy)
        {
            // A null or mismatched argument leaves m_proxy null, which only the release method
            // checks.
            m_proxy = proxy as ShapeImporterProxy;
        }

        public ShapeImporter()
        {
            // The parameterless constructor asks ProxyCreator for a new proxy, so every public
            // instance starts with its own proxy.
            m_proxy = ProxyCreator.custom_ShapeImporter();
            GC.KeepAlive(this);
        }

        ~ShapeImporter()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Disposes the proxy only on the disposing path and only when it is non-null.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ShapeImporterProxy proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return result;
            }
        }

        internal ShapeImporterProxy getProxy()
        {
            return m_proxy;
        }

        internal ShapeImporterProxy getProxyAsShapeImporterProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
                return;
            }
            this.ReleaseUnmanagedResources(false);
        }

        public void Dispose()
        {
            // m_proxy is not cleared, so a second Dispose call forwards to the proxy again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

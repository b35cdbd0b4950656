/*
 * Wraps a BRepBuilderPersistentIdsProxy, which is either handed in by the library or produced from
 * a BRepBuilder by Module1.bsza. The wrapper forwards IsValidObject to that proxy and releases it
 * when Dispose is called. The finalizer path does not release it.
 */
using System;

using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class BRepBuilderPersistentIds : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.BRepBuilderPersistentIdsProxy m_proxy;
        internal BRepBuilderPersistentIds(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.BRepBuilderPersistentIdsProxy;
        }
        public BRepBuilderPersistentIds(BRepBuilder bRepBuilder)
        {
            // The proxy comes from Module1.bsza given the builder. This object keeps only that
            // result and stores no reference to the builder itself.
            m_proxy = Module1.bsza(bRepBuilder);
            // Keeps this object reachable until the proxy is stored, so the finalizer cannot run
            // before construction completes.
            GC.KeepAlive(this);
        }

        ~BRepBuilderPersistentIds()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.BRepBuilderPersistentIdsProxy proxy = m_proxy;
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
                // Reads m_proxy with no null check, so it depends on a constructor having set a
                // proxy.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.BRepBuilderPersistentIdsProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.BRepBuilderPersistentIdsProxy getProxyAsBRepBuilderPersistentIdsProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.BRepBuilderPersistentIdsProxy;
        }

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

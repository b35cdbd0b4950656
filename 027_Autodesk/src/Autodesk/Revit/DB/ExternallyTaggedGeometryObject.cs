/*
 * Base wrapper for externally tagged geometry. It holds an ExternallyTaggedGeometryObjectProxy
 * that subclasses such as ExternallyTaggedBRep and ExternallyTaggedNonBRep pass in after their own
 * cast, and then cast back down in their typed getters. It supplies validity checking and disposal
 * for them: Dispose releases the proxy, while finalization does not.
 */
using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class represents the geometry and an ExternalGeometryReference. It is used to add or modify a geometry to a tagged collection.
    /// </summary>
    public class ExternallyTaggedGeometryObject : IDisposable
    {
        /// <summary>
        /// Shared with subclasses, which read it in their getProxyAs methods. It is null if the
        /// constructor's cast failed.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ExternallyTaggedGeometryObjectProxy m_proxy;
        internal ExternallyTaggedGeometryObject(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ExternallyTaggedGeometryObjectProxy;
        }

        ~ExternallyTaggedGeometryObject()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Virtual, so a subclass can extend the release. The disposing flag decides whether the
        /// proxy is disposed.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.ExternallyTaggedGeometryObjectProxy proxy = m_proxy;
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

        internal Autodesk.Revit.Proxy.DB.ExternallyTaggedGeometryObjectProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ExternallyTaggedGeometryObjectProxy getProxyAsExternallyTaggedGeometryObjectProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.ExternallyTaggedGeometryObjectProxy;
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
            // Runs the release with disposing true, then keeps this object alive until the release
            // has finished.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

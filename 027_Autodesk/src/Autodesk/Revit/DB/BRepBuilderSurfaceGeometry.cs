/*
 * Gives managed code a disposable handle on a BRepBuilderSurfaceGeometryProxy. Only the internal
 * constructor creates it, from a proxy supplied elsewhere in the library. Callers check
 * IsValidObject before use and call Dispose when done. Dispose runs
 * ReleaseUnmanagedResources(true), which disposes the proxy, and then suppresses the finalizer.
 */
using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class represents a chosen supported geometry for a face. For example it may be a plane, cylinder, or a NURBS surface.
    /// It is used to define the surface geometry when adding a face to a BRepBuilder.
    /// </summary>
    public class BRepBuilderSurfaceGeometry : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.BRepBuilderSurfaceGeometryProxy m_proxy;
        internal BRepBuilderSurfaceGeometry(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.BRepBuilderSurfaceGeometryProxy;
        }

        ~BRepBuilderSurfaceGeometry()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the proxy only when disposing is true. The finalizer passes false because the
        /// order in which finalizers run is not defined.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.BRepBuilderSurfaceGeometryProxy proxy = m_proxy;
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

        internal Autodesk.Revit.Proxy.DB.BRepBuilderSurfaceGeometryProxy getProxy()
        {
            return m_proxy;
        }

        /// <summary>
        /// m_proxy already has this type, so the cast returns the same reference as getProxy, or
        /// null if no proxy was set.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.BRepBuilderSurfaceGeometryProxy getProxyAsBRepBuilderSurfaceGeometryProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.BRepBuilderSurfaceGeometryProxy;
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
            // Dispose(true) already suppresses finalization, so the second call only repeats it.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

/*
 * Holds a BRepBuilderEdgeGeometryProxy and ties its lifetime to the standard dispose pattern.
 * Instances are made only from an existing proxy object through the internal constructor.
 * IsValidObject asks the proxy whether it is still live, and the two getters hand the proxy to
 * other code in the library. Dispose() releases the proxy through ReleaseUnmanagedResources(true),
 * while the finalizer passes false and so never touches it.
 */
using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class represents a chosen supported geometry for an edge.For example, it may be an arc or a line.
    /// It is used to define the edge geometry when adding an Edge to a face of a BRepBuilder.
    /// </summary>
    public class BRepBuilderEdgeGeometry : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.BRepBuilderEdgeGeometryProxy m_proxy;
        internal BRepBuilderEdgeGeometry(object proxy)
        {
            // The as cast yields null instead of throwing when it is given an object of another
            // type, which leaves the wrapper with no proxy.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.BRepBuilderEdgeGeometryProxy;
        }

        ~BRepBuilderEdgeGeometry()
        {
            // False leaves the proxy untouched, because during finalization the proxy may already
            // have been finalized itself.
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.BRepBuilderEdgeGeometryProxy proxy = m_proxy;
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

        internal Autodesk.Revit.Proxy.DB.BRepBuilderEdgeGeometryProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.BRepBuilderEdgeGeometryProxy getProxyAsBRepBuilderEdgeGeometryProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.BRepBuilderEdgeGeometryProxy;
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

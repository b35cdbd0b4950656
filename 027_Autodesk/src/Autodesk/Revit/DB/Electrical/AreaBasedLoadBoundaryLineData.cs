/*
 * Wraps an AreaBasedLoadBoundaryLineDataProxy for the electrical area-based load API and follows
 * the dispose pattern. The object is built only from an existing proxy. IsValidObject forwards the
 * validity check, and Dispose disposes the proxy once the caller is finished. Garbage collection
 * alone never disposes the proxy, because the finalizer calls ReleaseUnmanagedResources(false).
 */
using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// Represents a boundary line used to define an area for an area-based load.
    /// </summary>
    public class AreaBasedLoadBoundaryLineData : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy m_proxy;
        internal AreaBasedLoadBoundaryLineData(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy;
        }

        ~AreaBasedLoadBoundaryLineData()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Copies the field to a local so the null check and the Dispose call see the same
                // reference.
                Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy proxy = m_proxy;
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
                // GC.KeepAlive after the read keeps this wrapper reachable until the proxy call
                // returns, so its finalizer cannot run in the middle of that call.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy getProxyAsAreaBasedLoadBoundaryLineDataProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy;
        }

        /// <summary>
        /// Both branches end in ReleaseUnmanagedResources. Only the true branch also suppresses the
        /// finalizer.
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

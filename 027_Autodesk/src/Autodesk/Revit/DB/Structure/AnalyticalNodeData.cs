/*
 * Public disposable wrapper over the native proxy for structural analytical node data. It stores
 * the proxy given to its internal constructor, reports IsValidObject from it, and releases it when
 * Dispose() runs Dispose(true) into ReleaseUnmanagedResources(true); on the false path nothing is
 * released. GC.KeepAlive closes each proxy-touching member so the wrapper outlives the native
 * call.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Provides details for an analytical node.
    /// </summary>
    public class AnalyticalNodeData : System.IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Structure.AnalyticalNodeDataProxy m_proxy;

        ///  <summary>Constructor for use by proxies</summary>
        internal AnalyticalNodeData(object proxy)
        {
            // A proxy of another type is stored as null.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.AnalyticalNodeDataProxy;
        }

        private void ReleaseAll()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Virtual, so a subclass can override the release; the flag says whether the proxy may be
        /// touched.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Structure.AnalyticalNodeDataProxy thisProxy = m_proxy;

                // The null check lets disposal complete even when construction stored null.
                if (thisProxy != null)
                {
                    thisProxy.Dispose();
                }
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Determines whether object is valid
        /// </summary>
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Unlike disposal, this read has no null check and throws on a null proxy.
                bool result = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return result;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.AnalyticalNodeDataProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.AnalyticalNodeDataProxy getProxyAsAnalyticalNodeDataProxy()
        {
            return m_proxy;
        }

        /// <summary>
        /// Releases all unmanaged resources related to the proxied object.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Disposes the proxy first, then cancels finalization so the false path never runs
                // later.
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Releases all unmanaged resources related to the proxied object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Holds the wrapper reachable until Dispose finishes.
            GC.KeepAlive(this);
        }
    }
}

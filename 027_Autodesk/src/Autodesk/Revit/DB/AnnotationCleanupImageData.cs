/*
 * Wraps a native annotation-cleanup image-data proxy so managed code can check its validity and
 * release it through IDisposable. Public Dispose runs Dispose(true), which calls
 * ReleaseUnmanagedResources(true) to dispose the held proxy; the false path leaves the proxy
 * untouched. Each member that touches the proxy ends with GC.KeepAlive, so the wrapper stays
 * reachable until that call returns.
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
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class represents a map that stores the annotation scaling and placement changes. 
    /// </summary>
    internal class AnnotationCleanupImageData : System.IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.AnnotationCleanupImageDataProxy m_proxy;

        ///  <summary>Constructor for use by proxies</summary>
        internal AnnotationCleanupImageData(object proxy)
        {
            // The as cast yields null for any object that is not this proxy type, and the field
            // then stays null; IsValidObject throws NullReferenceException in that case, while
            // disposal skips the null.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.AnnotationCleanupImageDataProxy;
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
        /// Only the disposing path touches the proxy, because during finalization other managed
        /// objects, the proxy included, may already have been collected.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The field is read once into a local and is not cleared afterwards, so a second
                // Dispose reaches the same proxy again.
                Autodesk.Revit.Proxy.DB.AnnotationCleanupImageDataProxy thisProxy = m_proxy;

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
                bool result = m_proxy.IsValidObject;
                // Keeps the wrapper alive until the proxy read completes, so it cannot be
                // collected mid-call.
                GC.KeepAlive(this);
                return result;
            }
        }

        internal Autodesk.Revit.Proxy.DB.AnnotationCleanupImageDataProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.AnnotationCleanupImageDataProxy getProxyAsAnnotationCleanupImageDataProxy()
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
                ReleaseUnmanagedResources(true);
                // Suppressing finalization after release means no later finalizer pass runs the
                // false path for this object.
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
            GC.KeepAlive(this);
        }
    }
}

/*
 * Holds a BeamMatchedTagsProxy that is visible only inside this assembly and is built from four
 * integer-to-integer maps or adopted from an existing proxy. Lifetime follows the pattern used by
 * the other wrappers. Dispose(true) disposes the proxy and suppresses the finalizer. The finalizer
 * calls ReleaseUnmanagedResources(false), which leaves the proxy alone. GC.KeepAlive(this) after
 * each proxy access keeps the wrapper from being finalized while that access is running.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using BeamMatchedTagsProxy = global::Autodesk.Revit.Proxy.DB.BeamMatchedTagsProxy;
    internal class BeamMatchedTags : IDisposable
    {
        internal BeamMatchedTagsProxy m_proxy;

        internal BeamMatchedTags(Object proxy)
        {
            // If the argument is null or is not a BeamMatchedTagsProxy, m_proxy ends up null, and
            // only ReleaseUnmanagedResources guards against that.
            m_proxy = proxy as BeamMatchedTagsProxy;
        }

        internal BeamMatchedTags(IDictionary<int, int> fineViewOldToNewEdgeIds, IDictionary<int, int> fineViewOldToNewFaceIds, IDictionary<int, int> mediumViewOldToNewEdgeIds, IDictionary<int, int> mediumViewOldToNewFaceIds)
        {
            // The maps are passed unchanged in a fixed order: fine-view edges, fine-view faces,
            // medium-view edges, then medium-view faces. Swapping two dictionary arguments
            // compiles without error because all four have the same type.
            m_proxy = ProxyCreator.custom_BeamMatchedTags_int_int_int_int(fineViewOldToNewEdgeIds, fineViewOldToNewFaceIds, mediumViewOldToNewEdgeIds, mediumViewOldToNewFaceIds);
            GC.KeepAlive(this);
        }

        ~BeamMatchedTags()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Only a disposing call reaches proxy.Dispose; a false argument just keeps the object
        /// alive until the method returns.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                BeamMatchedTagsProxy proxy = m_proxy;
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

        internal BeamMatchedTagsProxy getProxy()
        {
            return m_proxy;
        }

        internal BeamMatchedTagsProxy getProxyAsBeamMatchedTagsProxy()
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
            // m_proxy is not cleared here, so a second Dispose call passes through to the proxy's
            // Dispose again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

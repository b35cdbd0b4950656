using System;
using Autodesk.Revit;
namespace Autodesk.Revit.DB.Analysis
{
    /// <summary>
    /// Represents CYVEVIA Analytical Network (Unified for Electrical, Mechanical and Piping)
    /// </summary>
    /// <threadsafety>An instance of this class is safe to use from a non-main thread as long as it remains
    /// internal to a valid API contexts (i.e. it is not passed into API calls).</threadsafety>
    public class CYVEVIANetworkSegmentData : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIANetworkSegmentDataProxy m_proxy;
        internal CYVEVIANetworkSegmentData(object proxy)
        {
            // A wrong proxy type leaves m_proxy null, and IsValidObject then throws instead of
            // reporting false.
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.Analysis.CYVEVIANetworkSegmentDataProxy);
        }

        public CYVEVIANetworkSegmentData(CYVEVIANetworkSegmentData other)
        {
            // The new proxy is built from "other"; neither this wrapper nor "other" takes over the
            // other's proxy, and each must be disposed on its own.
            m_proxy  = Module1.bzvb(other);
            GC.KeepAlive(this);
        }

        public CYVEVIANetworkSegmentData()
        {
            m_proxy  = Module1.bzvb();
            GC.KeepAlive(this);
        }
        /// <summary>Releases unmanaged resources held by the API object.</summary>
        private void DisposeObject()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void FinalizeObject()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>Releases the underlying proxy of this API object.</summary>
        /// <param name="disposing">True if disposing, false if finalizing.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Only an explicit dispose releases the proxy. A null proxy, or the finalizer path,
            // leaves nothing to release.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            get
            {
                // Reads through the proxy with no null check, so a wrapper built from a proxy of
                // the wrong type throws here.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIANetworkSegmentDataProxy getProxy()
        {
            return m_proxy;
        }
        
        internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIANetworkSegmentDataProxy getProxyAsCYVEVIANetworkSegmentDataProxy()
        {
            return this.m_proxy;
        }
        /// <summary>
        /// Unlike the sibling wrappers, this routes through DisposeObject and FinalizeObject, which
        /// give the same release behaviour.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeObject();
            }
            else
            {
                FinalizeObject();
            }
        }

        public void Dispose()
        {
            // Releases the proxy and suppresses finalization; calling it twice reaches the proxy's
            // Dispose twice.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

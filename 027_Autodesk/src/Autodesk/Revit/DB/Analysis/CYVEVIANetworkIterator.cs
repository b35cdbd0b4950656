using System;
using Autodesk.Revit;

namespace Autodesk.Revit.DB.Analysis
{
    /// <summary>
    /// Iterator for Unified CYVEVIANetwork.
    /// </summary>
    public class CYVEVIANetworkIterator : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIANetworkIteratorProxy m_proxy;
        internal CYVEVIANetworkIterator(object proxy)
        {
            // Yields null when given a proxy of another type; nothing is checked until first use.
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.Analysis.CYVEVIANetworkIteratorProxy);
        }

        /// <summary>
        /// Method to create a CYVEVIANetworkIterator object. seeded by CYVEVIAAnalyticalSegment.
        /// </summary>
        /// <param name="pADoc">The document.</param>
        /// <param name="startSegment">Start CYVEVIAAnalyticalSegment to run the iterator.</param>
        /// <threadsafety>This constructor is thread safe.</threadsafety>
        public CYVEVIANetworkIterator(Document pADoc, CYVEVIAAnalyticalSegment startSegment)
        {
            // Only the start segment seeds traversal here; use the overload that takes a start
            // node to fix the direction of exploration.
            m_proxy  = Module1.bzpi(pADoc, startSegment);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method to create a CYVEVIANetworkIterator object. seeded by CYVEVIAAnalyticalSegment. 
        /// Can be used to specify the direction of exploring the CYVEVIAAnalyticalNetwork, seeding with startNode.
        /// </summary>
        /// <param name="pADoc">The document.</param>
        /// <param name="startNode">The start CYVEVIAAnalyticalNode of the exploring.</param>
        /// <param name="startSegment">The start CYVEVIAAnalyticalSegment of the exploring.</param>
        /// <threadsafety>This constructor is thread safe.</threadsafety>
        public CYVEVIANetworkIterator(Document pADoc, CYVEVIAAnalyticalNode startNode, CYVEVIAAnalyticalSegment startSegment)
        {
            // The start node together with the segment fixes the direction in which the network is
            // explored.
            m_proxy  = Module1.bzpi(pADoc, startNode, startSegment);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method to create a CYVEVIANetworkIterator object. seeded by CYVEVIAAnalyticalModelData object.
        /// </summary>
        /// <param name="pADoc">The document.</param>
        /// <param name="seed">The seed CYVEVIAAnalyticalModelData to run the iterator.</param>
        /// <param name="eDomain">The connector domain of the source connector of the seed CYVEVIAAnalyticalModelData.</param>
        /// <threadsafety>This constructor is thread safe.</threadsafety>
        public CYVEVIANetworkIterator(Document pADoc, CYVEVIAAnalyticalModelData seed, ConnectorDomainType eDomain)
        {
            // eDomain must describe the source connector of the seed, because it selects which
            // connected network is walked.
            m_proxy  = Module1.bzpi(pADoc, seed, eDomain);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases unmanaged resources held by the API object.
        /// </summary>
        private void DisposeObject()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void FinalizeObject()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Releases the underlying proxy of this API object.
        /// </summary>
        /// <param name="disposing">Whether the method was called from Dispose, or from the finalizer.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // The proxy itself is managed, so it is disposed only on the explicit path, never from
            // a finalizer.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            // Keeps this wrapper reachable until the release has completed.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Indicates if this object refers to a valid underlying object. 
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // Throws NullReferenceException instead of returning false when m_proxy is null.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Gets the underlying proxy of this API object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIANetworkIteratorProxy getProxy()
        {
            return this.m_proxy;
        }

        /// <summary>
        /// Gets the underlying proxy of this API object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIANetworkIteratorProxy getProxyAsCYVEVIANetworkIteratorProxy()
        {
            return this.m_proxy;
        }
        /// <summary>
        /// Releases all resources used by the CYVEVIANetworkIterator.  
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // disposing is true from Dispose() and false from finalization; only the true path releases
            // the proxy.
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
        /// <summary>
        /// Releases all resources used by the CYVEVIANetworkIterator.  
        /// </summary>
        /// <threadsafety>Not thread safe.</threadsafety>
        public void Dispose()
        {
            // Dispose(true) already suppresses finalization; KeepAlive holds the wrapper until the
            // release is done.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
	}

}

using System;
using Autodesk.Revit;
namespace Autodesk.Revit.DB.Analysis
{
    /// <summary>
    /// Represents a generic segment in an analytical network structure. 
    /// <para>Each instance of CYVEVIAAnalyticalSegment contains the data needed to model a single segment in an analytical network.</para>
    /// </summary>
    public class CYVEVIAAnalyticalSegment : IDisposable
    {
        /// <summary>
        /// Set only by the internal constructor; stays null when the object passed in is not a
        /// CYVEVIAAnalyticalSegmentProxy, because the "as" cast yields null instead of throwing.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalSegmentProxy m_proxy;
        internal CYVEVIAAnalyticalSegment(object proxy)
        {
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalSegmentProxy);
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
            // The proxy is a managed object, so it is touched only on the Dispose path. On the
            // finalizer path it may already have been finalized itself.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            // Keeps this wrapper reachable until the release has finished, so the finalizer cannot
            // run on it partway through.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Indicates if this object refers to a valid underlying object. 
        /// </summary>
        /// <returns>True if the underlying  is valid, false otherwise.</returns>
        public bool IsValidObject
        {
            get
            {
                // Throws NullReferenceException rather than returning false when the proxy is
                // null, for example after a failed cast in the constructor.
                bool retVal = this.m_proxy.IsValidObject;
                // Holds the wrapper alive until the proxy call returns, so a finalizer cannot
                // release the proxy during the read.
                GC.KeepAlive(this);
                return retVal;
            }
        }
        /// <summary>
        /// Gets the underlying proxy of this API object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalSegmentProxy getProxy()
        {
            return this.m_proxy;
        }

        /// <summary>
        /// Gets the underlying proxy of this API object.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Analysis.CYVEVIAAnalyticalSegmentProxy getProxyAsCYVEVIAAnalyticalSegmentProxy()
        {
            return this.m_proxy;
        }
        /// <summary>
        /// Releases all resources used by the CYVEVIAAnalyticalSegment.  
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // True means an explicit Dispose call; false means finalization, which leaves the
            // proxy alone.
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
        /// Releases all resources used by the CYVEVIAAnalyticalSegment.  
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) already suppresses finalization, so the second SuppressFinalize call
            // here has no further effect.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

}

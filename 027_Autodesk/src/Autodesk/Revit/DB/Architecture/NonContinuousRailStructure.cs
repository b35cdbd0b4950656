using System;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Architecture;
namespace Autodesk.Revit.DB.Architecture
{
	/// <summary>
    /// Provides access to a NonContinuousRailStructure instance's information.
	/// </summary>
    public class NonContinuousRailStructure : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Architecture.NonContinuousRailStructureProxy m_proxy;
        internal NonContinuousRailStructure(object proxy)
        {
            // Null when the object passed in is not a NonContinuousRailStructureProxy; that is
            // noticed only on first use.
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.Architecture.NonContinuousRailStructureProxy);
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
            // Only explicit disposal touches the managed proxy; the finalizer path skips it
            // because finalization order is not guaranteed.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            // Prevents this wrapper from being finalized while the release is still running.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates if the underlying API object is valid.
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // Throws rather than returning false when m_proxy is null.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        internal Autodesk.Revit.Proxy.DB.Architecture.NonContinuousRailStructureProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Architecture.NonContinuousRailStructureProxy getProxyAsNonContinuousRailStructureProxy()
        {
            return this.m_proxy;
        }
        protected virtual void Dispose(bool disposing)
        {
            // True comes from Dispose(); false leaves the proxy for its own finalization.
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
            // Dispose(true) already suppresses finalization; the repeated call and KeepAlive only
            // keep the wrapper reachable until the end.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class NonContinuousRailStructure

} // End of namespace Autodesk.Revit.DB.Architecture

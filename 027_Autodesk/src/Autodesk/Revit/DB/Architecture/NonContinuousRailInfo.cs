using System;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Architecture;
namespace Autodesk.Revit.DB.Architecture
{
	/// <summary>
    /// Provides access to a NonContinuousRailInfo instance's information.
	/// </summary>
    public class NonContinuousRailInfo : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Architecture.NonContinuousRailInfoProxy m_proxy;
        internal NonContinuousRailInfo(object proxy)
        {
            // Null when the object passed in is not a NonContinuousRailInfoProxy; the failure
            // appears only when IsValidObject is first read.
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.Architecture.NonContinuousRailInfoProxy);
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
            // Releases the managed proxy only on the explicit Dispose path, since from a finalizer
            // it may already be gone.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            // Keeps this wrapper alive until the proxy release has returned.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates if the underlying API object is valid.
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // Dereferences m_proxy with no null check, so a null proxy throws here.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        internal Autodesk.Revit.Proxy.DB.Architecture.NonContinuousRailInfoProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Architecture.NonContinuousRailInfoProxy getProxyAsNonContinuousRailInfoProxy()
        {
            return this.m_proxy;
        }
        protected virtual void Dispose(bool disposing)
        {
            // The finalizer path (false) releases nothing.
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
            // Dispose(true) has already suppressed finalization; calling Dispose again reaches the
            // proxy's Dispose again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class NonContinuousRailInfo

} // End of namespace Autodesk.Revit.DB.Architecture

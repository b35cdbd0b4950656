using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Managed counterpart of DB::ExternalResourceReferenceUpdatedDataForWorksharing.
    /// </summary>
    internal class ExternalResourceReferenceUpdatedDataForWorksharing : IDisposable
    {
        /// <summary>
        /// The proxy supporting this managed wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ExternalResourceReferenceUpdatedDataForWorksharingProxy m_proxy = null;

        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        ///
        internal ExternalResourceReferenceUpdatedDataForWorksharing(Object proxy)
        {
            // The "as" cast leaves m_proxy null when the object is not this proxy type, and every
            // member that reads m_proxy would then throw NullReferenceException.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ExternalResourceReferenceUpdatedDataForWorksharingProxy;
        }

        /// <summary>
        /// Create a new instance of this class containing the given failure Id
        /// </summary>
        /// <param name="failureId">The failure definition id</param>
        internal ExternalResourceReferenceUpdatedDataForWorksharing(FailureDefinitionId failureId)
        {
            // The new proxy is owned by this wrapper and is released by Dispose.
            m_proxy = Module1.createProxy(failureId);
            // Keeps the wrapper reachable until the native-backed proxy has been stored.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Create a new instance of this class containing the given external resource reference and default action flags.
        /// </summary>
        /// <param name="updatedReference">The external resource reference</param>
        internal ExternalResourceReferenceUpdatedDataForWorksharing(ExternalResourceReference updatedReference)
        {
            // The proxy is built from the reference with default action flags, and this wrapper
            // owns it.
            m_proxy = Module1.createProxy(updatedReference);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Implement IDisposable
        /// </summary>
        public void Dispose()
        {
            // Only the true path disposes the proxy; the false path releases nothing.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the resources held by this object.
        /// </summary>
        /// <param name="disposing">True if called by Dispose.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Disposing the proxy is another managed object call, so it is done only on the
            // disposing path and never from finalization.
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
        /// Called when the underlying Revit object is being destroyed.
        /// </summary>
        /// <param name="disposing">True if called by Dispose.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            if (disposing)
            {
                // m_proxy is not cleared afterwards, so a second Dispose reaches the proxy's
                // Dispose again.
                if (m_proxy != null)
                    ((IDisposable)m_proxy).Dispose();
            }
            // Keeps the wrapper alive until the release has finished.
            GC.KeepAlive(this);
        }

        // ExternalResourceReferenceUpdatedDataForWorksharing.IsValidObject property.
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                
                // There is no null check, so a wrapper built from a proxy of the wrong type throws
                // here instead of returning false.
                bool ret = m_proxy.IsValidObject;
                // Keeps the wrapper reachable until the native query returns, so it cannot be
                // collected during the call.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves or creates the proxy supporting this managed wrapper
        /// </summary>
        /// <returns> The proxy supporting this managed wrapper</returns>
        /// 
        internal Autodesk.Revit.Proxy.DB.ExternalResourceReferenceUpdatedDataForWorksharingProxy getProxy()
        { 
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ExternalResourceReferenceUpdatedDataForWorksharingProxy getProxyAsExternalResourceReferenceUpdatedDataForWorksharingProxy()
        {  
            // m_proxy already has this type, so this returns the same reference as getProxy,
            // including null.
            return m_proxy as Autodesk.Revit.Proxy.DB.ExternalResourceReferenceUpdatedDataForWorksharingProxy;
        }

    }
}

/*
 * Holds a FabricationItemFileProxy and releases it through the dispose chain. Dispose() runs
 * Dispose(true), then __dtor__, then ReleaseUnmanagedResources(true), which is the single point
 * where the proxy is disposed. The false route leaves the proxy alone. Trailing GC.KeepAlive calls
 * stop the wrapper from being collected before a member has finished with the proxy.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using FabricationItemFileProxy = global::Autodesk.Revit.Proxy.DB.FabricationItemFileProxy;
    public class FabricationItemFile : System.IDisposable
    {
        internal FabricationItemFileProxy m_proxy;

        internal FabricationItemFile(object proxy)
        {
            // An object that is not a FabricationItemFileProxy leaves m_proxy null.
            m_proxy = proxy as FabricationItemFileProxy;
        }

        private void __dtor__()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void __finalize__()
        {
            ReleaseUnmanagedResources( false );
        }

        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            if ( disposing )
            {
                // The null-conditional call tolerates a wrapper whose proxy cast failed.
                m_proxy?.Dispose();
            }
            System.GC.KeepAlive( this );
        }

        
        public bool IsValidObject { get { bool result = m_proxy.IsValidObject; System.GC.KeepAlive(this); return result; } }

        internal FabricationItemFileProxy getProxy() { return m_proxy; }
        internal FabricationItemFileProxy getProxyAsFabricationItemFileProxy() { return m_proxy; }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.__dtor__();
            }
            else
            {
                this.__finalize__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

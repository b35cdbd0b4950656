using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Unlike the standalone wrappers, this class keeps its proxy in the APIObject base and
    /// releases it there. It declares no finalizer of its own.
    /// </summary>
    public   class TemporaryViewModes: APIObject
    {

        /// <summary>
        /// If the argument is not a TemporaryViewModesProxy, the "as" cast passes null to the base.
        /// </summary>
        internal TemporaryViewModes(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.TemporaryViewModesProxy) { }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // The base field is typed as APIObjectProxy, so disposal goes through the base
                // proxy type.
                Autodesk.Revit.Proxy.DB.APIObjectProxy proxy = m_proxy;
                if (proxy != null)
                    proxy.Dispose();
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// True if this object is still a valid object.
        /// </summary>
        public bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // If getProxy() returns a proxy that is not a TemporaryViewModesProxy, the cast
                // yields null and the property access throws.
                bool ret = (getProxy() as Autodesk.Revit.Proxy.DB.TemporaryViewModesProxy).IsValidObject; 
                GC.KeepAlive(this); 
                return ret;
            }
        }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.TemporaryViewModesProxy getProxyAsTemporaryViewModesProxy() {
          return getProxy() as Autodesk.Revit.Proxy.DB.TemporaryViewModesProxy ; 
        }

        /// <summary>
        /// Implementation of IDisposable pattern.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
           { 
                if (disposing) {
                    // The finally block makes sure base.Dispose always runs, even when releasing
                    // this layer throws.
                    try { 
                        ReleaseUnmanagedResources(true);
                        System.GC.SuppressFinalize(this); 
                    } finally { 
                        base.Dispose(true); 
                    }
                } else {
                    try {
                        ReleaseUnmanagedResources(false); 
                    } finally {
                        // The base runs its own non-disposing path after this layer, so release
                        // goes from the derived class to the base.
                        base.Dispose(false); 
                    }
                } 
           } 
        }
    } // public class TemporaryViewModes
} // Autodesk.Revit.DB

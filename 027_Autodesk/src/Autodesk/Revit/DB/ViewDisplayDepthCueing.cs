using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This wrapper can only be built from an existing proxy, because its only constructor is
    /// internal. The instance owns that proxy and releases it on Dispose.
    /// </summary>
    public class ViewDisplayDepthCueing : IDisposable
    {

        internal ViewDisplayDepthCueing(Object proxy)
        {    
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ViewDisplayDepthCueingProxy;  
        }

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      ~ViewDisplayDepthCueing() {
          // The finalizer passes false, so the native proxy is left alone here. Only Dispose
          // releases it.
          ReleaseUnmanagedResources(false);
      }

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
      protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
          if (disposing) {
              // Taking a local copy keeps the null check and the Dispose call on the same
              // reference.
              Autodesk.Revit.Proxy.DB.ViewDisplayDepthCueingProxy proxy = m_proxy;
              if (proxy != null)
                  proxy.Dispose();
          }
          GC.KeepAlive(this);
      }

        /// <summary>
        /// True if the ViewDisplayDepthCueing is IsValidObject.
        /// </summary>
        public bool IsValidObject {
              [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
              get {
            // m_proxy is null when the constructor's cast failed, and then this getter throws.
            bool ret = m_proxy.IsValidObject; 
            GC.KeepAlive(this); 
            return ret;
        }
      }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ViewDisplayDepthCueingProxy getProxy() {
            return m_proxy ; 
        } 
 
         /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ViewDisplayDepthCueingProxy getProxyAsViewDisplayDepthCueingProxy() {
          return m_proxy ; 
        }

        /// <summary>
        /// Implementation of IDisposable pattern.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
           { 
                if (disposing) {
                    // The proxy is disposed first, and only after that is finalization suppressed.
                    ReleaseUnmanagedResources(true);
                    System.GC.SuppressFinalize(this); 
                } else {
                    ReleaseUnmanagedResources(false);
                } 
           } 
        }

        /// <summary>
        /// IDisposable.Dispose
        /// </summary>
        public void Dispose( ) {
          Dispose(true); 
          // This repeats the suppression already done by Dispose(true). The duplicate call is
          // harmless.
          System.GC.SuppressFinalize(this); 
          System.GC.KeepAlive(this); 
        }

        /// <summary>
        /// Completion proxy as returned from native layer.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ViewDisplayDepthCueingProxy m_proxy;
     
    } // public class ViewDisplayDepthCueing
} // Autodesk.Revit.DB

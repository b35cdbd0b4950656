using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class is internal and has only an internal constructor. The proxy it is given is owned
    /// by the instance and released on Dispose.
    /// </summary>
    internal class DarkSiteSettings : IDisposable
    {

        internal DarkSiteSettings(Object proxy)
        {    
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DarkSiteSettingsProxy;  
        }

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      ~DarkSiteSettings() {
          // The finalizer passes false, so the proxy is released only when Dispose is called.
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
              Autodesk.Revit.Proxy.DB.DarkSiteSettingsProxy proxy = m_proxy;
              if (proxy != null)
                  proxy.Dispose();
          }
          GC.KeepAlive(this);
      }

        /// <summary>
        /// True if the dark site is IsValidObject.
        /// </summary>
        public bool IsValidObject {
              [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
              get {
            // This getter throws when m_proxy is null, which happens after a failed cast in the
            // constructor.
            bool ret = m_proxy.IsValidObject; 
            GC.KeepAlive(this); 
            return ret;
        }
      }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DarkSiteSettingsProxy getProxy() {
            return m_proxy ; 
        } 
 
         /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DarkSiteSettingsProxy getProxyAsDarkSiteSettingsProxy() {
          return m_proxy ; 
        }

        /// <summary>
        /// Implementation of IDisposable pattern.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
           { 
                if (disposing) {
                    // The proxy is disposed first, and then finalization is suppressed.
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
          // This repeats the suppression done in Dispose(true), so it has no further effect.
          System.GC.SuppressFinalize(this); 
          System.GC.KeepAlive(this); 
        }

        /// <summary>
        /// Completion proxy as returned from native layer.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DarkSiteSettingsProxy m_proxy;
     
    } // internal class DarkSiteSettings
} // Autodesk.Revit.DB

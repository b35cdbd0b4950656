using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Wraps a native link-graphics settings object through a proxy that this instance disposes.
    /// The proxy field is never cleared, so calls after Dispose still reach the released proxy.
    /// </summary>
    public class RevitLinkGraphicsSettings : IDisposable
    {

        internal RevitLinkGraphicsSettings(Object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.RevitLinkGraphicsSettingsProxy;
        }

        /// <summary>
        /// Constructor. Initializes to default settings.
        /// </summary>
        public RevitLinkGraphicsSettings( ) { 
          // The proxy is produced by a Module1 factory. GC.KeepAlive keeps this instance reachable
          // until the assignment has finished.
          m_proxy = Module1.cbfz(); 
          GC.KeepAlive(this); 
      } 

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      ~RevitLinkGraphicsSettings() {
          // The finalizer passes false, so the proxy is never disposed from the finalizer thread.
          // Only an explicit Dispose releases it.
          ReleaseUnmanagedResources(false);
      }

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
      protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
          if (disposing) {
              // Copying the field to a local means the null check and the Dispose call act on the
              // same reference.
              Autodesk.Revit.Proxy.DB.RevitLinkGraphicsSettingsProxy proxy = m_proxy;
              if (proxy != null)
                  proxy.Dispose();
          }
          // Keeps this instance reachable until the release work is done, so the finalizer cannot
          // run partway through.
          GC.KeepAlive(this);
      }

        /// <summary>
        /// True if the RevitLinkGraphicsSettings is IsValidObject.
        /// </summary>
        public bool IsValidObject {
              [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
              get {
            // The internal constructor sets m_proxy with an "as" cast, so a proxy of another type
            // leaves it null and this throws NullReferenceException.
            bool ret = m_proxy.IsValidObject; 
            GC.KeepAlive(this); 
            return ret;
        }
      }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.RevitLinkGraphicsSettingsProxy getProxy() {
            return m_proxy ; 
        } 
 
         /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.RevitLinkGraphicsSettingsProxy getProxyAsRevitLinkGraphicsSettingsProxy() {
          return m_proxy ; 
        }

        /// <summary>
        /// Implementation of IDisposable pattern.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
           { 
                if (disposing) {
                    ReleaseUnmanagedResources(true);
                    // Once the proxy has been released, suppressing finalization stops the
                    // finalizer from running the release path again.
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
          // This repeats the suppression already done in Dispose(true). Calling it twice is
          // harmless.
          System.GC.SuppressFinalize(this); 
          System.GC.KeepAlive(this); 
        }

        /// <summary>
        /// Completion proxy as returned from native layer.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.RevitLinkGraphicsSettingsProxy m_proxy;
     
    } // public class RevitLinkGraphicsSettings
} // Autodesk.Revit.DB

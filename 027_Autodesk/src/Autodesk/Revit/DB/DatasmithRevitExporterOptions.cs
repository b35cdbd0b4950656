using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides options relevant to export for unreal engine.
    /// This class is SDK-only and will not work in Revit.
    /// </summary>
    internal class DatasmithRevitExporterOptions : IDisposable
    {

        /// <summary>
        /// This class is internal and can only be built from an existing proxy. The instance
        /// releases that proxy on Dispose.
        /// </summary>
        internal DatasmithRevitExporterOptions(Object proxy)
        {    
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DatasmithRevitExporterOptionsProxy;  
        }

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      ~DatasmithRevitExporterOptions() {
          // The finalizer passes false, so the proxy is released only by an explicit Dispose.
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
              Autodesk.Revit.Proxy.DB.DatasmithRevitExporterOptionsProxy proxy = m_proxy;
              if (proxy != null)
                  proxy.Dispose();
          }
          GC.KeepAlive(this);
      }

        /// <summary>
        /// True if this object is a valid object.
        /// </summary>
        public bool IsValidObject {
              [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
              get {
            // If the cast in the constructor failed, m_proxy is null and this getter throws.
            bool ret = m_proxy.IsValidObject; 
            GC.KeepAlive(this); 
            return ret;
        }
      }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DatasmithRevitExporterOptionsProxy getProxy() {
            return m_proxy ; 
        } 
 
         /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DatasmithRevitExporterOptionsProxy getProxyAsDatasmithRevitExporterOptionsProxy() {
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
        internal Autodesk.Revit.Proxy.DB.DatasmithRevitExporterOptionsProxy m_proxy;
     
    } // internal class DatasmithRevitExporterOptions
} // Autodesk.Revit.DB

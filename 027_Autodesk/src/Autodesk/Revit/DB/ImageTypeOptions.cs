using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents the source nature of an image 
    /// </summary>
    public class ImageTypeOptions : IDisposable
    {
        /// <summary>
        /// An "as" cast is used here, so a proxy of the wrong type leaves m_proxy null instead of
        /// throwing at construction.
        /// </summary>
        internal ImageTypeOptions(Object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy;
        }

        /// <summary>
        /// Initializes a new instance of ImageTypeOptions class based on input parameters.
        /// </summary>
        /// <param name="resourceReference">The external resource reference to ImageTypeOptions.</param>
        /// <param name="sourceType">The source type that indicate Image is imported from stream or path.</param>
        public ImageTypeOptions(ExternalResourceReference resourceReference, ImageTypeSource sourceType) { 
          // Both public constructors call the same overloaded Module1 factory, which is chosen by
          // the argument list. Here that is a resource reference plus a source type.
          m_proxy = Module1.byiu(resourceReference, sourceType); 
          GC.KeepAlive(this); 
      } 

      /// <summary>
      /// Initializes a new instance of ImageTypeOptions class based on input parameters.
      /// </summary>
      /// <param name="path">The fileName of the image.</param>
      /// <param name="useRelativePath">True if the image path is a relative path, otherwise false.</param>
      /// <param name="sourceType">The source type that indicate Image is imported from stream or path.</param>
      public ImageTypeOptions(string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool useRelativePath, ImageTypeSource sourceType) { 
          // This overload passes the raw path and the relative-path flag through to native code.
          // No checks on the path are made in managed code.
          m_proxy = Module1.byiu(path, useRelativePath, sourceType); 
          GC.KeepAlive(this); 
      } 

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      ~ImageTypeOptions() {
          // The finalizer passes false, so the proxy is released only through an explicit Dispose.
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
              Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy proxy = m_proxy;
              if (proxy != null)
                  proxy.Dispose();
          }
          GC.KeepAlive(this);
      }

        /// <summary>
        /// Checks if the ImageTypeOptions object is still a valid object.
        /// </summary>
        public bool IsValidObject {
              [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
              get {
            // This getter throws NullReferenceException when m_proxy is null.
            bool ret = m_proxy.IsValidObject; 
            GC.KeepAlive(this); 
            return ret;
        }
      }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy getProxy() {
            return m_proxy ; 
        } 
 
         /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy getProxyAsImageTypeOptionsProxy() {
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
        internal Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy m_proxy;
     
    } // public class ImageTypeOptions
} // Autodesk.Revit.DB

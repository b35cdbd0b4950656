using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Wraps a native transform-with-boundary object through a proxy that this instance owns and
    /// releases on Dispose.
    /// </summary>
    public class TransformWithBoundary : IDisposable
    {

        internal TransformWithBoundary(Object proxy)
        {    
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.TransformWithBoundaryProxy;  
        }

        /// <summary>
        /// Constructor that leads exact copy of other.
        /// </summary>
        /// <param name="other">The other transform with boundary</param>
        public TransformWithBoundary(TransformWithBoundary other) {  
          // The Module1 factory builds a separate proxy from other. After that, each of the two
          // instances disposes only its own proxy.
          m_proxy = Module1.cddc(other);  
          GC.KeepAlive(this); 
      } 

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      ~TransformWithBoundary() {
          // The finalizer passes false, so the proxy stays undisposed unless Dispose is called
          // explicitly.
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
              Autodesk.Revit.Proxy.DB.TransformWithBoundaryProxy proxy = m_proxy;
              if (proxy != null)
                  proxy.Dispose();
          }
          GC.KeepAlive(this);
      }

        /// <summary>
        /// Checks if the boundary of TransformWithBoundary object is a valid object.
        /// </summary>
        public bool IsValidObject {
              [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
              get {
            // If the internal constructor received a proxy of the wrong type, m_proxy is null and
            // this getter throws.
            bool ret = m_proxy.IsValidObject; 
            GC.KeepAlive(this); 
            return ret;
        }
      }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.TransformWithBoundaryProxy getProxy() {
            return m_proxy ; 
        } 
 
         /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.TransformWithBoundaryProxy getProxyAsTransformWithBoundaryProxy() {
          return m_proxy ; 
        }

        /// <summary>
        /// Implementation of IDisposable pattern.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
           { 
                if (disposing) {
                    // Release comes before SuppressFinalize, so if release throws, the finalizer
                    // is still registered.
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
          // This repeats the suppression done inside Dispose(true). The duplicate call has no
          // further effect.
          System.GC.SuppressFinalize(this); 
          System.GC.KeepAlive(this); 
        }

        /// <summary>
        /// Completion proxy as returned from native layer.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.TransformWithBoundaryProxy m_proxy;
     
    } // public class TransformWithBoundary
} // Autodesk.Revit.DB

using System;

namespace Autodesk.Revit.DB.Fabrication
{
    /// <summary>
    /// Wraps a native fabrication converter. The instance owns the proxy and releases it on
    /// Dispose.
    /// </summary>
    public class DesignToFabricationConverter : IDisposable
    {

        internal DesignToFabricationConverter(Object proxy)
        {    
            m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.Fabrication.DesignToFabricationConverterProxy;  
        }

        /// <summary>
        /// Constructs a new DesignToFabricationConverter.
        /// The first use of this class will take additional time to construct since all the fabrication part types needed for mapping will be read into memory.
        /// Constructing all the converters at the beginning of a routine taking advantage of this class is recommended to prevent this delay from occurring often.
        /// </summary>
        /// <param name="document">The document that will be used to construct the converter.</param>
        public DesignToFabricationConverter(Document document) { 
          // Per the summary, the first construction reads in fabrication part types, so it is
          // slower than later ones. Creating the converters up front keeps that delay out of
          // repeated work.
          m_proxy = Module1.buks(document); 
          GC.KeepAlive(this); 
      } 

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      ~DesignToFabricationConverter() {
          // The finalizer passes false, so an undisposed converter holds on to its native state
          // until Dispose is called.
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
              global::Autodesk.Revit.Proxy.DB.Fabrication.DesignToFabricationConverterProxy proxy = m_proxy;
              if (proxy != null)
                  proxy.Dispose();
          }
          GC.KeepAlive(this);
      }

        /// <summary>
        /// Checks if the converter is valid.
        /// </summary>
        public bool IsValidObject {
              [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
              get {
            // This getter throws when m_proxy is null.
            bool ret = m_proxy.IsValidObject; 
            GC.KeepAlive(this); 
            return ret;
        }
      }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal global::Autodesk.Revit.Proxy.DB.Fabrication.DesignToFabricationConverterProxy getProxy() {
            return m_proxy ; 
        } 
 
         /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal global::Autodesk.Revit.Proxy.DB.Fabrication.DesignToFabricationConverterProxy getProxyAsDesignToFabricationConverterProxy() {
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
          // This repeats the suppression done in Dispose(true). The duplicate call is harmless.
          System.GC.SuppressFinalize(this); 
          System.GC.KeepAlive(this); 
        }

        /// <summary>
        /// Completion proxy as returned from native layer.
        /// </summary>
        internal global::Autodesk.Revit.Proxy.DB.Fabrication.DesignToFabricationConverterProxy m_proxy;
     
    } // public class DesignToFabricationConverter
} // Autodesk.Revit.DB.Fabrication

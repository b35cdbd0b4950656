using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Implements IDataConversionMonitor on top of a native data conversion monitor wrapper.
    /// </summary>
    internal partial class IDataConversionMonitorProxy : IDataConversionMonitor, IDisposable
    {
        /// <summary>
        /// Adapts a native monitor wrapper to IDataConversionMonitor. A wrapper of the wrong type
        /// leaves m_proxy null.
        /// </summary>
        internal IDataConversionMonitorProxy( object pNativeWrapper)
        {
            m_proxy = pNativeWrapper as Autodesk.Revit.Proxy.DB.IDataConversionMonitorNativeWrapper;
        }

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      ~IDataConversionMonitorProxy() {
          // The finalizer passes false, so the native wrapper is released only through Dispose.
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
              Autodesk.Revit.Proxy.DB.IDataConversionMonitorNativeWrapper proxy = m_proxy;
              if (proxy != null)
                  proxy.Dispose();
          }
          GC.KeepAlive(this);
      }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.IDataConversionMonitorNativeWrapper getProxy() {
            return m_proxy ; 
        } 
 
         /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.IDataConversionMonitorNativeWrapper getProxyAsIDataConversionMonitorBase() {
          return m_proxy ; 
        }

        /// <summary>
        /// Implementation of IDisposable pattern.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
           { 
                if (disposing) {
                    // The wrapper is disposed first, and then finalization is suppressed.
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
          // This repeats the suppression done by Dispose(true). The duplicate call has no further
          // effect.
          System.GC.SuppressFinalize(this); 
          System.GC.KeepAlive(this); 
        }

        /// <summary>
        /// Completion proxy as returned from native layer.
        /// </summary>
        private Autodesk.Revit.Proxy.DB.IDataConversionMonitorNativeWrapper m_proxy;
     
    } // internal class IDataConversionMonitorProxy
} // Autodesk.Revit.DB

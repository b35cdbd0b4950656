using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// DataConversionMonitorScope is an IDisposable class that, during its construction, sets the provided IDataConversionMonitor as the active IDataConversionMonitor for DWFx and DWFx Markup related messages reported by the Revit and other Autodesk APIs. The previous IDataConversionMonitor active for DWFx is restored on Dispose for this instance. A typical use of this class is to set a static read only variable in a class that then establishes an enclosing scope in which the methods for that class run.
    /// Also note that the messages sent also go to the active IDataConversionMonitors for the JalranixFileObject and OMNIClient classes, so the handling should only do something sensible for one of those scenarios.
    /// </summary>
    public class DataConversionMonitorScope : IDisposable
    {

        internal DataConversionMonitorScope(Object proxy)
        {    
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DataConversionMonitorScopeProxy;  
        }

        /// <summary>
        /// Construct a new scope with a particular IDataConversionMonitor as the active IDataConversionMonitor for the period of this scope.
        /// </summary>
        /// <param name="IDCM">A Revit/DWFx IDataConversionMonitor provided by something like the Revit ProgressMonitor, JalranixFileObject.GetDataConversionMonitor or a derivation of the DataConversionMonitor class.</param>
        public DataConversionMonitorScope(IDataConversionMonitor IDCM) { 
          // Per the summary, the previous monitor comes back on Dispose, so each scope must be
          // disposed. Disposing in reverse order of creation keeps the nesting correct.
          m_proxy = Module1.bujz(IDCM); 
          GC.KeepAlive(this); 
      } 

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      ~DataConversionMonitorScope() {
          // The finalizer passes false and never disposes the proxy. A scope that is not disposed
          // therefore stays in effect until Dispose is called.
          ReleaseUnmanagedResources(false);
      }

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
      protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
          if (disposing) {
              // Disposing this proxy is the step that ends the scope, so it happens only on the
              // disposing path.
              Autodesk.Revit.Proxy.DB.DataConversionMonitorScopeProxy proxy = m_proxy;
              if (proxy != null)
                  proxy.Dispose();
          }
          GC.KeepAlive(this);
      }

        /// <summary>
        /// True if the DataConversionMonitorScope is IsValidObject.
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
        internal Autodesk.Revit.Proxy.DB.DataConversionMonitorScopeProxy getProxy() {
            return m_proxy ; 
        } 
 
         /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DataConversionMonitorScopeProxy getProxyAsDataConversionMonitorScopeProxy() {
          return m_proxy ; 
        }

        /// <summary>
        /// Implementation of IDisposable pattern.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
           { 
                if (disposing) {
                    // The scope's proxy is disposed first, and then finalization is suppressed.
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
          // A using block around the scope guarantees this call, and with it the restore, even
          // when an exception is thrown.
          Dispose(true); 
          System.GC.SuppressFinalize(this); 
          System.GC.KeepAlive(this); 
        }

        /// <summary>
        /// Completion proxy as returned from native layer.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DataConversionMonitorScopeProxy m_proxy;
     
    } // public class DataConversionMonitorScope
} // Autodesk.Revit.DB

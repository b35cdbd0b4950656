using System;

namespace Autodesk.Revit.DB.Analysis
{
    /// <summary>
    /// Represents a view of a systems analysis report.
    /// </summary>
    public partial class ViewSystemsAnalysisReport : View
    {

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Analysis.ViewSystemsAnalysisReportProxy getProxyAsViewSystemsAnalysisReportProxy() {
          // Returns null when the base proxy is of another type.
          return getProxy() as Autodesk.Revit.Proxy.DB.Analysis.ViewSystemsAnalysisReportProxy ; 
        }
    } // public class ViewSystemsAnalysisReport

    /// <summary>
    /// Options for a systems analysis.
    /// </summary>
    public class SystemsAnalysisOptions : IDisposable
    {

        /// <summary>
        /// Wraps native systems-analysis options. The instance owns its proxy and releases it on
        /// Dispose.
        /// </summary>
        internal SystemsAnalysisOptions(Object proxy)
        {    
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Analysis.SystemsAnalysisOptionsProxy;  
        }

        /// <summary>
        /// Initializes a new instance of the SystemsAnalysisOptions class to default values.
        /// </summary>
        public SystemsAnalysisOptions( ) { 
          // The native defaults come from the Module1 factory. GC.KeepAlive holds this instance
          // until the assignment has finished.
          m_proxy = Module1.ccmn(); 
          GC.KeepAlive(this); 
      } 

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources
      /// </summary>
      ~SystemsAnalysisOptions() {
          // Passing false means the finalizer never disposes the proxy.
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
              Autodesk.Revit.Proxy.DB.Analysis.SystemsAnalysisOptionsProxy proxy = m_proxy;
              if (proxy != null)
                  proxy.Dispose();
          }
          GC.KeepAlive(this);
      }

        /// <summary>
        /// Check validity
        /// </summary>
        public bool IsValidObject {
              [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
              get {
            // If the proxy cast in the internal constructor failed, m_proxy is null and this
            // getter throws.
            bool ret = m_proxy.IsValidObject; 
            GC.KeepAlive(this); 
            return ret;
        }
      }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Analysis.SystemsAnalysisOptionsProxy getProxy() {
            return m_proxy ; 
        } 
 
         /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Analysis.SystemsAnalysisOptionsProxy getProxyAsSystemsAnalysisOptionsProxy() {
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
                    // The proxy is disposed first, and then finalization is suppressed.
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
          // This repeats the suppression done by Dispose(true). The duplicate call is harmless.
          System.GC.SuppressFinalize(this); 
          System.GC.KeepAlive(this); 
        }

        /// <summary>
        /// Completion proxy as returned from native layer.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Analysis.SystemsAnalysisOptionsProxy m_proxy;
     
    } // public class SystemsAnalysisOptions
} // Autodesk.Revit.DB.Analysis

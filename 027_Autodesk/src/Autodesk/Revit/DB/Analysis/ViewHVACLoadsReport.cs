namespace Autodesk.Revit.DB.Analysis
{
    /// <summary>
    /// Represents a view of an HVAC loads report.
    /// </summary>
    public   partial class ViewHVACLoadsReport: View
    {

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Analysis.ViewHVACLoadsReportProxy getProxyAsViewHVACLoadsReportProxy() {
          // Returns null when the base proxy is not a ViewHVACLoadsReportProxy. Callers must check
          // for null before use.
          return getProxy() as Autodesk.Revit.Proxy.DB.Analysis.ViewHVACLoadsReportProxy ; 
        }
    } // public class ViewHVACLoadsReport
} // Autodesk.Revit.DB.Analysis

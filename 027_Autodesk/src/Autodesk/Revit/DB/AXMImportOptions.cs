using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represent the importing option to be applied to an AXM file.
    /// </summary>
    [Obsolete("This class is deprecated in Revit 2027 and may be removed in a later version of Revit.")]
    public partial class AXMImportOptions : BaseImportOptions
    {

        /// <summary>
        /// The class carries an Obsolete attribute, so any use of it raises a compiler warning.
        /// Disposal is handled by BaseImportOptions.
        /// </summary>
        internal AXMImportOptions(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.AXMImportOptionsProxy) { }

        /// <summary>
        /// Initializes a new instance of an AXMImportOptions based on the input AXMImportOptions.
        /// </summary>
        /// <param name="option">The import option.</param>
        public   AXMImportOptions(AXMImportOptions option) : base(Module1.bujt (option)) { }

        /// <summary>
        /// Initializes a new instance of an AXMImportOptions class.
        /// </summary>
        public   AXMImportOptions() : base(Module1.bujt()) { }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.AXMImportOptionsProxy getProxyAsAXMImportOptionsProxy() {
          // Returns null when the base proxy is not an AXMImportOptionsProxy.
          return getProxy() as Autodesk.Revit.Proxy.DB.AXMImportOptionsProxy ; 
        }
    } // public class AXMImportOptions
} // Autodesk.Revit.DB

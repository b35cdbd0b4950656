using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represent the importing option to be applied to an STL file.
    /// </summary>
    public partial class STLImportOptions : BaseImportOptions
    {

        /// <summary>
        /// Disposal is handled by BaseImportOptions. This class only supplies the STL-specific
        /// proxy.
        /// </summary>
        internal STLImportOptions(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.STLImportOptionsProxy) { }

        /// <summary>
        /// Initializes a new instance of an STLImportOptions based on the input STLImportOptions.
        /// </summary>
        /// <param name="option">The import option.</param>
        public   STLImportOptions(STLImportOptions option) : base(Module1.bujn (option)) { }

        /// <summary>
        /// Initializes a new instance of an STLImportOptions class.
        /// </summary>
        public   STLImportOptions() : base(Module1.bujn()) { }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.STLImportOptionsProxy getProxyAsSTLImportOptionsProxy() {
          // Returns null when the base proxy is not an STLImportOptionsProxy.
          return getProxy() as Autodesk.Revit.Proxy.DB.STLImportOptionsProxy ; 
        }
    } // public class STLImportOptions
} // Autodesk.Revit.DB

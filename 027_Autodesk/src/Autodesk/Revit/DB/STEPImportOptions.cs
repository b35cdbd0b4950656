using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represent the importing option to be applied to a STEP file.
    /// </summary>
    public partial class STEPImportOptions : BaseImportOptions
    {

        /// <summary>
        /// Disposal is handled by BaseImportOptions. This class only supplies the STEP-specific
        /// proxy.
        /// </summary>
        internal STEPImportOptions(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.STEPImportOptionsProxy) { }

        /// <summary>
        /// Initializes a new instance of a STEPImportOptions based on the input STEPImportOptions.
        /// </summary>
        /// <param name="option">The import option.</param>
        public   STEPImportOptions(STEPImportOptions option) : base(Module1.bujk (option)) { }

        /// <summary>
        /// Initializes a new instance of a STEPImportOptions class.
        /// </summary>
        public   STEPImportOptions() : base(Module1.bujk()) { }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.STEPImportOptionsProxy getProxyAsSTEPImportOptionsProxy() {
          // Returns null when the base proxy is not a STEPImportOptionsProxy.
          return getProxy() as Autodesk.Revit.Proxy.DB.STEPImportOptionsProxy ; 
        }
    } // public class STEPImportOptions
} // Autodesk.Revit.DB

using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represent the importing option to be applied to a 3DM file.
    /// </summary>
    public partial class ImportOptions3DM : BaseImportOptions
    {

        /// <summary>
        /// Disposal is handled by BaseImportOptions. This class only supplies the 3DM-specific
        /// proxy.
        /// </summary>
        internal ImportOptions3DM(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.ImportOptions3DMProxy) { }

        /// <summary>
        /// Initializes a new instance of an ImportOptions3DM based on the input ImportOptions3DM.
        /// </summary>
        /// <param name="option">The import option.</param>
        public   ImportOptions3DM(ImportOptions3DM option) : base(Module1.bujq (option)) { }

        /// <summary>
        /// Initializes a new instance of an ImportOptions3DM class.
        /// </summary>
        public   ImportOptions3DM() : base(Module1.bujq()) { }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ImportOptions3DMProxy getProxyAsImportOptions3DMProxy() {
          // Returns null when the base proxy is not an ImportOptions3DMProxy.
          return getProxy() as Autodesk.Revit.Proxy.DB.ImportOptions3DMProxy ; 
        }
    } // public class ImportOptions3DM
} // Autodesk.Revit.DB

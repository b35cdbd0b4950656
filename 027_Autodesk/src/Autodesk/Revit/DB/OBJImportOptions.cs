using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represent the importing option to be applied to an OBJ file.
    /// </summary>
    public partial class OBJImportOptions : BaseImportOptions
    {

        /// <summary>
        /// Proxy ownership and disposal are handled by BaseImportOptions. This class only supplies
        /// the OBJ-specific proxy.
        /// </summary>
        internal OBJImportOptions(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.OBJImportOptionsProxy) { }

        /// <summary>
        /// Initializes a new instance of an OBJImportOptions based on the input OBJImportOptions.
        /// </summary>
        /// <param name="option">The import option.</param>
        public   OBJImportOptions(OBJImportOptions option) : base(Module1.bujb (option)) { }

        /// <summary>
        /// Initializes a new instance of an OBJImportOptions class.
        /// </summary>
        public   OBJImportOptions() : base(Module1.bujb()) { }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.OBJImportOptionsProxy getProxyAsOBJImportOptionsProxy() {
          // Returns null when the base proxy is not an OBJImportOptionsProxy.
          return getProxy() as Autodesk.Revit.Proxy.DB.OBJImportOptionsProxy ; 
        }
    } // public class OBJImportOptions
} // Autodesk.Revit.DB

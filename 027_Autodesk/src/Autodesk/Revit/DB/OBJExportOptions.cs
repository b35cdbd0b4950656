using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides export options used by Revit.
    /// </summary>
    public partial class OBJExportOptions : Autodesk.Revit.DB.BIMExportOptions
    {
        /// <summary>
        /// The base class receives null if the object is not an OBJExportOptionsProxy.
        /// </summary>
        internal OBJExportOptions(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.OBJExportOptionsProxy)
        {
        }

        /// <summary>
        /// The parameterized constructor.
        /// </summary>
        public OBJExportOptions(Autodesk.Revit.DB.ExportResolution resolutionType) : base(Module1.bzzg(resolutionType))
        {
        }

        /// <summary>
        /// The default constructor.
        /// </summary>
        public OBJExportOptions() : base(Module1.bzzg())
        {
        }

        /// <summary>
        /// This returns null when the proxy held by the base class is of another type.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.OBJExportOptionsProxy getProxyAsOBJExportOptionsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.OBJExportOptionsProxy; }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides export options used by Revit.
    /// </summary>
    internal partial class FDXBaseExportOptions : Autodesk.Revit.DB.BIMExportOptions
    {
        /// <summary>
        /// The base class receives null when the object is not an FDXBaseExportOptionsProxy.
        /// </summary>
        internal FDXBaseExportOptions(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.FDXBaseExportOptionsProxy)
        {
        }

        /// <summary>
        /// This returns null when the proxy held by the base class is of another type.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.FDXBaseExportOptionsProxy getProxyAsFDXBaseExportOptionsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.FDXBaseExportOptionsProxy; }
    }

    /// <summary>
    /// Provides export options used by Revit.
    /// </summary>
    internal partial class FDXExportOptions : Autodesk.Revit.DB.FDXBaseExportOptions
    {
        /// <summary>
        /// This returns null unless the proxy held by the base class is an FDXExportOptionsProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.FDXExportOptionsProxy getProxyAsFDXExportOptionsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.FDXExportOptionsProxy; }
    }

    /// <summary>
    /// Provides export options used by Revit.
    /// </summary>
    internal partial class FDXJSONExportOptions : Autodesk.Revit.DB.FDXBaseExportOptions
    {
        /// <summary>
        /// This returns null unless the proxy held by the base class is an
        /// FDXJSONExportOptionsProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.FDXJSONExportOptionsProxy getProxyAsFDXJSONExportOptionsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.FDXJSONExportOptionsProxy; }
    }
}

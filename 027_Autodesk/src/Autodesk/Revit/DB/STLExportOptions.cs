/*
 * Builds STL export options on BIMExportOptions, which stores the proxy; the public constructors
 * take a proxy from APIFactory.cbyd with or without a resolution type.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using STLExportOptionsProxy = global::Autodesk.Revit.Proxy.DB.STLExportOptionsProxy;
  /// <exclude />
  public partial class STLExportOptions : BIMExportOptions
  {
    internal STLExportOptions(object proxy)
      : base(proxy as STLExportOptionsProxy)
    {
    }

    /// <exclude />
    public STLExportOptions(
      ExportResolution resolutionType)
      : base(APIFactory.cbyd(resolutionType))
    {
    }

    /// <exclude />
    public STLExportOptions()
      : base(APIFactory.cbyd())
    {
    }

    /// <summary>
    /// The as cast yields null if the base proxy is not an STL proxy.
    /// </summary>
    internal STLExportOptionsProxy getProxyAsSTLExportOptionsProxy()
    {
      return this.getProxy() as STLExportOptionsProxy;
    }
  }
}

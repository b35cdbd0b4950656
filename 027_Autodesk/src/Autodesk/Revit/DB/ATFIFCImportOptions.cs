/*
 * Gives the Revit IFC import options class typed access to its proxy object.
 */
using Autodesk.Revit.Proxy.DB;

#nullable disable
namespace Autodesk.Revit.DB;
    using ATFIFCImportOptionsProxy = global::Autodesk.Revit.Proxy.DB.ATFIFCImportOptionsProxy;

internal partial class ATFIFCImportOptions : ATFImportOptions
{
  /// <summary>
  /// Returns m_proxy cast to ATFIFCImportOptionsProxy, or null when no proxy is set or it is
  /// another proxy type.
  /// </summary>
  internal ATFIFCImportOptionsProxy getProxyAsATFIFCImportOptionsProxy()
  {
    return this.m_proxy == null ? (ATFIFCImportOptionsProxy) null : this.m_proxy as ATFIFCImportOptionsProxy;
  }
}

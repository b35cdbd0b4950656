namespace Autodesk.Revit.DB.Visual
{
  using Autodesk.Revit.Proxy.DB.Visual;
  using Exceptions;
  using Exceptions.ExceptionManager;
    using AssetPropertyTimeProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyTimeProxy;

  /// <summary>
  /// AssetPropertyTime
  /// </summary>
  public class AssetPropertyTime : AssetProperty
  {
    /// <summary>
    /// Returns null when the shared m_proxy is not an AssetPropertyTimeProxy.
    /// </summary>
    internal AssetPropertyTimeProxy getProxyAsAssetPropertyTimeProxy()
    {
      return m_proxy as AssetPropertyTimeProxy;
    }


  }// end of class AssetPropertyTime
}// end of namespace Autodesk.Revit.DB.Visual

namespace Autodesk.Revit.DB
{
  using Autodesk.Revit.Proxy.DB;
  using Exceptions;
  using Exceptions.ExceptionManager;
    using WallFoundationTypeProxy = global::Autodesk.Revit.Proxy.DB.WallFoundationTypeProxy;

  /// <summary>
  /// WallFoundationType
  /// </summary>
  public partial class WallFoundationType : Autodesk.Revit.DB.HostObjAttributes
  {
    /// <summary>
    /// WallFoundationType
    /// </summary>
    internal WallFoundationType(object proxy) : base(proxy as WallFoundationTypeProxy)
    {
    }

    /// <summary>
    /// Null when the base proxy is not a WallFoundationTypeProxy, for example when the constructor
    /// received another type.
    /// </summary>
    internal WallFoundationTypeProxy getProxyAsWallFoundationTypeProxy()
    {
      return this.getProxy() as WallFoundationTypeProxy;
    }

  }// end of class WallFoundationType
}// end of namespace Autodesk.Revit.DB

/*
 * Asset keeps no state of its own: it casts the given object to an asset proxy for the
 * AssetProperties base, and DefaultMember makes Item its default member.
 */
using System.Reflection;
using vc.cppcli.attributes.cu;

namespace Autodesk.Revit.DB.Visual
{
    using AssetProperties = global::Autodesk.Revit.Utility.AssetProperties;
/// <summary>
/// Provides ability to access the contents of an asset
/// </summary>
[System.Reflection.DefaultMember("Item")]
public partial class Asset : AssetProperties
{
  #region Internal Constructor
  internal Asset(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Visual.AssetProxy)
  {
  }
  #endregion 

  internal Autodesk.Revit.Proxy.DB.Visual.AssetProxy getProxyAsAssetProxy()
  {
    return this.getProxy() as Autodesk.Revit.Proxy.DB.Visual.AssetProxy;
  }
}
}

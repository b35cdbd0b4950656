/*
 * Presents a native IFC configuration upgrade server as IIFCConfigurationUpgradeServer. The native
 * wrapper goes to the IExternalServerProxy base and is read back with its own type.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.Revit.DB {
  internal partial class IIFCConfigurationUpgradeServerProxy:Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IIFCConfigurationUpgradeServer
  {
    /// <summary>
    /// An argument of another type reaches the base as null.
    /// </summary>
    internal IIFCConfigurationUpgradeServerProxy( object pNativeWrapper )
    : base( pNativeWrapper as IIFCConfigurationUpgradeServerNativeWrapper )
    {
    }

    internal IIFCConfigurationUpgradeServerNativeWrapper getProxyAsIIFCConfigurationUpgradeServerBase()
    {
      return getProxy() as IIFCConfigurationUpgradeServerNativeWrapper;
    }
  } // IIFCConfigurationUpgradeServerProxy
}

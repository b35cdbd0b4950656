/*
 * Managed face of a native IWallPlacementPostProcessingServer wrapper: an IExternalServerProxy
 * that also implements IWallPlacementPostProcessingServer.
 */
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB.Architecture;
    using IExternalServerProxy = global::Autodesk.Revit.DB.ExternalService.IExternalServerProxy;

internal partial class IWallPlacementPostProcessingServerProxy : 
  IExternalServerProxy,
  IWallPlacementPostProcessingServer
{
  /// <summary>
  /// An argument that is not an IWallPlacementPostProcessingServerNativeWrapper reaches the base as
  /// null.
  /// </summary>
  internal IWallPlacementPostProcessingServerProxy(object pNativeWrapper)
    : base(pNativeWrapper as Autodesk.Revit.Proxy.DB.Architecture.IWallPlacementPostProcessingServerNativeWrapper)
  {
  }

  internal Autodesk.Revit.Proxy.DB.Architecture.IWallPlacementPostProcessingServerNativeWrapper getProxyAsIWallPlacementPostProcessingServerBase()
  {
    // Yields null when the stored proxy is of another type.
    return this.getProxy() as Autodesk.Revit.Proxy.DB.Architecture.IWallPlacementPostProcessingServerNativeWrapper;
  }
}

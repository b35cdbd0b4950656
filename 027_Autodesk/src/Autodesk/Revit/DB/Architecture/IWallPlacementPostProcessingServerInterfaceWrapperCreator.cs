/*
 * Registers a creator in MapOfManagedWrapperCreators under the IWallPlacementPostProcessingServer
 * type, and turns objects that implement that interface into
 * IWallPlacementPostProcessingServerManagedWrapper instances. Registration happens in the private
 * constructor, so it takes a call to create(), which also keeps the instance in
 * s_managedWrapperCreator.
 */
namespace Autodesk.Revit.DB.Architecture;

internal class IWallPlacementPostProcessingServerInterfaceWrapperCreator : 
  InterfaceManagedWrapperCreator
{
  private static 
  IWallPlacementPostProcessingServerInterfaceWrapperCreator s_managedWrapperCreator;

  public static void create()
  {
    IWallPlacementPostProcessingServerInterfaceWrapperCreator.s_managedWrapperCreator = new IWallPlacementPostProcessingServerInterfaceWrapperCreator();
  }

  public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
  {
    // Any object that does not implement the interface, null included, yields null.
    return interfaceObject is IWallPlacementPostProcessingServer managedInstance ? (ProxyInterfaceBase) new IWallPlacementPostProcessingServerManagedWrapper(managedInstance) : (ProxyInterfaceBase) null;
  }

  private IWallPlacementPostProcessingServerInterfaceWrapperCreator()
  {
    MapOfManagedWrapperCreators.add(typeof (IWallPlacementPostProcessingServer), (InterfaceManagedWrapperCreator) this);
  }
}

/*
 * Registers a creator in MapOfManagedWrapperCreators under typeof(IStructuralSectionsServer),
 * which wraps implementing objects in IStructuralSectionsServerManagedWrapper. The private
 * constructor does the registration, so it happens only through create(), which also keeps the
 * instance in s_managedWrapperCreator.
 */
namespace Autodesk.Revit.DB.Structure;

internal class IStructuralSectionsServerInterfaceWrapperCreator : 
  InterfaceManagedWrapperCreator
{
  private static 
  IStructuralSectionsServerInterfaceWrapperCreator s_managedWrapperCreator;

  public static void create()
  {
    IStructuralSectionsServerInterfaceWrapperCreator.s_managedWrapperCreator = new IStructuralSectionsServerInterfaceWrapperCreator();
  }

  public override ProxyInterfaceBase createManagedWrapper(object interfaceObject)
  {
    // Objects that do not implement the interface, null included, give null.
    return interfaceObject is IStructuralSectionsServer managedInstance ? (ProxyInterfaceBase) new IStructuralSectionsServerManagedWrapper(managedInstance) : (ProxyInterfaceBase) null;
  }

  private IStructuralSectionsServerInterfaceWrapperCreator()
  {
    MapOfManagedWrapperCreators.add(typeof (IStructuralSectionsServer), (InterfaceManagedWrapperCreator) this);
  }
}

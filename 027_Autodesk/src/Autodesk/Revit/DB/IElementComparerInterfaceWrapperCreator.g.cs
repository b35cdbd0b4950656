using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB {
//
//  class IElementComparerInterfaceWrapperCreator
//
internal class IElementComparerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
{
  private static IElementComparerInterfaceWrapperCreator s_managedWrapperCreator;

  public static void create()
  {
    s_managedWrapperCreator = new IElementComparerInterfaceWrapperCreator();
  }

  public virtual ProxyInterfaceBase createManagedWrapper( object interfaceObject)
  {
    Autodesk.Revit.DB.IElementComparer interfaceImplObject = interfaceObject as Autodesk.Revit.DB.IElementComparer;
    if ((interfaceImplObject != null))
    {
      return new IElementComparerManagedWrapper(interfaceImplObject);
    }
    return null;
  }

  private IElementComparerInterfaceWrapperCreator()
  : base()
  {
    // this class is singleton, register it in SDK API (managed side)
    MapOfManagedWrapperCreators.add( typeof(IElementComparer), this);
  }
}

}

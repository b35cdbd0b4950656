using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB {
//
//  class IParamDefExternalButtonValueProviderInterfaceWrapperCreator
//
internal class IParamDefExternalButtonValueProviderInterfaceWrapperCreator : InterfaceManagedWrapperCreator
{
  private static IParamDefExternalButtonValueProviderInterfaceWrapperCreator s_managedWrapperCreator;

  public static void create()
  {
    s_managedWrapperCreator = new IParamDefExternalButtonValueProviderInterfaceWrapperCreator();
  }

  public virtual ProxyInterfaceBase createManagedWrapper( object interfaceObject)
  {
    Autodesk.Revit.DB.IParamDefExternalButtonValueProvider interfaceImplObject = interfaceObject as Autodesk.Revit.DB.IParamDefExternalButtonValueProvider;
    if ((interfaceImplObject != null))
    {
      return new IParamDefExternalButtonValueProviderManagedWrapper(interfaceImplObject);
    }
    return null;
  }

  private IParamDefExternalButtonValueProviderInterfaceWrapperCreator()
  : base()
  {
    // this class is singleton, register it in SDK API (managed side)
    MapOfManagedWrapperCreators.add( typeof(IParamDefExternalButtonValueProvider), this);
  }
}

}

using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB {
//
//  class IPerformanceAdviserRuleInterfaceWrapperCreator
//
internal class IPerformanceAdviserRuleInterfaceWrapperCreator : InterfaceManagedWrapperCreator
{
  private static IPerformanceAdviserRuleInterfaceWrapperCreator s_managedWrapperCreator;

  public static void create()
  {
    s_managedWrapperCreator = new IPerformanceAdviserRuleInterfaceWrapperCreator();
  }

  public virtual ProxyInterfaceBase createManagedWrapper( object interfaceObject)
  {
    Autodesk.Revit.DB.IPerformanceAdviserRule interfaceImplObject = interfaceObject as Autodesk.Revit.DB.IPerformanceAdviserRule;
    if ((interfaceImplObject != null))
    {
      return new IPerformanceAdviserRuleManagedWrapper(interfaceImplObject);
    }
    return null;
  }

  private IPerformanceAdviserRuleInterfaceWrapperCreator()
  : base()
  {
    // this class is singleton, register it in SDK API (managed side)
    MapOfManagedWrapperCreators.add( typeof(IPerformanceAdviserRule), this);
  }
}

}

/*
 * Registers one factory in MapOfManagedWrapperCreators under typeof(IExternalParameterServer), and
 * that factory wraps such servers in IExternalParameterServerManagedWrapper. Calling create()
 * builds the factory. Its private constructor does the registering, and the static field holds the
 * instance.
 */
namespace Autodesk.Revit.DB
{
  using System.Runtime.CompilerServices;

  using Autodesk.Revit;
  using Autodesk.Revit.Attributes;
  using Autodesk.Revit.DB;
  using Autodesk.Revit.DB.Events;
  using Autodesk.Revit.DB.ExtensibleStorage;
  using Autodesk.Revit.DB.ExternalService;
  using Autodesk.Revit.UI;
  using Autodesk.Revit.UI.Events;
  using Autodesk.Revit.UI.Selection;

  internal class IExternalParameterServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
      private static IExternalParameterServerInterfaceWrapperCreator s_managedWrapperCreator;
      public static void create()
	  {
	    s_managedWrapperCreator =  new IExternalParameterServerInterfaceWrapperCreator();
      }

      /// <summary>
      /// Returns null for null or for any object that does not implement IExternalParameterServer,
      /// so callers must expect to get no wrapper.
      /// </summary>
      public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
      {
        var wrappedInterface = interfaceObject as IExternalParameterServer;
        if (wrappedInterface != null)
        {
          return new IExternalParameterServerManagedWrapper(wrappedInterface);
        }

        return null;
      }

      private IExternalParameterServerInterfaceWrapperCreator()
      {
        MapOfManagedWrapperCreators.add(typeof(IExternalParameterServer), (InterfaceManagedWrapperCreator)this);
      }
  }
}

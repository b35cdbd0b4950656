/*
 * Registers one factory in MapOfManagedWrapperCreators under
 * typeof(IExternalResourceServerInternal), and that factory wraps such servers in
 * IExternalResourceServerInternalManagedWrapper. create() makes the instance, the private
 * constructor registers it, and the static field holds it.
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

  internal class IExternalResourceServerInternalInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
      private static IExternalResourceServerInternalInterfaceWrapperCreator s_managedWrapperCreator;
      public static void create()
	  {
	    s_managedWrapperCreator =  new IExternalResourceServerInternalInterfaceWrapperCreator();
      }

      /// <summary>
      /// An object that is null or does not implement IExternalResourceServerInternal yields null,
      /// not an exception.
      /// </summary>
      public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
      {
        var wrappedInterface = interfaceObject as IExternalResourceServerInternal;
        if (wrappedInterface != null)
        {
          return new IExternalResourceServerInternalManagedWrapper(wrappedInterface);
        }

        return null;
      }

      private IExternalResourceServerInternalInterfaceWrapperCreator()
      {
        // Registration happens in the private constructor, so the factory enters the map once
        // create() has run.
        MapOfManagedWrapperCreators.add(typeof(IExternalResourceServerInternal), (InterfaceManagedWrapperCreator)this);
      }
  }
}

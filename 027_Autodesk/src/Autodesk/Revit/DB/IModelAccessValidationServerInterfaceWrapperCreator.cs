/*
 * Registers, through create and its private constructor, a creator that wraps managed
 * IModelAccessValidationServer objects in IModelAccessValidationServerManagedWrapper. The map key
 * is typeof(IModelAccessValidationServer).
 */
using System;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {

  internal class IModelAccessValidationServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    public static void create()
    {
      s_managedWrapperCreator = new IModelAccessValidationServerInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      IModelAccessValidationServer m_wraped_interfaceObject = interfaceObject as IModelAccessValidationServer;
      {
        if ( m_wraped_interfaceObject != null )
        {
          return new IModelAccessValidationServerManagedWrapper( m_wraped_interfaceObject );
        }
      }
      // Null input, or an object that does not implement the interface, yields null.
      return null;
    }

    private IModelAccessValidationServerInterfaceWrapperCreator()
    {
      // Runs again each time create is called.
      MapOfManagedWrapperCreators.add(typeof(IModelAccessValidationServer), this);
    }

    /// <summary>
    /// Holds the creator made by create.
    /// </summary>
    static private IModelAccessValidationServerInterfaceWrapperCreator s_managedWrapperCreator;
  } // class IModelAccessValidationServerInterfaceWrapperCreator
}

/*
 * Registers a creator that wraps managed IMemberForcesServer objects in
 * IMemberForcesServerManagedWrapper. create constructs it, and the private constructor adds it to
 * MapOfManagedWrapperCreators keyed by typeof(IMemberForcesServer), so nothing is registered until
 * create runs.
 */
using System;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.Revit.DB.Structure {

  internal class IMemberForcesServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    public static void create()
    {
      s_managedWrapperCreator = new IMemberForcesServerInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      IMemberForcesServer m_wraped_interfaceObject = interfaceObject as IMemberForcesServer;
      {
        if ( m_wraped_interfaceObject != null )
        {
          return new IMemberForcesServerManagedWrapper( m_wraped_interfaceObject );
        }
      }
      // Null input, or an object that is not an IMemberForcesServer, yields null.
      return null;
    }

    private IMemberForcesServerInterfaceWrapperCreator()
    {
      // Repeated with the same key on each call to create.
      MapOfManagedWrapperCreators.add(typeof(IMemberForcesServer), this);
    }

    /// <summary>
    /// Holds the creator built by create.
    /// </summary>
    static private IMemberForcesServerInterfaceWrapperCreator s_managedWrapperCreator;
  } // class IMemberForcesServerInterfaceWrapperCreator
}

/*
 * Registers a factory that turns managed ILoadGeolocationServer implementations into
 * ILoadGeolocationServerManagedWrapper objects. Calling create builds the instance, and its
 * private constructor adds it to MapOfManagedWrapperCreators under typeof(ILoadGeolocationServer),
 * so nothing is registered until create runs.
 */
using System;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Geolocation;
using Autodesk.Revit.DB.PointClouds;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.DB.Geolocation.Services;

namespace Autodesk.Revit.DB.Geolocation.Services {

  internal class ILoadGeolocationServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    public static void create()
    {
      s_managedWrapperCreator = new ILoadGeolocationServerInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      ILoadGeolocationServer m_wraped_interfaceObject = interfaceObject as ILoadGeolocationServer;
      {
        if ( m_wraped_interfaceObject != null )
        {
          return new ILoadGeolocationServerManagedWrapper( m_wraped_interfaceObject );
        }
      }
      // Null input, or an object that does not implement ILoadGeolocationServer, gives null rather
      // than an exception.
      return null;
    }

    private ILoadGeolocationServerInterfaceWrapperCreator()
    {
      // Registration happens in the constructor, so each call to create constructs a new creator
      // and calls add again with the same key.
      MapOfManagedWrapperCreators.add(typeof(ILoadGeolocationServer), this);
    }

    /// <summary>
    /// Keeps the creator built by the latest call to create referenced.
    /// </summary>
    static private ILoadGeolocationServerInterfaceWrapperCreator s_managedWrapperCreator;
  } // class ILoadGeolocationServerInterfaceWrapperCreator
}

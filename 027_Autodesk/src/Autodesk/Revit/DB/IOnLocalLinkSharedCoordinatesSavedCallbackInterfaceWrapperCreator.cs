/*
 * Registers a factory that wraps managed IOnLocalLinkSharedCoordinatesSavedCallback objects in
 * IOnLocalLinkSharedCoordinatesSavedCallbackManagedWrapper. create builds the creator, and its
 * private constructor adds it to MapOfManagedWrapperCreators under the callback interface type, so
 * nothing is registered before create runs.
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

namespace Autodesk.Revit.DB {

  internal class IOnLocalLinkSharedCoordinatesSavedCallbackInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    public static void create()
    {
      s_managedWrapperCreator = new IOnLocalLinkSharedCoordinatesSavedCallbackInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      IOnLocalLinkSharedCoordinatesSavedCallback m_wraped_interfaceObject = interfaceObject as IOnLocalLinkSharedCoordinatesSavedCallback;
      {
        if ( m_wraped_interfaceObject != null )
        {
          return new IOnLocalLinkSharedCoordinatesSavedCallbackManagedWrapper( m_wraped_interfaceObject );
        }
      }
      // Null, or an object that does not implement the callback interface, returns null.
      return null;
    }

    private IOnLocalLinkSharedCoordinatesSavedCallbackInterfaceWrapperCreator()
    {
      // The registration lives in the constructor, so calling create again constructs another
      // creator and calls add again with the same key.
      MapOfManagedWrapperCreators.add(typeof(IOnLocalLinkSharedCoordinatesSavedCallback), this);
    }

    /// <summary>
    /// Keeps the most recently created creator referenced.
    /// </summary>
    static private IOnLocalLinkSharedCoordinatesSavedCallbackInterfaceWrapperCreator s_managedWrapperCreator;
  } // class IOnLocalLinkSharedCoordinatesSavedCallbackInterfaceWrapperCreator
}

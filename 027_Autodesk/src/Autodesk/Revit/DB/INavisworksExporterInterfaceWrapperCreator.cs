/*
 * Creator that wraps managed INavisworksExporter objects in INavisworksExporterManagedWrapper for
 * the proxy layer. create constructs it, and the private constructor adds it to
 * MapOfManagedWrapperCreators keyed by typeof(INavisworksExporter), so nothing is registered until
 * create runs.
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

  internal class INavisworksExporterInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    public static void create()
    {
      s_managedWrapperCreator = new INavisworksExporterInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      INavisworksExporter m_wraped_interfaceObject = interfaceObject as INavisworksExporter;
      {
        if ( m_wraped_interfaceObject != null )
        {
          return new INavisworksExporterManagedWrapper( m_wraped_interfaceObject );
        }
      }
      // Null is returned for null input, or for an object that is not an INavisworksExporter.
      return null;
    }

    private INavisworksExporterInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(INavisworksExporter), this);
    }

    /// <summary>
    /// Holds the creator built by the latest create call.
    /// </summary>
    static private INavisworksExporterInterfaceWrapperCreator s_managedWrapperCreator;
  } // class INavisworksExporterInterfaceWrapperCreator
}

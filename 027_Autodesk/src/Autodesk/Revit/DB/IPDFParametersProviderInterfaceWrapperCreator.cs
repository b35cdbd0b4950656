/*
 * Registers a creator that wraps managed IPDFParametersProvider objects in
 * IPDFParametersProviderManagedWrapper. create constructs it, and the private constructor adds it
 * to MapOfManagedWrapperCreators keyed by typeof(IPDFParametersProvider), so registration depends
 * on create being called.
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

  internal class IPDFParametersProviderInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    public static void create()
    {
      s_managedWrapperCreator = new IPDFParametersProviderInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      IPDFParametersProvider m_wraped_interfaceObject = interfaceObject as IPDFParametersProvider;
      {
        if ( m_wraped_interfaceObject != null )
        {
          return new IPDFParametersProviderManagedWrapper( m_wraped_interfaceObject );
        }
      }
      // Null input, or an object that is not an IPDFParametersProvider, yields null.
      return null;
    }

    private IPDFParametersProviderInterfaceWrapperCreator()
    {
      // Repeated with the same key on each call to create.
      MapOfManagedWrapperCreators.add(typeof(IPDFParametersProvider), this);
    }

    /// <summary>
    /// Holds the creator made by create.
    /// </summary>
    static private IPDFParametersProviderInterfaceWrapperCreator s_managedWrapperCreator;
  } // class IPDFParametersProviderInterfaceWrapperCreator
}

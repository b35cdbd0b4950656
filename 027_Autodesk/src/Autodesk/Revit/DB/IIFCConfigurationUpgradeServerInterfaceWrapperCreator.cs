/*
 * Creator registered in MapOfManagedWrapperCreators for IIFCConfigurationUpgradeServer;
 * createManagedWrapper wraps matching objects in IIFCConfigurationUpgradeServerManagedWrapper.
 * Calling create constructs the instance, and the private constructor performs the registration.
 */
using System;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.Revit.DB {

  internal class IIFCConfigurationUpgradeServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    public static void create()
    {
      s_managedWrapperCreator = new IIFCConfigurationUpgradeServerInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      IIFCConfigurationUpgradeServer m_wraped_interfaceObject = interfaceObject as IIFCConfigurationUpgradeServer;
      {
        if ( m_wraped_interfaceObject != null )
        {
          return new IIFCConfigurationUpgradeServerManagedWrapper( m_wraped_interfaceObject );
        }
      }
      // Returns null for null, or for an object that does not implement the interface.
      return null;
    }

    private IIFCConfigurationUpgradeServerInterfaceWrapperCreator()
    {
      // Repeated on every call to create, since a new creator is constructed each time.
      MapOfManagedWrapperCreators.add(typeof(IIFCConfigurationUpgradeServer), this);
    }

    /// <summary>
    /// Holds the creator made by create.
    /// </summary>
    static private IIFCConfigurationUpgradeServerInterfaceWrapperCreator s_managedWrapperCreator;
  } // class IIFCConfigurationUpgradeServerInterfaceWrapperCreator
}

/*
 * Factory, registered in MapOfManagedWrapperCreators under IGetLocalPathForOpenCallback, that
 * wraps managed callbacks in IGetLocalPathForOpenCallbackManagedWrapper. create has to run for
 * registration to happen, because the private constructor performs the add.
 */
using System;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.DB {

  internal class IGetLocalPathForOpenCallbackInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    public static void create()
    {
      s_managedWrapperCreator = new IGetLocalPathForOpenCallbackInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      IGetLocalPathForOpenCallback m_wraped_interfaceObject = interfaceObject as IGetLocalPathForOpenCallback;
      {
        if ( m_wraped_interfaceObject != null )
        {
          return new IGetLocalPathForOpenCallbackManagedWrapper( m_wraped_interfaceObject );
        }
      }
      // Null or non-matching input returns null.
      return null;
    }

    private IGetLocalPathForOpenCallbackInterfaceWrapperCreator()
    {
      // Each call to create repeats this add with the same key.
      MapOfManagedWrapperCreators.add(typeof(IGetLocalPathForOpenCallback), this);
    }

    /// <summary>
    /// Holds the creator built by create.
    /// </summary>
    static private IGetLocalPathForOpenCallbackInterfaceWrapperCreator s_managedWrapperCreator;
  } // class IGetLocalPathForOpenCallbackInterfaceWrapperCreator
}

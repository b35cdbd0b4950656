/*
 * Registers a creator under the ICustomFieldProperties type that wraps managed
 * ICustomFieldProperties objects in ICustomFieldPropertiesManagedWrapper; create must run before
 * the registration exists.
 */
using System;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Manages the ICustomFieldPropertiesManagedWrapper
  /// </summary>
  internal class ICustomFieldPropertiesInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    /// <summary>
    /// Keeps the created instance referenced after create returns.
    /// </summary>
    static private ICustomFieldPropertiesInterfaceWrapperCreator s_managedWrapperCreator;

    /// <summary>
    /// Each call builds and registers a new instance and replaces this field.
    /// </summary>
    public static void create()
    {
      s_managedWrapperCreator = new ICustomFieldPropertiesInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      ICustomFieldProperties typedObject = interfaceObject as ICustomFieldProperties;
      // Objects that do not implement ICustomFieldProperties, including null, yield null rather
      // than a wrapper.
      return typedObject == null ? (ProxyInterfaceBase)null : (ProxyInterfaceBase)new ICustomFieldPropertiesManagedWrapper(typedObject);
    }

    private ICustomFieldPropertiesInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(ICustomFieldProperties), this);
    }
    static ICustomFieldPropertiesInterfaceWrapperCreator()
    {
    }
  }
}

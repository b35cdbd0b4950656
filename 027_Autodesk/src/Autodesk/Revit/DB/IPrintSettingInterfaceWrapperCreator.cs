/*
 * Supplies IPrintSettingManagedWrapper objects for IPrintSetting implementations. create() builds
 * the static instance, and its private constructor registers it in MapOfManagedWrapperCreators
 * under typeof(IPrintSetting). createManagedWrapper wraps an object that implements the interface
 * and returns null for other objects or for null.
 */
namespace Autodesk.Revit.DB
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IPrintSettingInterfaceWrapperCreator
  /// </summary>
  internal class IPrintSettingInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    static IPrintSettingInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      s_managedWrapperCreator = new IPrintSettingInterfaceWrapperCreator();
    }

    /// <summary>
    /// createManagedWrapper
    /// </summary>
    public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      // An 'as' cast, so a non-matching object yields null rather than throwing.
      Autodesk.Revit.DB.IPrintSetting printSettingObj = interfaceObject as Autodesk.Revit.DB.IPrintSetting;
      if (null != printSettingObj)
      {
        return new IPrintSettingManagedWrapper(printSettingObj);
      }

      return null;
    }

    /// <summary>
    /// IPrintSettingInterfaceWrapperCreator
    /// </summary>
    private IPrintSettingInterfaceWrapperCreator()
    {

      global::Autodesk.Revit.DB.MapOfManagedWrapperCreators.add(typeof(global::Autodesk.Revit.DB.IPrintSetting), this);
    }

  }// end of class IPrintSettingInterfaceWrapperCreator
}// end of namespace Autodesk.Revit.DB

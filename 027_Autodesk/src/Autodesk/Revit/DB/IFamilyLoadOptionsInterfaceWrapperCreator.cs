/*
 * Builds IFamilyLoadOptionsManagedWrapper objects for objects that implement IFamilyLoadOptions.
 * create() constructs the instance, and its private constructor registers it with
 * MapOfManagedWrapperCreators under an interface type key. createManagedWrapper then wraps a
 * matching object, or returns null for any other object and for null input.
 */
namespace Autodesk.Revit.DB
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IFamilyLoadOptionsInterfaceWrapperCreator
  /// </summary>
  internal class IFamilyLoadOptionsInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    static IFamilyLoadOptionsInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      // Each call builds a fresh instance, which registers itself again, and overwrites the static
      // reference.
      s_managedWrapperCreator = new IFamilyLoadOptionsInterfaceWrapperCreator();
    }

    /// <summary>
    /// createManagedWrapper
    /// </summary>
    public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      global::Autodesk.Revit.IFamilyLoadOptions familyLoadOptionsObj = interfaceObject as global::Autodesk.Revit.IFamilyLoadOptions;
      if (null != familyLoadOptionsObj)
      {
        return new IFamilyLoadOptionsManagedWrapper(familyLoadOptionsObj);
      }

      return null;
    }

    /// <summary>
    /// IFamilyLoadOptionsInterfaceWrapperCreator
    /// </summary>
    private IFamilyLoadOptionsInterfaceWrapperCreator()
    {

      global::Autodesk.Revit.DB.MapOfManagedWrapperCreators.add(typeof(global::IFamilyLoadOptions), this);
    }

  }// end of class IFamilyLoadOptionsInterfaceWrapperCreator
}// end of namespace Autodesk.Revit.DB

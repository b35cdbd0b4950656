/*
 * Supplies IViewSheetSetManagedWrapper objects for IViewSheetSet implementations. create() builds
 * the static instance, and its private constructor registers it in MapOfManagedWrapperCreators
 * under typeof(IViewSheetSet). createManagedWrapper wraps an object that implements the interface
 * and returns null for any other object or for null.
 */
namespace Autodesk.Revit.DB
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IViewSheetSetInterfaceWrapperCreator
  /// </summary>
  internal class IViewSheetSetInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    static IViewSheetSetInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      s_managedWrapperCreator = new IViewSheetSetInterfaceWrapperCreator();
    }

    /// <summary>
    /// createManagedWrapper
    /// </summary>
    public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      // An 'as' cast, so a non-matching object yields null rather than throwing.
      Autodesk.Revit.DB.IViewSheetSet viewSheetSetObj = interfaceObject as Autodesk.Revit.DB.IViewSheetSet;
      if (null != viewSheetSetObj)
      {
        return new IViewSheetSetManagedWrapper(viewSheetSetObj);
      }

      return null;
    }

    /// <summary>
    /// IViewSheetSetInterfaceWrapperCreator
    /// </summary>
    private IViewSheetSetInterfaceWrapperCreator()
    {

      global::Autodesk.Revit.DB.MapOfManagedWrapperCreators.add(typeof(global::Autodesk.Revit.DB.IViewSheetSet), this);
    }

  }// end of class IViewSheetSetInterfaceWrapperCreator
}// end of namespace Autodesk.Revit.DB

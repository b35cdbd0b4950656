/*
 * Supplies IPointSetIteratorManagedWrapper objects for IPointSetIterator implementations. create()
 * builds the static instance, and its private constructor registers it in
 * MapOfManagedWrapperCreators under typeof(IPointSetIterator). createManagedWrapper wraps an
 * object that implements the interface and returns null for other objects or for null input.
 */
namespace Autodesk.Revit.DB.PointClouds
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IPointSetIteratorInterfaceWrapperCreator
  /// </summary>
  internal class IPointSetIteratorInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    static IPointSetIteratorInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      // Each call builds a new instance, which registers itself again, and replaces the static
      // reference.
      s_managedWrapperCreator = new IPointSetIteratorInterfaceWrapperCreator();
    }

    /// <summary>
    /// createManagedWrapper
    /// </summary>
    public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      Autodesk.Revit.DB.PointClouds.IPointSetIterator pointSetIteratorObj = interfaceObject as Autodesk.Revit.DB.PointClouds.IPointSetIterator;
      if (null != pointSetIteratorObj)
      {
        return new IPointSetIteratorManagedWrapper(pointSetIteratorObj);
      }

      return null;
    }

    /// <summary>
    /// IPointSetIteratorInterfaceWrapperCreator
    /// </summary>
    private IPointSetIteratorInterfaceWrapperCreator()
    {

      global::Autodesk.Revit.DB.MapOfManagedWrapperCreators.add(typeof(global::Autodesk.Revit.DB.PointClouds.IPointSetIterator), this);
    }

  }// end of class IPointSetIteratorInterfaceWrapperCreator
}// end of namespace Autodesk.Revit.DB.PointClouds

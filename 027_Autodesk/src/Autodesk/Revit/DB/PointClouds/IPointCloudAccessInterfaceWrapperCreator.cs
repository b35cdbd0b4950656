/*
 * Supplies IPointCloudAccessManagedWrapper objects for IPointCloudAccess implementations. create()
 * builds the static instance, and its private constructor registers it in
 * MapOfManagedWrapperCreators under typeof(IPointCloudAccess). createManagedWrapper wraps an
 * object that implements the interface and returns null for other objects or for null input.
 */
namespace Autodesk.Revit.DB.PointClouds
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IPointCloudAccessInterfaceWrapperCreator
  /// </summary>
  internal class IPointCloudAccessInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    static IPointCloudAccessInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      // Each call builds a new instance, which registers itself again, and replaces the static
      // reference.
      s_managedWrapperCreator = new IPointCloudAccessInterfaceWrapperCreator();
    }

    /// <summary>
    /// createManagedWrapper
    /// </summary>
    public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      Autodesk.Revit.DB.PointClouds.IPointCloudAccess pointCloudAccessObj = interfaceObject as Autodesk.Revit.DB.PointClouds.IPointCloudAccess;
      if (null != pointCloudAccessObj)
      {
        return new IPointCloudAccessManagedWrapper(pointCloudAccessObj);
      }

      return null;
    }

    /// <summary>
    /// IPointCloudAccessInterfaceWrapperCreator
    /// </summary>
    private IPointCloudAccessInterfaceWrapperCreator()
    {

      global::Autodesk.Revit.DB.MapOfManagedWrapperCreators.add(typeof(global::Autodesk.Revit.DB.PointClouds.IPointCloudAccess), this);
    }

  }// end of class IPointCloudAccessInterfaceWrapperCreator
}// end of namespace Autodesk.Revit.DB.PointClouds

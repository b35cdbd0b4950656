/*
 * Supplies IPointCloudEngineManagedWrapper objects for IPointCloudEngine implementations. create()
 * builds the static instance, and its private constructor registers it in
 * MapOfManagedWrapperCreators under typeof(IPointCloudEngine). createManagedWrapper wraps an
 * object that implements the interface and returns null for other objects or for null input.
 */
namespace Autodesk.Revit.DB.PointClouds
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IPointCloudEngineInterfaceWrapperCreator
  /// </summary>
  internal class IPointCloudEngineInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    static IPointCloudEngineInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      // Each call builds a new instance, which registers itself again, and replaces the static
      // reference.
      s_managedWrapperCreator = new IPointCloudEngineInterfaceWrapperCreator();
    }

    /// <summary>
    /// createManagedWrapper
    /// </summary>
    public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      Autodesk.Revit.DB.PointClouds.IPointCloudEngine pointCloudEngineObj = interfaceObject as Autodesk.Revit.DB.PointClouds.IPointCloudEngine;
      if (null != pointCloudEngineObj)
      {
        return new IPointCloudEngineManagedWrapper(pointCloudEngineObj);
      }

      return null;
    }

    /// <summary>
    /// IPointCloudEngineInterfaceWrapperCreator
    /// </summary>
    private IPointCloudEngineInterfaceWrapperCreator()
    {

      global::Autodesk.Revit.DB.MapOfManagedWrapperCreators.add(typeof(global::Autodesk.Revit.DB.PointClouds.IPointCloudEngine), this);
    }

  }// end of class IPointCloudEngineInterfaceWrapperCreator
}// end of namespace Autodesk.Revit.DB.PointClouds

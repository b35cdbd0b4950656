/*
 * Lets the proxy layer call a managed IPointCloudEngine through IPointCloudEngineBase.
 * CreatePointCloudAccess passes the identifier string unchanged to the implementation and converts
 * the returned IPointCloudAccess into a proxy access object. Free is forwarded as it is, and
 * GC.KeepAlive keeps the wrapper alive across each managed call.
 */
namespace Autodesk.Revit.DB.PointClouds
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IPointCloudEngineManagedWrapper
  /// </summary>
  internal class IPointCloudEngineManagedWrapper : global::Autodesk.Revit.Proxy.DB.PointClouds.IPointCloudEngineBase
  {
    protected IPointCloudEngine m_managedInstance;
    /// <summary>
    /// IPointCloudEngineManagedWrapper
    /// </summary>
    internal IPointCloudEngineManagedWrapper(IPointCloudEngine managedInstance)
    {

      m_managedInstance = managedInstance;

    }

    /// <summary>
    /// CreatePointCloudAccess
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.PointClouds.IPointCloudAccessBase CreatePointCloudAccess(System.String identifier)
    {
      global::Autodesk.Revit.Proxy.DB.PointClouds.IPointCloudAccessBase webmilRetVal = null;
      Autodesk.Revit.DB.PointClouds.IPointCloudAccess webmilParam1 = m_managedInstance.CreatePointCloudAccess(identifier);
      webmilRetVal = null;
      // Module1.byhb receives the managed access and a null-seeded ref local; the local it leaves,
      // possibly null, is returned.
      Module1.byhb(webmilParam1, ref webmilRetVal);
      System.GC.KeepAlive(this);
      return webmilRetVal;
    }


    /// <summary>
    /// Free
    /// </summary>
    public virtual void Free()
    {
      m_managedInstance.Free();
      System.GC.KeepAlive(this);
    }

    internal IPointCloudEngine getManagedIPointCloudEngine() { return m_managedInstance; }
  }// end of class IPointCloudEngineManagedWrapper
}// end of namespace Autodesk.Revit.DB.PointClouds

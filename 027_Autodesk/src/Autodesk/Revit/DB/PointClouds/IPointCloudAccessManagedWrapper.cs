/*
 * Lets the proxy layer call a managed IPointCloudAccess through IPointCloudAccessBase. Each method
 * converts proxy arguments to managed ones, calls the wrapped instance and converts the result
 * back. It then calls GC.KeepAlive so the wrapper stays reachable until the managed call returns.
 * Filters and view ids go through Module1.bzcz and Module1.bgrt into null-seeded locals, iterator
 * results go back through Module1.byhe, and geometry results are unwrapped with getProxy.
 * getManagedIPointCloudAccess returns the wrapped instance.
 */
namespace Autodesk.Revit.DB.PointClouds
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IPointCloudAccessManagedWrapper
  /// </summary>
  internal class IPointCloudAccessManagedWrapper : global::Autodesk.Revit.Proxy.DB.PointClouds.IPointCloudAccessBase
  {
    protected IPointCloudAccess m_managedInstance;
    /// <summary>
    /// IPointCloudAccessManagedWrapper
    /// </summary>
    internal IPointCloudAccessManagedWrapper(IPointCloudAccess managedInstance)
    {

      m_managedInstance = managedInstance;

    }

    /// <summary>
    /// GetUnitsToFeetConversionFactor
    /// </summary>
    public virtual System.Double GetUnitsToFeetConversionFactor()
    {
      System.Double webmilRetVal = m_managedInstance.GetUnitsToFeetConversionFactor();
      System.GC.KeepAlive(this);
      return webmilRetVal;
    }


    /// <summary>
    /// CreatePointSetIterator
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.PointClouds.IPointSetIteratorBase CreatePointSetIterator(global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy rFilter, System.Double density, global::Autodesk.Revit.Proxy.DB.ElementIdProxy viewId)
    {
      global::Autodesk.Revit.Proxy.DB.PointClouds.IPointSetIteratorBase webmilRetVal;
      Autodesk.Revit.DB.ElementId webmilParam2 = null;
      // Zero-initialize
      webmilRetVal = null;
      Autodesk.Revit.DB.PointClouds.PointCloudFilter webmilParam0 = null;
      // Module1.bzcz gets the proxy filter and the null local by ref; the local it leaves is what
      // the implementation receives as the filter.
      Module1.bzcz(rFilter, ref webmilParam0);
      webmilParam2 = null;
      // The view id follows the same pattern through Module1.bgrt; if that call leaves the local
      // null, the implementation gets a null ElementId.
      Module1.bgrt(viewId, ref webmilParam2);
      webmilRetVal = null;
      // The managed iterator is passed to Module1.byhe with a null-seeded ref local, and that
      // local is returned as the proxy iterator.
      Module1.byhe(m_managedInstance.CreatePointSetIterator(webmilParam0, density, webmilParam2), ref webmilRetVal);
      System.GC.KeepAlive(this);
      return webmilRetVal;
    }

    /// <summary>
    /// CreatePointSetIterator
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.PointClouds.IPointSetIteratorBase CreatePointSetIterator(global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy rFilter, global::Autodesk.Revit.Proxy.DB.ElementIdProxy viewId)
    {
      global::Autodesk.Revit.Proxy.DB.PointClouds.IPointSetIteratorBase webmilRetVal;
      Autodesk.Revit.DB.ElementId webmilParam1 = null;
      // Zero-initialize
      webmilRetVal = null;
      Autodesk.Revit.DB.PointClouds.PointCloudFilter webmilParam0 = null;
      Module1.bzcz(rFilter, ref webmilParam0);
      webmilParam1 = null;
      Module1.bgrt(viewId, ref webmilParam1);
      webmilRetVal = null;
      // Uses the same conversions as the overload with density, but calls the two-argument managed
      // overload.
      Module1.byhe(m_managedInstance.CreatePointSetIterator(webmilParam0, webmilParam1), ref webmilRetVal);
      System.GC.KeepAlive(this);
      return webmilRetVal;
    }


    /// <summary>
    /// ReadPoints
    /// </summary>
    public virtual System.Int32 ReadPoints(global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy rFilter, global::Autodesk.Revit.Proxy.DB.ElementIdProxy viewId, System.IntPtr buffer, System.Int32 nBufferSize)
    {
      System.IntPtr webmilParam2;
      Autodesk.Revit.DB.ElementId webmilParam1 = null;
      Autodesk.Revit.DB.PointClouds.PointCloudFilter webmilParam0 = null;
      Module1.bzcz(rFilter, ref webmilParam0);
      webmilParam1 = null;
      Module1.bgrt(viewId, ref webmilParam1);
      // Zero-initialize
      webmilParam2 = default(System.IntPtr);
      // The raw buffer pointer and nBufferSize pass through unchanged. The wrapper neither checks
      // nor copies the buffer, and it returns whatever Int32 the implementation gives.
      webmilParam2 = buffer;
      System.Int32 webmilRetVal = m_managedInstance.ReadPoints(webmilParam0, webmilParam1, webmilParam2, nBufferSize);
      System.GC.KeepAlive(this);
      return webmilRetVal;
    }


    /// <summary>
    /// GetOffset
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.XYZProxy GetOffset()
    {
      Autodesk.Revit.DB.XYZ webmilRetVal = m_managedInstance.GetOffset();
      global::Autodesk.Revit.Proxy.DB.XYZProxy webmilParam1;
      if (null == webmilRetVal)
      {
        webmilParam1 = null;
      }
      else
      {
        // A null offset stays null; otherwise the XYZ's proxy is returned instead of the managed
        // object. GetExtent follows the same rule for Outline.
        webmilParam1 = webmilRetVal.getProxy();
      }
      System.GC.KeepAlive(this);
      return webmilParam1;
    }

    /// <summary>
    /// GetExtent
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.OutlineProxy GetExtent()
    {
      Autodesk.Revit.DB.Outline webmilRetVal = m_managedInstance.GetExtent();
      global::Autodesk.Revit.Proxy.DB.OutlineProxy webmilParam1;
      if (null == webmilRetVal)
      {
        webmilParam1 = null;
      }
      else
      {
        webmilParam1 = webmilRetVal.getProxy();
      }
      System.GC.KeepAlive(this);
      return webmilParam1;
    }


    /// <summary>
    /// GetName
    /// </summary>
    public virtual System.String GetName()
    {
      System.String webmilRetVal = m_managedInstance.GetName();
      System.GC.KeepAlive(this);
      return webmilRetVal;
    }


    /// <summary>
    /// GetColorEncoding
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorEncodingProxy GetColorEncoding()
    {
      // An explicit enum cast from the managed color encoding, so the value maps by its underlying
      // integer.
      global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorEncodingProxy webmilRetVal = (global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorEncodingProxy)(m_managedInstance.GetColorEncoding());
      System.GC.KeepAlive(this);
      return webmilRetVal;
    }


    /// <summary>
    /// Free
    /// </summary>
    public virtual void Free()
    {
      // Forwards Free to the implementation; the wrapper holds no other state to release.
      m_managedInstance.Free();
      System.GC.KeepAlive(this);
    }

    internal IPointCloudAccess getManagedIPointCloudAccess() { return m_managedInstance; }
  }// end of class IPointCloudAccessManagedWrapper
}// end of namespace Autodesk.Revit.DB.PointClouds

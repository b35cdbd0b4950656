/*
 * Lets the proxy layer drive a managed IPointSetIterator through IPointSetIteratorBase. ReadPoints
 * and Free are forwarded to the wrapped instance, and each is followed by GC.KeepAlive so the
 * wrapper is not collected during the call. getManagedIPointSetIterator returns that instance.
 */
namespace Autodesk.Revit.DB.PointClouds
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IPointSetIteratorManagedWrapper
  /// </summary>
  internal class IPointSetIteratorManagedWrapper : global::Autodesk.Revit.Proxy.DB.PointClouds.IPointSetIteratorBase
  {
    protected IPointSetIterator m_managedInstance;
    /// <summary>
    /// IPointSetIteratorManagedWrapper
    /// </summary>
    internal IPointSetIteratorManagedWrapper(IPointSetIterator managedInstance)
    {

      m_managedInstance = managedInstance;

    }

    /// <summary>
    /// Free
    /// </summary>
    public virtual void Free()
    {
      m_managedInstance.Free();
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// ReadPoints
    /// </summary>
    public virtual System.Int32 ReadPoints(System.IntPtr buffer, System.Int32 bufferSize)
    {
      System.IntPtr webmilParam0;
      // Zero-initialize
      webmilParam0 = default(System.IntPtr);
      // The buffer pointer and bufferSize pass through unchanged; the wrapper does no bounds
      // checking and returns the implementation's Int32 as it is.
      webmilParam0 = buffer;
      System.Int32 webmilRetVal = m_managedInstance.ReadPoints(webmilParam0, bufferSize);
      System.GC.KeepAlive(this);
      return webmilRetVal;
    }


    internal IPointSetIterator getManagedIPointSetIterator() { return m_managedInstance; }
  }// end of class IPointSetIteratorManagedWrapper
}// end of namespace Autodesk.Revit.DB.PointClouds

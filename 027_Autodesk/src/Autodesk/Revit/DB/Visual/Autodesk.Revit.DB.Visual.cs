using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Visual
{
/// <summary>
/// Provides ability to access and traverse the structure of an asset property.
/// </summary>
/// <remarks>
/// <para>Provides ability to access and traverse the structure of an asset property. AssetProperty can be downcasted to its actual asset property sub-types.</para>
/// </remarks>
public partial class AssetProperty : System.IDisposable
{
  #region Delegate Support
  /// <summary>
  /// Null when the internal constructor receives something other than an AssetPropertyProxy.
  /// </summary>
  internal Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy m_proxy;
  #endregion 

  #region Internal Constructor
  internal AssetProperty(object proxy)
  {
      m_proxy = proxy as Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy;
  }
  #endregion 

  #region Dispose
  /// <summary>
  /// Implement the finalize safety mechanism for cleaning up unmanaged resources.
  /// </summary>
  ~AssetProperty()
  {
    // The finalizer passes false, so the proxy is not disposed from the finalizer thread.
    Dispose(false);
  }

  /// <summary>
  /// Releases the resources held by this <see cref="AssetProperty"/>.
  /// </summary>
  public void Dispose()
  {
    Dispose(true);
    System.GC.SuppressFinalize(this);
    System.GC.KeepAlive(this);
  }

  /// <summary>
  /// Releases resources either on an explicit dispose call or on finalization.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      ReleasePInvokeResources();
    }
    else
    {
      ReleaseFinalizedResources();
    }
  }

  /// <summary>
  /// Release unmanaged resources and perform other cleanup operations before the
  /// <see cref="AssetProperty"/> is reclaimed by garbage collection.
  /// </summary>
  private void ReleasePInvokeResources()
  {
    ReleaseUnmanagedResources(true);

    // now suppress the finalization step and do nothing...
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases unmanaged resources when the object is finalized.
  /// </summary>
  private void ReleaseFinalizedResources()
  {
    this.ReleaseUnmanagedResources(false);
  }

  /// <summary>
  /// Implement the dispose-able pattern for reliable cleanup.
  /// </summary>
  protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // Only an explicit Dispose releases the proxy; disposing again repeats the proxy's Dispose
    // call.
    if (disposing)
    {
      // dispose of the managed resources by getting the AssetProperty member to Dispose itself.
        {
          if (m_proxy != null)
            m_proxy.Dispose();
        }
    }
    System.GC.KeepAlive(this);
  }
  #endregion // Dispose

  #region Public Properties
  /// <summary>
  /// Name of the value.
  /// </summary>
  public unsafe string Name
  {
    get
    { 
      // The name is copied from the native buffer into a managed string, so the result remains
      // valid after this object is disposed.
      string ret = new string(NativeModule.GetStringBuffer( NativeModule.GetPropertyName((global::AProperty*)getProxyAsAssetPropertyProxy().getNativeObjectAsAProperty())));
      // Keeps this object, and therefore its native property, alive until the copy has finished.
      System.GC.KeepAlive(this);
      return ret;
    }
  }
  /// <summary>
  /// Validates internal data of asset property element.
  /// </summary>
  public  bool IsValidObject
  {
    [return:MarshalAs(UnmanagedType.U1)]
    get
    {
        bool ret = m_proxy.IsValidObject;
        System.GC.KeepAlive(this);
        return ret;
    }
  }
  #endregion // Public Properties

  #region Internal Methods
  internal Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy getProxy()
  {
    return m_proxy;
  }
  #endregion // Internal Methods

  internal Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy getProxyAsAssetPropertyProxy()
  {
      return m_proxy;
  }
}
}

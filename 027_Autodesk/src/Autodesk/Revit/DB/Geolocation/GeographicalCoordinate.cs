using System;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.Geolocation;

namespace Autodesk.Revit.DB.Geolocation
{
    using GeographicalCoordinateProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.GeographicalCoordinateProxy;
  /// <summary>
  /// Represents geographical coordinates based on the World Geodetic Survey in 1984 standard.
  /// </summary>
  internal class GeographicalCoordinate : IDisposable
  {
    /// <summary>
    /// Handle to the native proxy. It stays null when the wrapping constructor receives an object
    /// of another type.
    /// </summary>
    internal GeographicalCoordinateProxy m_proxy;

    /// <summary>
    /// Wraps an existing proxy. The 'as' cast gives null instead of throwing when the object is not
    /// a GeographicalCoordinateProxy.
    /// </summary>
    internal GeographicalCoordinate(Object proxy) {
      m_proxy = proxy as GeographicalCoordinateProxy;
    }

    /// <summary>
    /// Creates a new instance of geographic coordinate.
    /// </summary>
    internal GeographicalCoordinate(double latitude, double longitude, double ellipsoidHeight)
    {
      // All three values are passed to the native side unchanged. No range check on latitude or
      // longitude happens in this wrapper.
      m_proxy = ProxyHelpers.MakeGeographicalCoordinateProxyWithSmartAutoRelease(latitude, longitude, ellipsoidHeight);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// The explicit Dispose method can be called to free both managed and unmanaged resources associated with this GeographicalCoordinate object.
    /// </summary>
    private void InternalDispose()
    {
       ReleaseUnmanagedResources(true);  // Release unmanaged memory.
       GC.SuppressFinalize(this); // Indicates that the instance has been disposed.
    }
   /// <summary>
   /// Finalizes an instance of the GeographicalCoordinate class.
   /// </summary>
    private void InternalFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// A Boolean value indicating whether this function is called from the IDisposable.Dispose method.
    /// Passing true causes both managed and unmanaged resources to be released, while false releases only unmanaged resources.
    /// </param>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
      // Only an explicit Dispose touches the proxy. From the finalizer the proxy may already have
      // been finalized itself, so it is left alone.
      if (disposing)
      {
        // Release COM objects here.
        GeographicalCoordinateProxy tempVar = m_proxy;
        // A null handle is skipped, so disposing a wrapper built from a mismatched object does not
        // throw.
        if (tempVar != null)
        {
          tempVar.Dispose();
        }
      }
      // Keeps this wrapper reachable until the release work above has finished.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Checks if the object handle is valid. If not, managed or unmanaged memory has been disposed.
    /// </summary>
    public bool IsValidObject
    {
      get
      {
        // KeepAlive below stops the finalizer from running while the proxy is being queried.
        bool retVal = m_proxy.IsValidObject;
        GC.KeepAlive(this);
        return retVal;
      }
    }


    internal GeographicalCoordinateProxy getProxy()
    {
      return m_proxy;
    }

    internal GeographicalCoordinateProxy getProxyAsGeographicalCoordinateProxy()
    {
      return m_proxy;
    }

    /// <summary>
    /// Releases the resources either explicitly or from the finalizer.
    /// </summary>
    /// <param name="disposing">True when called from Dispose, false when called from the finalizer.</param>
    protected virtual void Dispose(bool disposing)
    {
      // True releases the proxy and suppresses finalization. False, the finalizer path, releases
      // nothing managed.
      if (disposing)
      {
        InternalDispose();
      }
      else
      {
        InternalFinalize();
      }
    }

    /// <summary>
    /// Frees both managed and unmanaged resources associated with this GeographicalCoordinate object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // InternalDispose has already suppressed finalization. Calling it again has no further
      // effect.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Finalizer.
    /// </summary>
    ~GeographicalCoordinate()
    {
      Dispose(false);
    }
 
  }
}

/*
 * Wraps a cloud external data proxy as an IExternalData object, forwarding the validity check to
 * the proxy and disposing the proxy when this wrapper is disposed. The proxy arrives as an untyped
 * object and is kept in m_proxy, which the accessor methods return unchanged.
 */
using System;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit
{
  internal class CloudExternalData : global::Autodesk.Revit.DB.ExternalService.IExternalData, IDisposable
  {
    #region Methods

    internal global::Autodesk.Revit.Proxy.CloudExternalDataProxy m_proxy = null;

    internal CloudExternalData(
      object proxy)
    {
      // The "as" cast gives null instead of throwing when proxy is null or of another type.
      this.m_proxy = proxy as global::Autodesk.Revit.Proxy.CloudExternalDataProxy;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Is this object valid.
    /// </summary>
    public bool IsValidObject
    {
      get { return m_proxy.IsValidObject; }
    }

    internal global::Autodesk.Revit.Proxy.CloudExternalDataProxy getProxy()
    {
      return m_proxy;
    }

    internal global::Autodesk.Revit.Proxy.CloudExternalDataProxy getProxyAsCloudExternalDataProxy()
    {
      return (global::Autodesk.Revit.Proxy.CloudExternalDataProxy)m_proxy;
    }

    #endregion

    #region IExternalData Members

    private void ReleaseAllResources()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void ReleaseOnFinalize()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Nothing is released when disposing is false; otherwise the proxy is disposed only if it
    /// implements IDisposable.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources(
      bool disposing)
    {
      if (disposing)
      {
        IDisposable disposable = this.m_proxy as IDisposable;
        if (disposable != null)
        {
            disposable.Dispose();
        }
      }
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(
      bool disposing)
    {
      // Both branches pass the flag through unchanged.
      if (disposing)
      {
        this.ReleaseUnmanagedResources(true);
      }
      else
      {
        this.ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Finalization is suppressed because the proxy has just been released.
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}

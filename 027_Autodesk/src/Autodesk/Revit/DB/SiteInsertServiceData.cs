/*
 * Internal wrapper around a SiteInsertServiceDataProxy whose only constructor adopts an existing
 * proxy object. Module1.ccxg in ISiteInsertServerManagedWrapper yields instances of this type.
 * Validity checks read the proxy directly. Disposal goes from the public Dispose through
 * Dispose(true) to ReleaseUnmanagedResources(true), which disposes the proxy.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Runtime.InteropServices;
  
  internal class SiteInsertServiceData : System.IDisposable
  {
      internal Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy m_proxy;
      
      internal SiteInsertServiceData(object proxy)
      {
          // A null or differently typed argument leaves m_proxy null through the as cast.
          this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy;
      }
      
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy managedProxy;
              managedProxy = this.m_proxy;
              // The null check lets such a wrapper be disposed safely.
              if ((managedProxy != null))
              {
                  managedProxy.Dispose();
              }
              
          }
          
          System.GC.KeepAlive(this);
      }
      
      public bool IsValidObject
      {
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
              bool result;
              // Throws NullReferenceException instead of returning false when m_proxy is null.
              result = this.m_proxy.IsValidObject;
              System.GC.KeepAlive(this);
              return result;
          }
      }
      
      internal Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy getProxy()
      {
          return this.m_proxy;
      }
      
      internal Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy getProxyAsSiteInsertServiceDataProxy()
      {
          return this.m_proxy;
      }
      
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              this.ReleaseUnmanagedResources(true);
              System.GC.SuppressFinalize(this);
          }
          else
          {
              // The false path disposes nothing and only calls KeepAlive.
              this.ReleaseUnmanagedResources(false);
          }
          
      }
      
      public void Dispose()
      {
          Dispose(true);
          System.GC.SuppressFinalize(this);
          System.GC.KeepAlive(this);
      }
  }
  
}

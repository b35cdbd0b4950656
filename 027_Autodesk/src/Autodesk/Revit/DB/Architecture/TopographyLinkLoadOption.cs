/*
 * Internal wrapper around a TopographyLinkLoadOptionProxy, so only code in this assembly can
 * create it. It either adopts an existing proxy object or obtains a new one from Module1.cdcf with
 * no arguments. Validity checks read the proxy directly, and the public Dispose leads through
 * Dispose(true) to ReleaseUnmanagedResources(true), where the proxy is disposed.
 */
namespace Autodesk.Revit.DB.Architecture
{
  using System;
  using System.Runtime.InteropServices;
  
  internal class TopographyLinkLoadOption : System.IDisposable
  {
      internal Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkLoadOptionProxy m_proxy;
      
      internal TopographyLinkLoadOption(object proxy)
      {
          // The as cast stores null for an argument of any other type; later IsValidObject reads
          // then throw NullReferenceException.
          this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkLoadOptionProxy;
      }
      
      internal TopographyLinkLoadOption()
      {
          this.m_proxy = Module1.cdcf();
          System.GC.KeepAlive(this);
      }
      
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkLoadOptionProxy managedProxy;
              managedProxy = this.m_proxy;
              // Skips disposal when no proxy was stored, so Dispose on such a wrapper does not
              // throw.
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
              // No null guard here, unlike the release path.
              result = this.m_proxy.IsValidObject;
              System.GC.KeepAlive(this);
              return result;
          }
      }
      
      internal Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkLoadOptionProxy getProxy()
      {
          return this.m_proxy;
      }
      
      internal Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkLoadOptionProxy getProxyAsTopographyLinkLoadOptionProxy()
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
              // The false branch releases nothing beyond calling KeepAlive, leaving the proxy
              // alive.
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

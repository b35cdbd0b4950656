/*
 * Internal wrapper around a StructuralConnectionsProviderRegistryProxy whose only constructor
 * adopts an existing proxy object, so no new proxy is created here. Validity checks read the proxy
 * directly. Disposal goes from the public Dispose through Dispose(true) to
 * ReleaseUnmanagedResources(true), where the proxy is disposed.
 */
namespace Autodesk.Revit.DB.Structure
{
  using System;
  using System.Runtime.InteropServices;
  
  internal class StructuralConnectionsProviderRegistry : System.IDisposable
  {
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderRegistryProxy m_proxy;
      
      internal StructuralConnectionsProviderRegistry(object proxy)
      {
          // The as cast yields null for a null or differently typed argument, which later makes
          // IsValidObject throw.
          this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderRegistryProxy;
      }
      
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderRegistryProxy managedProxy;
              managedProxy = this.m_proxy;
              // The null check lets a wrapper without a proxy be disposed without error.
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
              // Reads the proxy with no null guard.
              result = this.m_proxy.IsValidObject;
              System.GC.KeepAlive(this);
              return result;
          }
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderRegistryProxy getProxy()
      {
          return this.m_proxy;
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderRegistryProxy getProxyAsStructuralConnectionsProviderRegistryProxy()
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
              // With disposing false only KeepAlive runs; the proxy is not disposed.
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

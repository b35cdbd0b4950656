/*
 * Wraps a ConnectionInputPointProxy, which is either adopted from an existing object or created
 * through overloads of Module1.ccex. Those overloads take a point, a point plus a Guid, or no
 * arguments. Every member works on the single m_proxy field. Disposal runs from the public Dispose
 * through Dispose(true) to ReleaseUnmanagedResources(true), the only place the proxy is disposed.
 */
namespace Autodesk.Revit.DB.Structure
{
  using System;
  using System.Runtime.InteropServices;
  
  public class ConnectionInputPoint : System.IDisposable
  {
      internal Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy m_proxy;
      
      internal ConnectionInputPoint(object proxy)
      {
          // Null or a differently typed argument leaves m_proxy null because of the as cast.
          this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy;
      }
      
      public ConnectionInputPoint(Autodesk.Revit.DB.XYZ pt)
      {
          this.m_proxy = Module1.ccex(pt);
          System.GC.KeepAlive(this);
      }
      
      public ConnectionInputPoint(Autodesk.Revit.DB.XYZ pt, System.Guid uid)
      {
          // The Guid is forwarded to ccex along with the point; this wrapper does not validate it,
          // so Guid.Empty is passed on as is.
          this.m_proxy = Module1.ccex(pt, uid);
          System.GC.KeepAlive(this);
      }
      
      public ConnectionInputPoint()
      {
          // With no arguments the proxy comes entirely from ccex.
          this.m_proxy = Module1.ccex();
          System.GC.KeepAlive(this);
      }
      
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy managedProxy;
              managedProxy = this.m_proxy;
              // Skipping a null proxy keeps Dispose from throwing on a wrapper that never received
              // one.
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
              // Throws NullReferenceException when m_proxy is null instead of returning false.
              result = this.m_proxy.IsValidObject;
              System.GC.KeepAlive(this);
              return result;
          }
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy getProxy()
      {
          return this.m_proxy;
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy getProxyAsConnectionInputPointProxy()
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
              // The release step called here disposes nothing and only calls KeepAlive.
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

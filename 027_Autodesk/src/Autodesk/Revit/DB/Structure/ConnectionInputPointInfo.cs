/*
 * Wraps a ConnectionInputPointInfoProxy, which is either adopted from an existing object or built
 * through Module1.ccfc. That call takes either no arguments or a selection text, an input member
 * index and a restriction type. Validity checks read the proxy directly. The public Dispose leads
 * through Dispose(true) to ReleaseUnmanagedResources(true), which disposes the proxy.
 */
namespace Autodesk.Revit.DB.Structure
{
  using System;
  using System.Runtime.InteropServices;
  
  public class ConnectionInputPointInfo : System.IDisposable
  {
      internal Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy m_proxy;
      
      internal ConnectionInputPointInfo(object proxy)
      {
          // The as cast stores null for a null or differently typed argument.
          this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy;
      }
      
      public ConnectionInputPointInfo(string ptSelectionText, int inputMemberIndex, string restrictionType)
      {
          // The strings and index go to ccfc unchanged; this wrapper checks neither null strings
          // nor negative indexes.
          this.m_proxy = Module1.ccfc(ptSelectionText, inputMemberIndex, restrictionType);
          System.GC.KeepAlive(this);
      }
      
      public ConnectionInputPointInfo()
      {
          this.m_proxy = Module1.ccfc();
          System.GC.KeepAlive(this);
      }
      
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy managedProxy;
              managedProxy = this.m_proxy;
              // A null proxy is passed over so disposal does not throw.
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
              // No null guard, so a missing proxy throws NullReferenceException here.
              result = this.m_proxy.IsValidObject;
              System.GC.KeepAlive(this);
              return result;
          }
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy getProxy()
      {
          return this.m_proxy;
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy getProxyAsConnectionInputPointInfoProxy()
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
              // This path leaves the proxy undisposed, since the release step acts only when
              // disposing is true.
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

/*
 * Wraps a StdPostedWarningProxy built for either a single element id or a set of element ids, each
 * paired with a failure definition id. Both are built through overloads of Module1.ccdx, or the
 * proxy is adopted from an existing object. The class is public, but every constructor is
 * internal, so outside code only receives instances made in this assembly. Disposal goes from the
 * public Dispose through Dispose(true) to ReleaseUnmanagedResources(true).
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Runtime.InteropServices;
  
  public class StdPostedWarning : System.IDisposable
  {
      internal Autodesk.Revit.Proxy.DB.StdPostedWarningProxy m_proxy;
      
      internal StdPostedWarning(object proxy)
      {
          // The as cast stores null when the argument is null or not a StdPostedWarningProxy.
          this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.StdPostedWarningProxy;
      }
      
      internal StdPostedWarning(Autodesk.Revit.DB.ElementId elementId, Autodesk.Revit.DB.FailureDefinitionId failureDefinitionId)
      {
          this.m_proxy = Module1.ccdx(elementId, failureDefinitionId);
          System.GC.KeepAlive(this);
      }
      
      internal StdPostedWarning(System.Collections.Generic.ISet<Autodesk.Revit.DB.ElementId> elemIds, Autodesk.Revit.DB.FailureDefinitionId failureDefinitionId)
      {
          // The set overload passes the ISet itself to ccdx; this wrapper does no check for an
          // empty set or duplicates.
          this.m_proxy = Module1.ccdx(elemIds, failureDefinitionId);
          System.GC.KeepAlive(this);
      }
      
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              Autodesk.Revit.Proxy.DB.StdPostedWarningProxy managedProxy;
              managedProxy = this.m_proxy;
              // A null proxy is skipped so disposal does not throw.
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
              // Throws NullReferenceException rather than returning false when m_proxy is null.
              result = this.m_proxy.IsValidObject;
              System.GC.KeepAlive(this);
              return result;
          }
      }
      
      internal Autodesk.Revit.Proxy.DB.StdPostedWarningProxy getProxy()
      {
          return this.m_proxy;
      }
      
      internal Autodesk.Revit.Proxy.DB.StdPostedWarningProxy getProxyAsStdPostedWarningProxy()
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
              // Only KeepAlive runs on this path; the proxy stays undisposed.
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

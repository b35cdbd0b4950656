/*
 * Wraps a StructuralElementDefinitionDataProxy, which is either adopted from an existing object or
 * created with no arguments by Module1.ccfs. Both getProxy accessors return the same m_proxy
 * reference. The public Dispose leads through Dispose(true) to ReleaseUnmanagedResources(true),
 * the one place the proxy is disposed.
 */
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  using System;
  using System.Runtime.InteropServices;
  
  public class StructuralElementDefinitionData : System.IDisposable
  {
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy m_proxy;
      
      internal StructuralElementDefinitionData(object proxy)
      {
          // Stores null when the argument is null or not this proxy type, because of the as cast.
          this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy;
      }
      
      public StructuralElementDefinitionData()
      {
          // The parameterless constructor leaves all proxy contents to ccfs.
          this.m_proxy = Module1.ccfs();
          System.GC.KeepAlive(this);
      }
      
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy managedProxy;
              managedProxy = this.m_proxy;
              // Skipping a null proxy keeps Dispose from throwing.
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
      
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy getProxy()
      {
          return this.m_proxy;
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy getProxyAsStructuralElementDefinitionDataProxy()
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
              // This branch disposes nothing; the release step only calls KeepAlive when disposing
              // is false.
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

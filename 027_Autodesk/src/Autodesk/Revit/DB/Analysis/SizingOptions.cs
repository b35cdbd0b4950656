/*
 * Wraps a SizingOptionsProxy that comes from one of four sources: an existing object, a duct or
 * pipe curve element, default construction, or another SizingOptions. The last three are built
 * through overloads of Module1.ccau. Every member reads the single m_proxy field. The public
 * Dispose leads through Dispose(true) to ReleaseUnmanagedResources(true), which is the only path
 * that disposes the proxy.
 */
namespace Autodesk.Revit.DB.Analysis
{
  using System;
  using System.Runtime.InteropServices;
  
  public class SizingOptions : System.IDisposable
  {
      internal Autodesk.Revit.Proxy.DB.Analysis.SizingOptionsProxy m_proxy;
      
      internal SizingOptions(object proxy)
      {
          // The as cast leaves m_proxy null for a null or differently typed argument;
          // IsValidObject then throws NullReferenceException, while disposal skips the null proxy.
          this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Analysis.SizingOptionsProxy;
      }
      
      public SizingOptions(Autodesk.Revit.DB.Element ductOrPipeCurve)
      {
          this.m_proxy = Module1.ccau(ductOrPipeCurve);
          System.GC.KeepAlive(this);
      }
      
      public SizingOptions()
      {
          this.m_proxy = Module1.ccau();
          System.GC.KeepAlive(this);
      }
      
      public SizingOptions(Autodesk.Revit.DB.Analysis.SizingOptions other)
      {
          // The other SizingOptions instance itself, not its proxy, is handed to Module1.ccau.
          this.m_proxy = Module1.ccau(other);
          System.GC.KeepAlive(this);
      }
      
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              Autodesk.Revit.Proxy.DB.Analysis.SizingOptionsProxy managedProxy;
              managedProxy = this.m_proxy;
              // The null check lets a wrapper with no proxy be disposed without throwing.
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
              // Reads straight from the proxy, so it throws rather than returning false when
              // m_proxy is null.
              result = this.m_proxy.IsValidObject;
              System.GC.KeepAlive(this);
              return result;
          }
      }
      
      internal Autodesk.Revit.Proxy.DB.Analysis.SizingOptionsProxy getProxy()
      {
          return this.m_proxy;
      }
      
      internal Autodesk.Revit.Proxy.DB.Analysis.SizingOptionsProxy getProxyAsSizingOptionsProxy()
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
              // On this path nothing is disposed; ReleaseUnmanagedResources(false) only calls
              // KeepAlive.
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

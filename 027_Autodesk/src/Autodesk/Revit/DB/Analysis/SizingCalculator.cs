/*
 * Wraps a SizingCalculatorProxy and forwards validity checks and disposal to it. The proxy is set
 * once by a constructor, either adopted from an existing object or built from a Document through
 * Module1.ccar, and both getProxy accessors return that same reference. The public Dispose runs
 * Dispose(true), which runs ReleaseUnmanagedResources(true), the only path that disposes the
 * proxy.
 */
namespace Autodesk.Revit.DB.Analysis
{
  using System;
  using System.Runtime.InteropServices;
  
  public class SizingCalculator : System.IDisposable
  {
      /// <summary>
      /// Null when the internal constructor receives null or an object of another type, because the
      /// as cast yields null instead of throwing.
      /// </summary>
      internal Autodesk.Revit.Proxy.DB.Analysis.SizingCalculatorProxy m_proxy;
      
      internal SizingCalculator(object proxy)
      {
          this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Analysis.SizingCalculatorProxy;
      }
      
      public SizingCalculator(Autodesk.Revit.DB.Document document)
      {
          this.m_proxy = Module1.ccar(document);
          // KeepAlive keeps this wrapper reachable up to this point; the same call follows each
          // proxy access in the class.
          System.GC.KeepAlive(this);
      }
      
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              Autodesk.Revit.Proxy.DB.Analysis.SizingCalculatorProxy managedProxy;
              managedProxy = this.m_proxy;
              // A null proxy is skipped, so disposing a wrapper built from a non-matching object
              // does not throw.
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
              // Throws NullReferenceException when m_proxy is null rather than returning false.
              result = this.m_proxy.IsValidObject;
              System.GC.KeepAlive(this);
              return result;
          }
      }
      
      internal Autodesk.Revit.Proxy.DB.Analysis.SizingCalculatorProxy getProxy()
      {
          return this.m_proxy;
      }
      
      internal Autodesk.Revit.Proxy.DB.Analysis.SizingCalculatorProxy getProxyAsSizingCalculatorProxy()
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
              // With disposing false the release step only calls KeepAlive and leaves the proxy
              // undisposed.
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

/*
 * Ties an APIObject base to a SteelElementPropertiesProxy and layers its own release step over the
 * base disposal. The proxy lives in the inherited m_proxy field, typed as APIObjectProxy, and
 * typed access is a cast of getProxy(). The overriding Dispose runs the local release first and
 * then always runs the base Dispose with the same flag.
 */
namespace Autodesk.Revit.DB.Steel
{
  using System;
  using System.Runtime.InteropServices;
  
  public partial class SteelElementProperties : Autodesk.Revit.DB.APIObject
  {
      internal SteelElementProperties(object proxy)
          : 
              base((proxy as global::Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy))
      {
      }
      
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              Autodesk.Revit.Proxy.DB.APIObjectProxy managedProxy;
              // Reads the inherited field, so this disposes the same proxy the base class holds.
              managedProxy = this.m_proxy;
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
              // The as cast yields null for a proxy of another type, and the property access then
              // throws NullReferenceException.
              result = (this.getProxy() as global::Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy).IsValidObject;
              System.GC.KeepAlive(this);
              return result;
          }
      }
      
      internal global::Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy getProxyAsSteelElementPropertiesProxy()
      {
          return (this.getProxy() as global::Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy);
      }
      
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
          if (disposing)
          {
              // The try/finally makes base.Dispose run even if releasing the proxy throws.
              try
              {
                  this.ReleaseUnmanagedResources(true);
                  System.GC.SuppressFinalize(this);
              }
              finally
              {
                  base.Dispose(true);
              }
              
          }
          else
          {
              // The finally block also guards the non-disposing path, so the base class always
              // sees Dispose(false).
              try
              {
                  this.ReleaseUnmanagedResources(false);
              }
              finally
              {
                  base.Dispose(false);
              }
              
          }
          
      }
  }
  
}

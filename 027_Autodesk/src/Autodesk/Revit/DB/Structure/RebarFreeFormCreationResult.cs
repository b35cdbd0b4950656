/*
 * Public wrapper around a RebarFreeFormCreationResultProxy held in m_proxy. Dispose() runs
 * Dispose(true), which goes through DestroyInstance to ReleaseUnmanagedResources(true) and
 * disposes the proxy, and then suppresses finalization. Dispose(false) goes through
 * FinalizeInstance and leaves the proxy untouched. IsValidObject reads the proxy's flag, and both
 * getProxy accessors hand the same proxy to internal callers.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure {
  using Autodesk.Revit.Proxy.DB.Structure;
  using Exceptions;
  using Exceptions.ExceptionManager;

  using CppAPIRevit;
    using RebarFreeFormCreationResultProxy = global::Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormCreationResultProxy;

  /// <summary>
  /// RebarFreeFormCreationResult
  /// </summary>
  public class RebarFreeFormCreationResult :  IDisposable
  {
    internal RebarFreeFormCreationResult(Object proxy)
    {
      // An 'as' cast: an object of any other type leaves m_proxy null, and IsValidObject then
      // throws NullReferenceException.
      m_proxy = proxy as RebarFreeFormCreationResultProxy;
    }
        


    private void DestroyInstance()

    {

      ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize(this);
    }

      

    private void FinalizeInstance()

    {

      ReleaseUnmanagedResources(false);
    }

      
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        RebarFreeFormCreationResultProxy managedObj = m_proxy;
        if(null != managedObj)
        {
          // m_proxy is not cleared afterwards, so a second Dispose calls the proxy's Dispose
          // again.
          managedObj.Dispose();
        }
      }
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Indicates whether this is a valid object
    /// </summary>
    public bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool retValue = m_proxy.IsValidObject;
        System.GC.KeepAlive(this);
        return retValue;
      }

    }
    internal RebarFreeFormCreationResultProxy getProxy()
    {
      return m_proxy;
    }

    internal RebarFreeFormCreationResultProxy getProxyAsRebarFreeFormCreationResultProxy()
    {
      return m_proxy;
    }

    internal RebarFreeFormCreationResultProxy m_proxy;

        /// <summary>
        /// Standard Dispose method for .NET classes
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                
    DestroyInstance();            }
            else
            {
    // The false path reaches only ReleaseUnmanagedResources(false), which skips the proxy and just
    // calls GC.KeepAlive.
    FinalizeInstance();
            }
        }

        /// <summary>
        /// Standard Dispose method for .NET classes
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // DestroyInstance has already called SuppressFinalize on this path; calling it a
            // second time has no further effect.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
  }// end of class RebarFreeFormCreationResult
}// end of namespace Autodesk.Revit.DB.Structure

/*
 * Wraps the proxy object that holds baluster parameters for railing generation and ties the
 * proxy's lifetime to IDisposable. A wrapper adopts an untyped proxy, reports whether it is valid,
 * and on Dispose passes disposal down to the proxy it holds. When ReleaseUnmanagedResources runs
 * with disposing false, it leaves the proxy untouched.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB.Architecture

{
    using BalusterInfoProxy = global::Autodesk.Revit.Proxy.DB.BalusterInfoProxy;
   /// <summary>
   /// Representation of the baluster parameters for the generation of the railing.
   /// </summary>
 public partial class BalusterInfo : IDisposable
    {
       
       #region internal fields
             /// <summary>
             /// Set only by the constructor and never cleared, so it still points at the proxy
             /// after disposal.
             /// </summary>
             internal BalusterInfoProxy m_proxy;
       #endregion
       #region internal constructors

             internal BalusterInfo(System.Object proxy) : base()
             {
                // The as cast gives null when the argument is not a BalusterInfoProxy, and the
                // wrapper then holds no proxy.
                m_proxy =	proxy as BalusterInfoProxy;
             }
            
      #endregion
       #region private and protected functions

      //IDisposable.Dispose()
      private void DisposeHandwritten()
      { 
         ReleaseUnmanagedResources(true); 
         GC.SuppressFinalize(this); 
      }


      // <summary>
      // Destructor (finalizer)
      // </summary>
      private void Finalize()
      {
         ReleaseUnmanagedResources(false);
      }


      // <summary>
      // Releases unmanaged and - optionally - managed resources.
      // </summary>
      // <param name="disposing"></param>
      protected virtual void ReleaseUnmanagedResources(bool disposing)
      {
         // Copied to a local so the null check and the Dispose call both use the same reference.
         BalusterInfoProxy tmpProxyObj = m_proxy;
         // Only the explicit disposal path touches the proxy. With disposing false, nothing is
         // released here.
         if (disposing == true)
         {
            if (tmpProxyObj != null)
            {
               tmpProxyObj.Dispose();
            }
         }

         // Keeps this wrapper reachable until the release work above has finished.
         GC.KeepAlive(this);
      }
      public bool IsValidObject
      {
         // Reads through m_proxy. KeepAlive holds the wrapper alive until the value has been read.
         get { bool _rval = m_proxy.IsValidObject; GC.KeepAlive(this); return _rval; }
      }

      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            DisposeHandwritten();
         }
         else
         {
            Finalize();
         }
      }

      /// <summary>
      /// The call chain is Dispose(true), then DisposeHandwritten, then
      /// ReleaseUnmanagedResources(true), which disposes the proxy when one is held. Because
      /// m_proxy is never reset, calling this again forwards to the proxy's Dispose again.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
         GC.KeepAlive(this);
      }
       #endregion

       #region internal properties

      internal BalusterInfoProxy getProxy()
         {
           return m_proxy;
         }
        
      internal BalusterInfoProxy getProxyAsBalusterInfoProxy()
      {
         return m_proxy;
      }
       #endregion

   }
}

/*
 * Holds the proxy for the result of one processed task. It either adopts an existing proxy or
 * builds a new one from an Entity of output data and a BackgroundProcessTaskStatus.
 * IBackgroundProcessTaskExecutorManagedWrapper.ProcessInput returns the m_proxy of such an object,
 * so the proxy, not the managed wrapper, is what goes back to the native side. Disposal follows a
 * fixed chain: Dispose(true) reaches ReleaseUnmanagedResources(true), which disposes the proxy if
 * one is present.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;
using Autodesk.Revit;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB.BackgroundProcessTask

{
    using BackgroundProcessTaskExecutorOutputProxy = global::Autodesk.Revit.Proxy.DB.BackgroundProcessTaskExecutorOutputProxy;
    using Entity = global::Autodesk.Revit.DB.ExtensibleStorage.Entity;
   /// <summary>
   /// The result of processing a single task allocated by a BackgroundProcessTaskServer.
   /// </summary>
 internal partial class BackgroundProcessTaskExecutorOutput : IDisposable
    {
       
     #region Explicitly accessible object members (public, protected)
     #region public functions


             #endregion

       #endregion

       #region Implicitly accessible object members (not explicitly defined as public, protected)
       #region internal types
       #endregion

       #region internal constructors

       internal BackgroundProcessTaskExecutorOutput(Object proxy)
            {
         // A non-matching argument leaves m_proxy null, because the as cast yields null.
         m_proxy = proxy as BackgroundProcessTaskExecutorOutputProxy; 
            }

       internal BackgroundProcessTaskExecutorOutput(Entity outputData, BackgroundProcessTaskStatus status)
            {
         // CreateBackgroundProcessTaskExecutorOutputProxy builds the native-side result from the
         // data and the status.
         m_proxy = CreateBackgroundProcessTaskExecutorOutputProxy(outputData, status);
         // Keeps the new wrapper reachable until the proxy has been stored.
         GC.KeepAlive(this);
            }
             
      #endregion


       #region private functions
            #endregion

       #region internal fields
             /// <summary>
             /// Internal so other wrapper code can read the proxy directly, as the executor
             /// wrapper's ProcessInput does. It is not reset on disposal.
             /// </summary>
             internal BackgroundProcessTaskExecutorOutputProxy m_proxy;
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
         // A local copy, so the null test and the Dispose call see the same reference.
         BackgroundProcessTaskExecutorOutputProxy tmpProxyObj = m_proxy;
         // Only explicit disposal reaches the proxy. The disposing-false path does nothing except
         // keep the wrapper alive.
         if (disposing == true)
         {
            if (tmpProxyObj != null)
            {
               tmpProxyObj.Dispose();
            }
         }

         GC.KeepAlive(this);
      }
      public bool IsValidObject
      {
         // Forwards to the proxy's own validity flag, keeping the wrapper alive until it has been
         // read.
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
      /// Routes through Dispose(true) to DisposeHandwritten, which has already suppressed
      /// finalization once. A repeated call disposes the same proxy again, because m_proxy is never
      /// cleared.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
         GC.KeepAlive(this);
      }
       #endregion

       #region internal properties

      internal BackgroundProcessTaskExecutorOutputProxy getProxy()
         {
           return m_proxy;
         }
        
      internal BackgroundProcessTaskExecutorOutputProxy getProxyAsBackgroundProcessTaskExecutorOutputProxy()
      {
         return m_proxy;
      }
       #endregion
       #endregion
   }
}

/*
 * Wraps the proxy of the background-task service and implements
 * IMultiServerServiceDirectExecution. The wrapper holds one proxy reference, reports its validity,
 * and disposes it through the usual chain. Dispose(true) calls DisposeHandwritten, which calls
 * ReleaseUnmanagedResources(true), and that in turn disposes the proxy when it is not null.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;
using Autodesk.Revit;

namespace Autodesk.Revit.DB.BackgroundProcessTask

{
    using BackgroundProcessTaskServiceProxy = global::Autodesk.Revit.Proxy.DB.BackgroundProcessTaskServiceProxy;
   /// <summary>
   /// an allowable service that can execute various tasks usually assigned by a background processor
   /// </summary>
 internal partial class BackgroundProcessTaskService : Autodesk.Revit.DB.ExternalService.IMultiServerServiceDirectExecution, IDisposable
    {
       
       #region internal fields
             /// <summary>
             /// Assigned only by the constructor and kept after disposal.
             /// </summary>
             internal BackgroundProcessTaskServiceProxy m_proxy;
       #endregion
       #region internal constructors

             internal BackgroundProcessTaskService(System.Object proxy)
             {
                // Becomes null when the argument is some other type, because the as cast fails.
                m_proxy = proxy as BackgroundProcessTaskServiceProxy;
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
         BackgroundProcessTaskServiceProxy tmpProxyObj = m_proxy;
         // With disposing false this branch is skipped, so the finalizer-style path releases
         // nothing.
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
         // Reads the proxy's validity flag. KeepAlive stops the wrapper from being collected
         // before the read completes.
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
      /// Disposal is not guarded against repeats: each call reaches the proxy's Dispose again.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
         GC.KeepAlive(this);
      }
       #endregion

       #region internal properties

      internal BackgroundProcessTaskServiceProxy getProxy()
         {
           return m_proxy;
         }
        
      internal BackgroundProcessTaskServiceProxy getProxyAsBackgroundProcessTaskServiceProxy()
      {
         return m_proxy;
      }
       #endregion
   }
}

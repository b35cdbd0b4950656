using System;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using FormattedTextRunProxy = global::Autodesk.Revit.Proxy.DB.FormattedTextRunProxy;
   /// <summary>
   /// This class is obsolete in Revit 2017.
   /// </summary>
   [System.Obsolete("This class is obsolete in Revit 2017.")]
   public class FormattedTextRun : IDisposable
   {
      internal FormattedTextRunProxy m_proxy;

      /// <summary>
      /// A proxy of any other type becomes null here, and IsValidObject then throws
      /// NullReferenceException.
      /// </summary>
      internal FormattedTextRun(object proxy)
      {
         m_proxy = proxy as FormattedTextRunProxy;
      }

      #region Class Members
      /// <summary>
      /// Disposes the class instance.
      /// </summary>
      private void do_dispose()
      {
         ReleaseUnmanagedResources(true);
      }
      /// <summary>
      /// Finalizes the class instance.
      /// </summary>
      private void do_finalize()
      {
         ReleaseUnmanagedResources(false);
      }
      /// <summary>
      /// A common cleanup routine that can be invoked by both IDispose and for the finalize operations.
      /// </summary>
      protected virtual void ReleaseUnmanagedResources(bool disposing)
      {
         // The proxy is a managed object, so it is disposed only on the Dispose path; during
         // finalization it may already have been collected.
         if (disposing)
         {
           // The proxy is disposed only if it implements IDisposable; otherwise nothing is
           // released.
           IDisposable proxyDispose = (m_proxy as IDisposable);
           if ( proxyDispose != null )
           {
             proxyDispose.Dispose();
           }

        }
      }
      #endregion  // Class Members

      #region IDispose members
      /// <summary>
      /// Determines whether current class instance represents a valid managed object.
      /// </summary>
      public bool IsValidObject
      {
        get
        {
          return m_proxy.IsValidObject;
        }
      }

      /// <summary>
      /// Releases the resources held by the class instance.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            do_dispose();
         }
         else
         {
            // The finalize path releases nothing, because ReleaseUnmanagedResources does work only
            // when disposing is true.
            do_finalize();
         }
      }

      /// <summary>
      /// Releases the resources held by the class instance.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         // Suppressing finalization after an explicit dispose keeps the cleanup from running a
         // second time.
         GC.SuppressFinalize(this);
      }
      #endregion // IDispose members

      #region Internal and Private Methods
      #region Proxy methods

      /// <summary>
      /// WARNING: This method should for internal use only.
      /// </summary>
      /// <returns>Internal proxy object.</returns>
      /// <exclude />
      internal FormattedTextRunProxy getProxy()
      {
         return m_proxy;
      }

      /// <summary>
      /// Get the internal proxy object as a typed proxy object.
      /// </summary>
      /// <returns>The typed proxy object.</returns>
      internal FormattedTextRunProxy getProxyAsFormattedTextRunProxy()
      {
        return m_proxy as FormattedTextRunProxy;
      }
      #endregion // Proxy methods
      #endregion // Internal and Private Methods

   }
}

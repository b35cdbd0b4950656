/*
 * Wraps a native background-task server wrapper as a managed IBackgroundProcessTaskServer, and
 * lets callers get that wrapper back typed.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;

namespace Autodesk.Revit.DB.BackgroundProcessTask
{
   internal partial class IBackgroundProcessTaskServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IBackgroundProcessTaskServer
   {
      /// <summary>
      /// A non-matching argument passes null to the base, because of the as cast.
      /// </summary>
      internal IBackgroundProcessTaskServerProxy(Object pNativeWrapper) : base(pNativeWrapper as IBackgroundProcessTaskServerNativeWrapper)
      {

      }

      internal IBackgroundProcessTaskServerNativeWrapper getProxyAsIBackgroundProcessTaskServerBase()
         {
            return getProxy() as IBackgroundProcessTaskServerNativeWrapper;
         }
   };
}

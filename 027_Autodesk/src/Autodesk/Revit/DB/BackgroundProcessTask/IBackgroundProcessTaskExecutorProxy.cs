/*
 * Lets proxy-side code reach the native wrapper typed as an executor. The getter returns null for
 * any other type.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;

namespace Autodesk.Revit.DB.BackgroundProcessTask
{
   internal partial class IBackgroundProcessTaskExecutorProxy : IBackgroundProcessTaskServerProxy, IBackgroundProcessTaskExecutor
   {
      internal IBackgroundProcessTaskExecutorNativeWrapper getProxyAsIBackgroundProcessTaskExecutorBase()
         {
            return getProxy() as IBackgroundProcessTaskExecutorNativeWrapper;
         }
   };
}

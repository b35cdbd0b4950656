/*
 * Lets proxy-side code reach the native wrapper typed as the callback dispatcher. The getter
 * returns null when getProxy yields some other type.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;

namespace Autodesk.Revit.DB.BackgroundProcessTask
{
   internal partial class IBackgroundProcessTaskCallbackDispatcherProxy : IBackgroundProcessTaskServerProxy, IBackgroundProcessTaskCallbackDispatcher
   {
      internal IBackgroundProcessTaskCallbackDispatcherNativeWrapper getProxyAsIBackgroundProcessTaskCallbackDispatcherBase()
         {
            return getProxy() as IBackgroundProcessTaskCallbackDispatcherNativeWrapper;
         }
   };
}

/*
 * Gives proxy-side code the native wrapper typed for direct execution. The getter returns null
 * when getProxy holds another type.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB.ExternalService

{
   internal partial class IMultiServerServiceDirectExecutionProxy : IMultiServerServiceProxy, IMultiServerServiceDirectExecution
   {   
      internal IMultiServerServiceDirectExecutionNativeWrapper getProxyAsIMultiServerServiceDirectExecutionBase()
         {
            return getProxy() as IMultiServerServiceDirectExecutionNativeWrapper;
         }
   };
}

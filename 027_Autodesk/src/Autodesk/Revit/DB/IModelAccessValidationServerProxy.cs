/*
 * Presents a native model access validation server as IModelAccessValidationServer. The
 * IExternalServerProxy base stores the native wrapper, and
 * getProxyAsIModelAccessValidationServerBase reads it back typed.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB {
  internal partial class IModelAccessValidationServerProxy:Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IModelAccessValidationServer
  {
    internal IModelAccessValidationServerProxy( object pNativeWrapper )
    : base( pNativeWrapper as IModelAccessValidationServerNativeWrapper )
    {
    }

    internal IModelAccessValidationServerNativeWrapper getProxyAsIModelAccessValidationServerBase()
    {
      // Null when the stored object is not an IModelAccessValidationServerNativeWrapper.
      return getProxy() as IModelAccessValidationServerNativeWrapper;
    }
  } // IModelAccessValidationServerProxy
}

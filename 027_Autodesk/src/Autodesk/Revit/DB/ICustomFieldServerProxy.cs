/*
 * Wraps a native ICustomFieldServer wrapper object and returns it from getProxy() as an
 * ICustomFieldServerNativeWrapper, or null when the object has another type.
 */
namespace Autodesk.Revit.DB
{
  using Autodesk.Revit.DB;
  using Autodesk.Revit.Proxy.DB;

  internal partial class ICustomFieldServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, ICustomFieldServer
  {
    internal ICustomFieldServerProxy(object pNativeWrapper)
      : base(pNativeWrapper as global::Autodesk.Revit.DB.ICustomFieldServerNativeWrapper)
    { }
    
    internal ICustomFieldServerNativeWrapper getProxyAsICustomFieldServerBase() {
      return getProxy() as global::Autodesk.Revit.DB.ICustomFieldServerNativeWrapper;
    }
  }
}

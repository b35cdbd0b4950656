/*
 * Element subclass built from an existing proxy object; the typed accessor returns null when the
 * held proxy is not a StructuralConnectionHandlerProxy.
 */
namespace Autodesk.Revit.DB.Structure
{
  public partial class StructuralConnectionHandler : Element
  {
      internal StructuralConnectionHandler(object proxy)
          : 
              base(proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy)
      {
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy getProxyAsStructuralConnectionHandlerProxy()
      {
          return (this.getProxy() as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy);
      }
  }
  
}

/*
 * ElementType subclass that adopts an existing proxy; its typed accessor returns null if that
 * proxy is not a StructuralConnectionHandlerTypeProxy.
 */
namespace Autodesk.Revit.DB.Structure
{
  public partial class StructuralConnectionHandlerType : ElementType
  {
      internal StructuralConnectionHandlerType(object proxy)
          : 
              base(proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy)
      {
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy getProxyAsStructuralConnectionHandlerTypeProxy()
      {
          return (this.getProxy() as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy);
      }
  }
  
}

/*
 * ElementType subclass that adopts an existing proxy; its typed accessor returns null if that
 * proxy is not a StructuralConnectionApprovalTypeProxy.
 */
namespace Autodesk.Revit.DB.Structure
{
  public partial class StructuralConnectionApprovalType : ElementType
  {
      internal StructuralConnectionApprovalType(object proxy)
          : 
              base(proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy)
      {
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy getProxyAsStructuralConnectionApprovalTypeProxy()
      {
          return (this.getProxy() as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy);
      }
  }
  
}

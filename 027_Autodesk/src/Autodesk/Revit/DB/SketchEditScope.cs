/*
 * Binds an EditScope to a SketchEditScopeProxy, either adopting an existing one or obtaining one
 * from Module1.ccba for a document and transaction name.
 */
namespace Autodesk.Revit.DB
{
  public partial class SketchEditScope : EditScope
  {
      internal SketchEditScope(object proxy)
          : 
              base(proxy as Autodesk.Revit.Proxy.DB.SketchEditScopeProxy)
      {
      }
      
      public SketchEditScope(Autodesk.Revit.DB.Document document, string transactionName)
          : 
              base(Module1.ccba(document, transactionName))
      {
      }
      
      internal Autodesk.Revit.Proxy.DB.SketchEditScopeProxy getProxyAsSketchEditScopeProxy()
      {
          // Yields null when the base holds a proxy of another type.
          return (this.getProxy() as Autodesk.Revit.Proxy.DB.SketchEditScopeProxy);
      }
  }
  
}

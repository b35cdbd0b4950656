/*
 * IndependentTag subclass built from an existing proxy object; its typed accessor returns null if
 * that proxy is not a SpanDirectionSymbolProxy.
 */
namespace Autodesk.Revit.DB
{
  public partial class SpanDirectionSymbol : IndependentTag
  {
      internal SpanDirectionSymbol(object proxy)
          : 
              base(proxy as Autodesk.Revit.Proxy.DB.SpanDirectionSymbolProxy)
      {
      }
      
      internal Autodesk.Revit.Proxy.DB.SpanDirectionSymbolProxy getProxyAsSpanDirectionSymbolProxy()
      {
          return (this.getProxy() as Autodesk.Revit.Proxy.DB.SpanDirectionSymbolProxy);
      }
  }
  
}

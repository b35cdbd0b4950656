namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Render node is managing proxy object of geometry for rendering
  /// </summary>
  public partial class ElementNode : global::Autodesk.Revit.DB.RenderNode
  {
    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.ElementNodeProxy getProxyAsElementNodeProxy()
    {
      // This gives null when the node's proxy is not an ElementNodeProxy.
      return m_proxy as Autodesk.Revit.Proxy.DB.ElementNodeProxy;
    }
  }
}

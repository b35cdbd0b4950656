namespace Autodesk.Revit.DB
{
  /// <summary>Text node provides properties as graphical text object as a scene item for rendering element geometry.</summary>
  public partial class TextNode : global::Autodesk.Revit.DB.RenderNode
  {
    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.TextNodeProxy getProxyAsTextNodeProxy()
    {
      // This gives null when the node's proxy is not a TextNodeProxy.
      return m_proxy as Autodesk.Revit.Proxy.DB.TextNodeProxy;
    }
  }
}

namespace Autodesk.Revit.DB
{
  /// <summary>Model curve node provides properties as scene items for rendering element geometry.</summary>
  public partial class PolylineNode : global::Autodesk.Revit.DB.ModelCurveNode
  {
    /// <summary>For internal use only.</summary>
    internal PolylineNode(object proxy) : base(proxy as global::Autodesk.Revit.Proxy.DB.PolylineNodeProxy)
    {
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.PolylineNodeProxy getProxyAsPolylineNodeProxy()
    {
      // Null when the stored proxy is not a PolylineNodeProxy. The constructor passes a mismatched
      // proxy on as null.
      return m_proxy as Autodesk.Revit.Proxy.DB.PolylineNodeProxy;
    }
  }
}

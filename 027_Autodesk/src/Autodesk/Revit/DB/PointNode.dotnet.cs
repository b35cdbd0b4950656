namespace Autodesk.Revit.DB
{
  /// <summary>Model curve node provides properties as scene items for rendering element geometry.</summary>
  public partial class PointNode : global::Autodesk.Revit.DB.ModelCurveNode
  {
    /// <summary>For internal use only.</summary>
    internal PointNode(object proxy) : base(proxy as global::Autodesk.Revit.Proxy.DB.PointNodeProxy)
    {
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.PointNodeProxy getProxyAsPointNodeProxy()
    {
      // Null when the stored proxy is not a PointNodeProxy. The constructor passes a mismatched
      // proxy on as null.
      return m_proxy as Autodesk.Revit.Proxy.DB.PointNodeProxy;
    }
  }
}

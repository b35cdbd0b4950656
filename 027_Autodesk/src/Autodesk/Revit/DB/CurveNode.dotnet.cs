namespace Autodesk.Revit.DB
{
  /// <summary>Model curve node provides properties as scene items for rendering element geometry.</summary>
  public partial class CurveNode : global::Autodesk.Revit.DB.ModelCurveNode
  {
    /// <summary>For internal use only.</summary>
    internal CurveNode(object proxy) : base(proxy as global::Autodesk.Revit.Proxy.DB.CurveNodeProxy)
    {
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.CurveNodeProxy getProxyAsCurveNodeProxy()
    {
      // Null when the stored proxy is not a CurveNodeProxy. The constructor passes a mismatched
      // proxy on as null.
      return m_proxy as Autodesk.Revit.Proxy.DB.CurveNodeProxy;
    }
  }
}

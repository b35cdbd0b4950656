namespace Autodesk.Revit.DB
{
  /// <summary>Model curve node provides properties as scene items for rendering element geometry.</summary>
  public partial class ModelCurveNode : global::Autodesk.Revit.DB.RenderNode
  {
    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.ModelCurveNodeProxy getProxyAsModelCurveNodeProxy()
    {
      // This gives null when the node holds a proxy of another type.
      return m_proxy as Autodesk.Revit.Proxy.DB.ModelCurveNodeProxy;
    }
  }
}

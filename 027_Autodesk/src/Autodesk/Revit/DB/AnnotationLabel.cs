namespace Autodesk.Revit.DB
{
  /// <summary>
  ///  The text element that is used in projections of component families.
  /// </summary>
  public partial class AnnotationLabel : TextElement
  {
    /// <summary>
    /// Goes through getProxy() rather than m_proxy, and returns null for a proxy of another type.
    /// </summary>
    internal global::Autodesk.Revit.Proxy.DB.AnnotationLabelProxy getProxyAsAnnotationLabelProxy()
    {
      return getProxy() as global::Autodesk.Revit.Proxy.DB.AnnotationLabelProxy;
    }
  }
}

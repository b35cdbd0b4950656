using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{
    using EndTreatmentTypeProxy = global::Autodesk.Revit.Proxy.DB.Structure.EndTreatmentTypeProxy;
  /// <summary>
  ///   Represents end treatment types.  These types are used when defining a columns vertical end.
  /// </summary>
  public partial class EndTreatmentType : ElementType
  {
    /// <summary>
    /// A proxy of another type reaches the base class as null.
    /// </summary>
    internal EndTreatmentType(object proxy)
      : base(proxy as EndTreatmentTypeProxy)
    {
    }

    internal EndTreatmentTypeProxy getProxyAsEndTreatmentTypeProxy()
    {
      // Returns null if the element's proxy is not an end treatment type proxy.
      return this.m_proxy as EndTreatmentTypeProxy;
    }
  }
}

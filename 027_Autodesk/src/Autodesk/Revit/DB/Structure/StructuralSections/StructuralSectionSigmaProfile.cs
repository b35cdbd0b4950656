using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  /// <summary>
  /// Represents the profiled-sigma section with lip.
  /// </summary>
  public class StructuralSectionSigmaProfile : StructuralSectionColdFormed
  {
    /// <summary>
    /// Returns null when the proxy held by the base class is not a
    /// StructuralSectionSigmaProfileProxy.
    /// </summary>
    internal StructuralSectionSigmaProfileProxy getProxyAsStructuralSectionSigmaProfileProxy()
    {
      return m_proxy as StructuralSectionSigmaProfileProxy;
    }
  }
}

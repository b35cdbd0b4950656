using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  /// <summary>
  /// Represents a Sigma section profiled with lip folds.
  /// </summary>
  public class StructuralSectionSigmaProfileWithFold : StructuralSectionColdFormed
  {
    /// <summary>
    /// Returns null when the proxy held by the base class is not a
    /// StructuralSectionSigmaProfileWithFoldProxy.
    /// </summary>
    internal StructuralSectionSigmaProfileWithFoldProxy getProxyAsStructuralSectionSigmaProfileWithFoldProxy()
    {
      return m_proxy as StructuralSectionSigmaProfileWithFoldProxy;
    }
  }
}

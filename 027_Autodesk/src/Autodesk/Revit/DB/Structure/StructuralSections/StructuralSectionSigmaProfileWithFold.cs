/*
 * Gives the sigma section with lip folds, which derives directly from StructuralSectionColdFormed,
 * typed access to m_proxy as a StructuralSectionSigmaProfileWithFoldProxy.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionSigmaProfileWithFoldProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionSigmaProfileWithFoldProxy;
  /// <summary>
  /// Represents a Sigma section profiled with lip folds.
  /// </summary>
  public partial class StructuralSectionSigmaProfileWithFold : StructuralSectionColdFormed
  {
    /// <summary>
    /// The as cast returns null when m_proxy is null or of another proxy type.
    /// </summary>
    internal StructuralSectionSigmaProfileWithFoldProxy getProxyAsStructuralSectionSigmaProfileWithFoldProxy()
    {
      return m_proxy as StructuralSectionSigmaProfileWithFoldProxy;
    }
  }
}

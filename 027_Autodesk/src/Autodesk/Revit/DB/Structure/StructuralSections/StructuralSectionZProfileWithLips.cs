/*
 * Exposes the m_proxy field of the return-lip Z-profile section, also derived from
 * StructuralSectionGeneralLZ, as a StructuralSectionZProfileWithLipsProxy.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionZProfileWithLipsProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionZProfileWithLipsProxy;
  /// <summary>
  /// Represents a Z-profile section with return lips.
  /// </summary>
  public partial class StructuralSectionZProfileWithLips : StructuralSectionGeneralLZ
  {
    /// <summary>
    /// The as cast yields null instead of throwing for a mismatched or missing proxy.
    /// </summary>
    internal StructuralSectionZProfileWithLipsProxy getProxyAsStructuralSectionZProfileWithLipsProxy()
    {
      return m_proxy as StructuralSectionZProfileWithLipsProxy;
    }
  }
}

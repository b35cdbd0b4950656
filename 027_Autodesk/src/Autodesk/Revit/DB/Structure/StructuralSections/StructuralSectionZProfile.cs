/*
 * Exposes the m_proxy field of the straight-lip Z-profile section, a StructuralSectionGeneralLZ
 * subtype, as a StructuralSectionZProfileProxy.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionZProfileProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionZProfileProxy;
  /// <summary>
  /// Represents a Z-profile section with straight lip.
  /// </summary>
  public partial class StructuralSectionZProfile : StructuralSectionGeneralLZ
  {
    /// <summary>
    /// Returns null when the stored proxy is absent or of another type.
    /// </summary>
    internal StructuralSectionZProfileProxy getProxyAsStructuralSectionZProfileProxy()
    {
      return m_proxy as StructuralSectionZProfileProxy;
    }
  }
}

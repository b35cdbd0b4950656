/*
 * Adds an accessor to the L-profile section, a subtype of StructuralSectionGeneralLA, that reads
 * m_proxy as a StructuralSectionLProfileProxy.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionLProfileProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionLProfileProxy;
  /// <summary>
  /// Represents an L-profile section.
  /// </summary>
  public partial class StructuralSectionLProfile : StructuralSectionGeneralLA
  {
    /// <summary>
    /// Returns null instead of throwing if m_proxy holds a different proxy type or none.
    /// </summary>
    internal StructuralSectionLProfileProxy getProxyAsStructuralSectionLProfileProxy()
    {
      return m_proxy as StructuralSectionLProfileProxy;
    }
  }
}

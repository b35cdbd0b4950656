/*
 * Adds an accessor to the lipped L-profile section, which like StructuralSectionLProfile derives
 * from StructuralSectionGeneralLA, that reads m_proxy as its own proxy type.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionLProfileWithLipsProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionLProfileWithLipsProxy;
  /// <summary>
  /// Represents an L-profile with lip section.
  /// </summary>
  public partial class StructuralSectionLProfileWithLips : StructuralSectionGeneralLA
  {
    /// <summary>
    /// Any proxy that is not of this type or a subtype of it makes the as cast return null.
    /// </summary>
    internal StructuralSectionLProfileWithLipsProxy getProxyAsStructuralSectionLProfileWithLipsProxy()
    {
      return m_proxy as StructuralSectionLProfileWithLipsProxy;
    }
  }
}

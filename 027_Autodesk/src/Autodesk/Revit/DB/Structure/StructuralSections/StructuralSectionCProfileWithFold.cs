/*
 * Adds a typed accessor to the folded-lip C-profile section, which derives from
 * StructuralSectionGeneralCEx, reading m_proxy as its own proxy type.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionCProfileWithFoldProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCProfileWithFoldProxy;
  /// <summary>
  /// Represents a C-profile section with lip folds.
  /// </summary>
  public partial class StructuralSectionCProfileWithFold : StructuralSectionGeneralCEx
  {
    /// <summary>
    /// The as cast gives null instead of throwing on a mismatched or missing proxy.
    /// </summary>
    internal StructuralSectionCProfileWithFoldProxy getProxyAsStructuralSectionCProfileWithFoldProxy()
    {
      return m_proxy as StructuralSectionCProfileWithFoldProxy;
    }
  }
}

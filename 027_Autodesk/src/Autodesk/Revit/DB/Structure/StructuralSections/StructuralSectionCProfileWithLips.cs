/*
 * Adds a typed accessor to the return-lip C-profile section, a StructuralSectionGeneralC subtype,
 * reading m_proxy as its own proxy type.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionCProfileWithLipsProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCProfileWithLipsProxy;
  /// <summary>
  /// Represents a C-profile section with return lips.
  /// </summary>
  public partial class StructuralSectionCProfileWithLips : StructuralSectionGeneralC
  {
    /// <summary>
    /// Callers must allow for null, which comes back when m_proxy is not that proxy type.
    /// </summary>
    internal StructuralSectionCProfileWithLipsProxy getProxyAsStructuralSectionCProfileWithLipsProxy()
    {
      return m_proxy as StructuralSectionCProfileWithLipsProxy;
    }
  }
}

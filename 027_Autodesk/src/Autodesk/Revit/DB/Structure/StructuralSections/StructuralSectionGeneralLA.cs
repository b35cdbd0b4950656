/*
 * Lets code holding a general L-profile section, a StructuralSectionColdFormed subtype, read its
 * m_proxy field as the specific proxy type.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionGeneralLAProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralLAProxy;
  /// <summary>
  /// Represents general L profile section.
  /// </summary>
  public partial class StructuralSectionGeneralLA : StructuralSectionColdFormed
  {
    /// <summary>
    /// Null when the held proxy is of another type or absent.
    /// </summary>
    internal StructuralSectionGeneralLAProxy getProxyAsStructuralSectionGeneralLAProxy()
    {
      return m_proxy as StructuralSectionGeneralLAProxy;
    }
  }
}

/*
 * Exposes the m_proxy field of a T-profile section, a StructuralSectionHotRolled subtype, as a
 * StructuralSectionGeneralTProxy.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionGeneralTProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralTProxy;
  /// <summary>
  /// Represents T profile section.
  /// </summary>
  public partial class StructuralSectionGeneralT : StructuralSectionHotRolled
  { 
    /// <summary>
    /// A mismatched or absent proxy yields null rather than an exception.
    /// </summary>
    internal StructuralSectionGeneralTProxy getProxyAsStructuralSectionGeneralTProxy()
    {
      return m_proxy as StructuralSectionGeneralTProxy;
    }
  }
}

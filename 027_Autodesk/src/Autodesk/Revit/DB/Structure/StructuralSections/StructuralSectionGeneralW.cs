/*
 * Exposes the m_proxy field of a W-profile section, which derives from StructuralSectionHotRolled,
 * as a StructuralSectionGeneralWProxy.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionGeneralWProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralWProxy;
  /// <summary>
  /// Represents W profile section.
  /// </summary>
  public partial class StructuralSectionGeneralW : StructuralSectionHotRolled
  {
    /// <summary>
    /// Callers must allow for null, returned when m_proxy is not that proxy type.
    /// </summary>
    internal StructuralSectionGeneralWProxy getProxyAsStructuralSectionGeneralWProxy()
    {
      return m_proxy as StructuralSectionGeneralWProxy;
    }
  }
}

/*
 * Gives a C-profile section typed access to the m_proxy field as a StructuralSectionCProfileProxy.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionCProfileProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCProfileProxy;
  /// <summary>
  /// Represents a C-profile section wiht straight lip.
  /// </summary>
  public partial class StructuralSectionCProfile : StructuralSectionGeneralC
  {
    /// <summary>
    /// Yields null, not an exception, when m_proxy is null or holds another proxy type.
    /// </summary>
    internal StructuralSectionCProfileProxy getProxyAsStructuralSectionCProfileProxy()
    {
      return m_proxy as StructuralSectionCProfileProxy;
    }
  }
}

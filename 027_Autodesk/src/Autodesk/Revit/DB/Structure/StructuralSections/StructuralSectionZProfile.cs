using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  /// <summary>
  /// Represents a Z-profile section with straight lip.
  /// </summary>
  public class StructuralSectionZProfile : StructuralSectionGeneralLZ
  {
    /// <summary>
    /// Returns null when the proxy held by the base class is not a StructuralSectionZProfileProxy.
    /// </summary>
    internal StructuralSectionZProfileProxy getProxyAsStructuralSectionZProfileProxy()
    {
      return m_proxy as StructuralSectionZProfileProxy;
    }
  }
}

using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  /// <summary>
  /// Represents a Z-profile section with return lips.
  /// </summary>
  public class StructuralSectionZProfileWithLips : StructuralSectionGeneralLZ
  {
    /// <summary>
    /// Returns null when the proxy held by the base class is not a
    /// StructuralSectionZProfileWithLipsProxy.
    /// </summary>
    internal StructuralSectionZProfileWithLipsProxy getProxyAsStructuralSectionZProfileWithLipsProxy()
    {
      return m_proxy as StructuralSectionZProfileWithLipsProxy;
    }
  }
}

using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  /// <summary>
  /// Represents a C-profile section with return lips.
  /// </summary>
  public class StructuralSectionCProfileWithLips : StructuralSectionGeneralC
  {
    /// <summary>
    /// Returns null when the proxy held by the base class is not a
    /// StructuralSectionCProfileWithLipsProxy.
    /// </summary>
    internal StructuralSectionCProfileWithLipsProxy getProxyAsStructuralSectionCProfileWithLipsProxy()
    {
      return m_proxy as StructuralSectionCProfileWithLipsProxy;
    }
  }
}

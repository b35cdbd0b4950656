/*
 * Gives the sigma section with return lip, another direct StructuralSectionColdFormed subtype,
 * typed access to m_proxy as a StructuralSectionSigmaProfileWithLipsProxy.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionSigmaProfileWithLipsProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionSigmaProfileWithLipsProxy;
  /// <summary>
  /// Represents the sigma section with return lip.
  /// </summary>
  public partial class StructuralSectionSigmaProfileWithLips : StructuralSectionColdFormed
  {
    /// <summary>
    /// Callers get null, not an exception, if the stored proxy has another type.
    /// </summary>
    internal StructuralSectionSigmaProfileWithLipsProxy getProxyAsStructuralSectionSigmaProfileWithLipsProxy()
    {
      return m_proxy as StructuralSectionSigmaProfileWithLipsProxy;
    }
  }
}

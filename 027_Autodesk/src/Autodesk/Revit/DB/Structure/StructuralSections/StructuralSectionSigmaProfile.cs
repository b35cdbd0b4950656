/*
 * Gives the lipped sigma section, a StructuralSectionColdFormed subtype, typed access to its
 * m_proxy field as a StructuralSectionSigmaProfileProxy.
 */
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionSigmaProfileProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionSigmaProfileProxy;
  /// <summary>
  /// Represents the profiled-sigma section with lip.
  /// </summary>
  public partial class StructuralSectionSigmaProfile : StructuralSectionColdFormed
  {
    /// <summary>
    /// Null comes back, without an exception, for a missing or mismatched proxy.
    /// </summary>
    internal StructuralSectionSigmaProfileProxy getProxyAsStructuralSectionSigmaProfileProxy()
    {
      return m_proxy as StructuralSectionSigmaProfileProxy;
    }
  }
}

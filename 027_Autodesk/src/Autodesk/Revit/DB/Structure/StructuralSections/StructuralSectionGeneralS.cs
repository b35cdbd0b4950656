using System.Linq;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionGeneralSProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralSProxy;
  /// <summary>
  /// Represents a general Round Hollow Section Definition, which models a solid structural member of coinciding inner and outer circular boundaries, where the entire cross-section material is uniform in all directions. 
  /// </summary>
  public partial class StructuralSectionGeneralS : StructuralSectionRound
  {
    /// <summary>
    /// Wraps an existing native proxy; a proxy of another type is passed on as null rather than
    /// raising an exception.
    /// </summary>
    internal StructuralSectionGeneralS(object proxy) : base(proxy as StructuralSectionGeneralSProxy) { ; }

    /// <summary>
    /// Construct a Structural Section Definition for a general round hollow section. 
    /// </summary>
    /// <param name="diameter">Section outer diameter</param>
    /// <param name="centroidHorizontal">Position of the section centroid, relative to the Revit insertion point, along the local axis in the horizontal direction, when the section is viewed from the front (when isMirroredXAxis is set to false in CreateLocalCoordinateSystem).</param>
    /// <param name="centroidVertical">Position of the section centroid, relative to the Revit insertion point, along the local axis in the vertical direction, when the section is viewed from the front (when isMirroredYAxis is set to false in CreateLocalCoordinateSystem).</param>
    /// <param name="analysisParams">Section analysis parameters associated with a section type.</param>
    public StructuralSectionGeneralS(double diameter, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParams analysisParams)
      :
      base(ProxyFactory.CreateStructuralSectionGeneralSProxy(diameter, centroidHorizontal, centroidVertical, analysisParams))
    {
    }

    /// <summary>
    /// Returns null unless m_proxy is a StructuralSectionGeneralSProxy, which the constructors of
    /// this class supply.
    /// </summary>
    internal StructuralSectionGeneralSProxy getProxyAsStructuralSectionGeneralSProxy()
    {
      return m_proxy as StructuralSectionGeneralSProxy;
    }
  }
}

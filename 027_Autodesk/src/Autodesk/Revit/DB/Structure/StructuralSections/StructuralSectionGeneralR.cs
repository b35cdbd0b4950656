using System.Linq;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionGeneralRProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralRProxy;
  /// <summary>
  /// Represents a general Round Hollow pipe Section Definition, which models a structural member exclusively bounded by two coincidental circular boundaries, with uniform material across all directions. 
  /// </summary>
  public partial class StructuralSectionGeneralR : StructuralSectionRound
  {
    /// <summary>
    /// Wraps an existing native proxy; a proxy of another type becomes null through the cast and is
    /// not rejected here.
    /// </summary>
    internal StructuralSectionGeneralR(object proxy) : base(proxy as StructuralSectionGeneralRProxy) { ; }


    /// <summary>
    /// Creates a Structural Section Definition for a general round hollow section. 
    /// </summary>
    /// <param name="diameter">Section outer diameter</param>
    /// <param name="wallNominalThickness">Section nominal wall thickness</param>
    /// <param name="wallDesignThickness">Section design wall thickness</param>
    /// <param name="centroidHorizontal">Position of the section centroid, relative to the Revit insertion point, along the local axis in the horizontal direction, when the section is viewed from the front (when isMirroredXAxis is set to false in CreateLocalCoordinateSystem).</param>
    /// <param name="centroidVertical">Position of the section centroid, relative to the Revit insertion point, along the local axis in the vertical direction, when the section is viewed from the front (when isMirroredYAxis is set to false in CreateLocalCoordinateSystem)</param>
    /// <param name="analysisParams">Section analysis parameters associated with a section type.</param>
    public StructuralSectionGeneralR(double diameter, double wallNominalThickness,
      double wallDesignThickness, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParams analysisParams) :
      base(ProxyFactory.CreateStructuralSectionGeneralRProxy(diameter, wallNominalThickness, wallDesignThickness, centroidHorizontal, centroidVertical, analysisParams))
    {
    }

    /// <summary>
    /// Returns null unless m_proxy is a StructuralSectionGeneralRProxy, which the constructors of
    /// this class supply.
    /// </summary>
    internal StructuralSectionGeneralRProxy getProxyAsStructuralSectionGeneralRProxy()
    {
      return m_proxy as StructuralSectionGeneralRProxy;
    }
  }
}

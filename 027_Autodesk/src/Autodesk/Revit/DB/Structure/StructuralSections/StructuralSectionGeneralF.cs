using System.Linq;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionGeneralFProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralFProxy;
  /// <summary>
  /// Represents a general Solid Section Definition, modelling a rectangular structural member with identical wall thickness throughout. 
  /// </summary>
  public partial class StructuralSectionGeneralF : StructuralSectionRectangular
  {
    /// <summary>
    /// Wraps an existing native proxy; a proxy of another type becomes null through the cast and is
    /// not rejected here.
    /// </summary>
    internal StructuralSectionGeneralF(object proxy) : base(proxy as StructuralSectionGeneralFProxy) { ; }


    /// <summary>
    /// Creates a Structural Section Definition for a general solid section. 
    /// </summary>
    /// <param name="width">Section width</param>
    /// <param name="height">Section height</param>
    /// <param name="centroidHorizontal">Position of the section centroid, relative to the Revit insertion point, along the local axis in the horizontal direction, when the section is viewed from the front (when isMirroredXAxis is set to false in CreateLocalCoordinateSystem).</param>
    /// <param name="centroidVertical">Position of the section centroid, relative to the Revit insertion point, along the local axis in the vertical direction, when the section is viewed from the front (when isMirroredYAxis is set to false in CreateLocalCoordinateSystem).</param>
    /// <param name="analysisParams">Section analysis parameters associated with a section type.</param>
    public StructuralSectionGeneralF(double width, double height, double centroidHorizontal,
      double centroidVertical, StructuralSectionAnalysisParams analysisParams) : base(ProxyFactory.CreateStructuralSectionGeneralFProxy(width, height, centroidHorizontal, centroidVertical, analysisParams))
    {
    }

    /// <summary>
    /// Returns null unless m_proxy is a StructuralSectionGeneralFProxy, which the constructors of
    /// this class supply.
    /// </summary>
    internal StructuralSectionGeneralFProxy getProxyAsStructuralSectionGeneralFProxy()
    {
      return m_proxy as StructuralSectionGeneralFProxy;
    }
  }
}

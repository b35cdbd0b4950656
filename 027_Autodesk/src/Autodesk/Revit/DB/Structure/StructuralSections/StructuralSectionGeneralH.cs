using System.Linq;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionGeneralHProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralHProxy;
  /// <summary>
  /// Represents a general Hollow Section Definition which models the structural analytical properties. Note that this section type is not associated with any particular family.
  /// </summary>
  public partial class StructuralSectionGeneralH : StructuralSectionRectangular
  {
    /// <summary>
    /// Any proxy of another type is turned into null by the cast before it reaches the base
    /// constructor, so this never throws on a wrong type.
    /// </summary>
    internal StructuralSectionGeneralH(object proxy) : base(proxy as StructuralSectionGeneralHProxy) { ; }

    /// <summary>
    /// Construct a Structural Section Definition for a general hollow section.
    /// </summary>
    /// <param name="width">Section width</param>
    /// <param name="height">Section height</param>
    /// <param name="wallNominalThickness">Section nominal wall thickness</param>
    /// <param name="wallDesignThickness">Section design wall thickness</param>
    /// <param name="innerFillet">Section inner corner fillet</param>
    /// <param name="outerFillet">Section outer corner fillet</param>
    /// <param name="centroidHorizontal">Position of the section centroid, relative to the Revit insertion point, along the local axis in the horizontal direction, when the section is viewed from the front (when isMirroredXAxis is set to false in CreateLocalCoordinateSystem).</param>
    /// <param name="centroidVertical">Position of the section centroid, relative to the Revit insertion point, along the local axis in the vertical direction, when the section is viewed from the front (when isMirroredYAxis is set to false in CreateLocalCoordinateSystem).</param>
    /// <param name="analysisParams">Section analysis parameters associated with a section type.</param>
    public StructuralSectionGeneralH(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet,
      double outerFillet, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParams analysisParams)
      : base(ProxyFactory.CreateStructuralSectionGeneralHProxy(width, height, wallNominalThickness, wallDesignThickness, innerFillet, outerFillet, centroidHorizontal, centroidVertical, analysisParams))
    {
    }


    /// <summary>
    /// The constructors give this class a StructuralSectionGeneralHProxy, so this cast succeeds
    /// unless m_proxy was replaced or null was passed in.
    /// </summary>
    internal StructuralSectionGeneralHProxy getProxyAsStructuralSectionGeneralHProxy()
    {
      return m_proxy as StructuralSectionGeneralHProxy;
    }
  }
}

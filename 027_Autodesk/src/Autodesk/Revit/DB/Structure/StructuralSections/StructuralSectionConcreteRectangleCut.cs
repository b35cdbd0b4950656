using System.Linq;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionConcreteRectangleCutProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionConcreteRectangleCutProxy;
  /// <summary>
  /// Represents a Possibly Tapered Rectangle Section Definition which models the structural analytical properties of a in-place Concrete rectangular section with the ability to enter custom values and corresponding dimensions for section area, perimeter, nominal weight, section modulus automatically calculated using the section's shape, material and analytical properties. 
  /// </summary>
  public partial class StructuralSectionConcreteRectangleCut : StructuralSectionRectangular
  {
    /// <summary>
    /// Wraps an existing native proxy. A proxy of another type becomes null through the cast rather
    /// than being rejected here.
    /// </summary>
    internal StructuralSectionConcreteRectangleCut(object proxy) : base(proxy as StructuralSectionConcreteRectangleCutProxy) { ; }

    /// <summary>
    /// Construct a Structural Section Definition for a in-place Concrete rectangular section.
    /// </summary>
    /// <param name="width">Section width</param>
    /// <param name="height">Section height</param>
    /// <param name="centroidHorizontal">Position of the section centroid, relative to the Revit insertion point, along the local axis in the horizontal direction, when the section is viewed from the front (when isMirroredXAxis is set to false in CreateLocalCoordinateSystem).</param>
    /// <param name="centroidVertical">Position of the section centroid, relative to the Revit insertion point, along the local axis in the vertical direction, when the section is viewed from the front (when isMirroredYAxis is set to false in CreateLocalCoordinateSystem).</param>
    /// <param name="principalAxesAngle">Principal axes angle</param>
    /// <param name="sectionArea">Section area</param>
    /// <param name="perimeter">Section perimeter</param>
    /// <param name="nominalWeight">Section nominal weight</param>
    /// <param name="momentOfInertiaStrongAxis">Moment of inertia strong axis</param>
    /// <param name="momentOfInertiaWeakAxis">Moment of inertia weak axis</param>
    /// <param name="elasticModulusStrongAxis">Elastic modulus strong axis</param>
    /// <param name="elasticModulusWeakAxis">Elastic modulus weak axis</param>
    /// <param name="plasticModulusStrongAxis">Plastic modulus strong axis</param>
    /// <param name="plasticModulusWeakAxis">Plastic modulus weak axis</param>
    /// <param name="torsionalMomentOfInertia">Torsional moment of inertia</param>
    /// <param name="torsionalModulus">Torsional modulus</param>
    /// <param name="warpingConstant">Warping constant</param>
    /// <param name="shearAreaStrongAxis">Shear area strong axis</param>
    /// <param name="shearAreaWeakAxis">Shear area weak axis</param>
    /// <param name="topCutWidth">Top cut width</param>
    /// <param name="topCutHeight">Top cut height</param>
    /// <param name="bottomCutWidth">Bottom cut width</param>
    /// <param name="bottomCutHeight">Bottom cut height</param>
    public StructuralSectionConcreteRectangleCut(double width, double height, double centroidHorizontal,
      double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight,
      double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis,
      double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis,
      double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant,
      double shearAreaStrongAxis, double shearAreaWeakAxis,
      double topCutWidth, double topCutHeight, double bottomCutWidth, double bottomCutHeight) : base(ProxyFactory.CreateStructuralSectionConcreteRectangleCutProxy(width, height, centroidHorizontal,
      centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight,
      momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis,
      elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis,
      torsionalMomentOfInertia, torsionalModulus, warpingConstant,
      shearAreaStrongAxis, shearAreaWeakAxis, topCutWidth, topCutHeight, bottomCutWidth, bottomCutHeight))
    {
    }

    /// <summary>
    /// Returns null unless m_proxy is a StructuralSectionConcreteRectangleCutProxy. The four cut
    /// dimensions follow the nineteen shared values positionally, so their order must match the
    /// factory signature exactly.
    /// </summary>
    internal StructuralSectionConcreteRectangleCutProxy getProxyAsStructuralSectionConcreteRectangleCutProxy()
    {
      return m_proxy as StructuralSectionConcreteRectangleCutProxy;
    }
  }
}

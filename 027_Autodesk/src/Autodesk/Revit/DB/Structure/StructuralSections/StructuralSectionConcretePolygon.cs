using System.Linq;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionConcretePolygonProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionConcretePolygonProxy;
  /// <summary>
  /// Represents a Cast-in-place Polygon Section Definition which models the structural analytical properties of a in-place Concrete polygon section with the ability to enter custom values and corresponding dimensions for section area, perimeter, nominal weight, section modulus automatically calculated using the section's shape, material and analytical properties. 
  /// </summary>
  public partial class StructuralSectionConcretePolygon : StructuralSectionRound
  {
    /// <summary>
    /// Wraps an existing native proxy. A proxy of another type becomes null through the cast. The
    /// class derives from StructuralSectionRound even though it describes a polygon.
    /// </summary>
    internal StructuralSectionConcretePolygon(object proxy) : base(proxy as StructuralSectionConcretePolygonProxy) { ; }

    /// <summary>
    /// Construct a Structural Section Definition for a Cast-in-place polygon section.
    /// </summary>
    /// <param name="diameter">Section diameter</param>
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
    /// <param name="sides">Number of sides for polygon section</param>
    /// <param name="polygonDefinition">Polygon section definition</param>
    public StructuralSectionConcretePolygon(double diameter, double centroidHorizontal, double centroidVertical,
      double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight,
      double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis,
      double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis,
      double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant,
      double shearAreaStrongAxis, double shearAreaWeakAxis, int sides, StructuralSectionPolygonDefinition polygonDefinition)
      : base(ProxyFactory.CreateStructuralSectionConcretePolygonProxy(diameter, centroidHorizontal, centroidVertical,principalAxesAngle,
      sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis,
      elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis,
      torsionalMomentOfInertia, torsionalModulus, warpingConstant,
      shearAreaStrongAxis, shearAreaWeakAxis, sides, polygonDefinition))
    {
    }

    /// <summary>
    /// Returns null unless m_proxy is a StructuralSectionConcretePolygonProxy. The sides count and
    /// polygonDefinition are forwarded last, after the eighteen doubles, and must stay in that
    /// order.
    /// </summary>
    internal StructuralSectionConcretePolygonProxy getProxyAsStructuralSectionConcretePolygonProxy()
    {
      return m_proxy as StructuralSectionConcretePolygonProxy;
    }
  }
}

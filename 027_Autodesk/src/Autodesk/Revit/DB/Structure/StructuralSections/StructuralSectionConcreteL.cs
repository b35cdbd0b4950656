using System.Linq;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionConcreteLProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionConcreteLProxy;
  /// <summary>
  /// Represents and L-section which models the structural analytical properties of a 'cast-in-place' concrete L-section with the ability to enter custom values and corresponding dimensions for section area, perimeter, nominal weight, section modulus automatically calculated using the section's shape, material and analytical properties. 
  /// </summary>
  public partial class StructuralSectionConcreteL : StructuralSectionRectangular
  {
    /// <summary>
    /// Wraps an existing native proxy. A proxy of another type becomes null through the cast rather
    /// than being rejected here.
    /// </summary>
    internal StructuralSectionConcreteL(object proxy) : base(proxy as StructuralSectionConcreteLProxy) { ; }

    /// <summary>
    /// Construct a Structural Section Definition for a 'cast-in-place' concrete cut rectangular section.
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
    /// <param name="cutWidth">Cut width</param>
    /// <param name="cutHeight">Cut height</param>
    public StructuralSectionConcreteL(double width, double height, double centroidHorizontal,
      double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight,
      double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis,
      double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis,
      double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant,
      double shearAreaStrongAxis, double shearAreaWeakAxis,
      double cutWidth, double cutHeight)
      : base(ProxyFactory.CreateStructuralSectionConcreteLProxy(width, height, centroidHorizontal,
      centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight,
      momentOfInertiaStrongAxis, momentOfInertiaWeakAxis,elasticModulusStrongAxis,
      elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis,
      torsionalMomentOfInertia, torsionalModulus, warpingConstant,
      shearAreaStrongAxis, shearAreaWeakAxis,cutWidth, cutHeight))
    {
    }

    /// <summary>
    /// Returns null unless m_proxy is a StructuralSectionConcreteLProxy. cutWidth and cutHeight are
    /// forwarded last, after the nineteen shared values.
    /// </summary>
    internal StructuralSectionConcreteLProxy getProxyAsStructuralSectionConcreteLProxy()
    {
      return m_proxy as StructuralSectionConcreteLProxy;
    }
  }
}

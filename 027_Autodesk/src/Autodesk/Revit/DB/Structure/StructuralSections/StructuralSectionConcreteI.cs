using System.Linq;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionConcreteIProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionConcreteIProxy;
  /// <summary>
  /// Represents I-section which models the structural analytical properties of a 'cast-in-place' concrete I-section with the ability to enter custom values and corresponding dimensions for section area, perimeter, nominal weight, section modulus automatically calculated using the section's shape, material and analytical properties. 
  /// </summary>
  public partial class StructuralSectionConcreteI : StructuralSectionRectangular
  {
    /// <summary>
    /// Wraps an existing native proxy. A proxy of another type becomes null through the cast rather
    /// than being rejected here.
    /// </summary>
    internal StructuralSectionConcreteI(object proxy) : base(proxy as StructuralSectionConcreteIProxy) { ; }

    /// <summary>
    /// Construct a Structural Section Definition for a 'cast-in-place' concrete I-section.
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
    /// <param name="topFlangeThickness">Top flange thickness</param>
    /// <param name="topFlangeWidth">Top flange width</param>
    /// <param name="bottomFlangeThickness">Bottom flange thickness</param>
    /// <param name="bottomFlangeWidth">Bottom flange width</param>
    /// <param name="webThickness">Web thickness</param>
    public StructuralSectionConcreteI(double width, double height, double centroidHorizontal,
      double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight,
      double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis,
      double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis,
      double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant,
      double shearAreaStrongAxis, double shearAreaWeakAxis,
      double topFlangeThickness,double topFlangeWidth, double bottomFlangeThickness, double bottomFlangeWidth, double webThickness)
      : base(ProxyFactory.CreateStructuralSectionConcreteIProxy(width, height, centroidHorizontal,
      centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight,
      momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis,
      elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis,
      torsionalMomentOfInertia, torsionalModulus, warpingConstant,
      shearAreaStrongAxis, shearAreaWeakAxis, topFlangeThickness, topFlangeWidth, bottomFlangeThickness, bottomFlangeWidth, webThickness))
    {
    }

    /// <summary>
    /// Returns null unless m_proxy is a StructuralSectionConcreteIProxy. The five flange and web
    /// dimensions follow the nineteen shared values positionally, in the same order as the factory
    /// parameters.
    /// </summary>
    internal StructuralSectionConcreteIProxy getProxyAsStructuralSectionConcreteIProxy()
    {
      return m_proxy as StructuralSectionConcreteIProxy;
    }
  }
}

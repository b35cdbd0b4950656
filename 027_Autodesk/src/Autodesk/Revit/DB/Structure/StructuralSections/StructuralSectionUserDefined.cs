using System.Linq;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionUserDefinedProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionUserDefinedProxy;
  /// <summary>
  /// Represents a User-Defined Section Definition which models the structural analytical properties of a rectangular section with the ability to enter custom values for section area, perimeter, nominal weight, section modulus automatically calculated using the section's shape, material and analytical properties. 
  /// </summary>
  public partial class StructuralSectionUserDefined : StructuralSectionRectangular
  {
    /// <summary>
    /// Wraps an existing native proxy. A proxy of another type becomes null through the cast, so
    /// the mismatch only shows up later when the section is used.
    /// </summary>
    internal StructuralSectionUserDefined(object proxy) : base(proxy as StructuralSectionUserDefinedProxy) { ; }

    /// <summary>
    /// Construct a Structural Section Definition for user defined section.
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
    public StructuralSectionUserDefined(double width, double height, double centroidHorizontal,
      double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight,
      double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis,
      double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis,
      double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant,
      double shearAreaStrongAxis, double shearAreaWeakAxis) : base(ProxyFactory.CreateStructuralSectionUserDefinedProxy(width, height,centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis,momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis))
    {
    }

    /// <summary>
    /// Returns null unless m_proxy is a StructuralSectionUserDefinedProxy. The public constructor
    /// passes all nineteen values to ProxyFactory in declaration order, so any reordering of
    /// parameters must be made in both places.
    /// </summary>
    internal StructuralSectionUserDefinedProxy getProxyAsStructuralSectionUserDefinedProxy()
    {
      return m_proxy as StructuralSectionUserDefinedProxy;
    }
  }
}

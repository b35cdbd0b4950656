using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    using StructuralSectionConcreteTProxy = global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionConcreteTProxy;
    //
    // Summary:
    //     The general type for the T-shaped concrete structural section shape.
    public partial class StructuralSectionConcreteT : StructuralSectionRectangular
    {
        //
        // Summary:
        //     Creates StructuralSectionConcreteT from proxy.
        internal StructuralSectionConcreteT(object proxy) : base(proxy as StructuralSectionConcreteTProxy)
        {
        }
        //
        // Summary:
        //     Constructor of Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionConcreteT
        //
        // Parameters:
        //   width:
        //     Overall width of the given section shape.
        //
        //   height:
        //     Overall height of the given section shape.
        //
        //   centroidHorizontal:
        //     The centroid of the given section shape, from the horizontal axis.
        //
        //   centroidVertical:
        //     The centroid of the given section shape, from the vertical axis.
        //
        //   principalAxesAngle:
        //     The angle defining the direction of principal axes based on the universal axes.
        //
        //   sectionArea:
        //     The area of the major section of the given section shape.
        //
        //   perimeter:
        //     The overall perimeter of the given section shape.
        //
        //   nominalWeight:
        //     The weight of a unit length of the given section shape.
        //
        //   momentOfInertiaStrongAxis:
        //     The moment of inertia about the strong axis of the given section shape.
        //
        //   momentOfInertiaWeakAxis:
        //     The moment of inertia about the weak axis of the given section shape.
        //
        //   elasticModulusStrongAxis:
        //     The elastic modulus of the area about the strong axis.
        //
        //   elasticModulusWeakAxis:
        //     The elastic modulus of the area about the weak axis.
        //
        //   plasticModulusStrongAxis:
        //     The plastic modulus of the area about the strong axis.
        //
        //   plasticModulusWeakAxis:
        //     The plastic modulus of the area about the weak axis.
        //
        //   torsionalMomentOfInertia:
        //     The moment of inertia of the area with respect to the shear center, the point around
        //     which sectional twisting would be symmetrical.
        //
        //   torsionalModulus:
        //     The torsional modulus of the area.
        //
        //   warpingConstant:
        //     The warping constant of the area.
        //
        //   shearAreaStrongAxis:
        //     Shear area of the area about the strong axis.
        //
        //   shearAreaWeakAxis:
        //     Shear area of the area about the weak axis.
        //
        //   cantileverLength:
        //     Length of the flange, it is measured from the outer most edge of the web to the
        //     end of the flange. It is only for concrete.
        //
        //   cantileverHeight:
        //     Height of the flange, it is only for concrete.
        public StructuralSectionConcreteT(double width, double height, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double cantileverLength, double cantileverHeight) : base(NativeSectionFactory.CreateConcreteTProxy(width, height, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, cantileverLength, cantileverHeight))
        {
        }

        //
        // Summary:
        //     Gets proxy type for the Revit object.
        //
        // Returns:
        //     Proxy class.
        internal StructuralSectionConcreteTProxy getProxyAsStructuralSectionConcreteTProxy()
        {
            // The stored proxy is read back with "as", so this returns null rather than throwing
            // when it is null or not a StructuralSectionConcreteTProxy. The internal constructor
            // also casts with "as", so an object of any other type passed there reaches the base
            // as null instead of failing at construction. Callers therefore need to check the
            // result for null before using it.
            return m_proxy as StructuralSectionConcreteTProxy;
        }
    }
}

/*
 * Element wrapper for a temperature rating with two internal fields: the owning WireMaterialType
 * and a native rating-info pointer. The constructor sets neither, so both start null.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using Autodesk.Revit;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("1FC97013-70F5-4f2e-98AA-48444E82249A")]
    public class TemperatureRatingType : Element
    {
        internal WireMaterialType m_pMaterialBelongTo;
        internal unsafe RbsWireTemperatureRatingInfo* m_pTemperatureRatingMap;

        internal unsafe TemperatureRatingType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

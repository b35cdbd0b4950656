/*
 * Ties a native ground-size entry to the WireMaterialType it belongs to. The constructor stores
 * both as given, and no other member here reads or changes them.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using Autodesk.Revit;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using APIObject = global::Autodesk.Revit.DB.APIObject;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("1B71F025-7594-426a-AF3C-EA6FFDF72515")]
    public class GroundConductorSize : APIObject
    {
        private WireMaterialType m_pMaterial;
        private unsafe std.GroundSizeEntry* m_pGroundSize;

        internal unsafe GroundConductorSize(WireMaterialType materialBelongTo, std.GroundSizeEntry* pGroundSize) : base(0L)
        {
            this.m_pMaterial = materialBelongTo;
            this.m_pGroundSize = pGroundSize;
        }
    }
}

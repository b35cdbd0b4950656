/*
 * Converts between native objects and their managed Autodesk.Revit.DB wrappers, in both
 * directions. Native-to-managed converters read a pointer from the first 8 bytes of a slot. They
 * return null when it is zero; otherwise they clear the slot and wrap the pointer. Creator
 * functions wrap a raw pointer and pass on the caller's owned flag. Managed-to-native marshallers
 * write the wrapper's native pointer into an out-slot, or handle null input by writing zero or
 * throwing, as the ManagedToNativeParameter option decides. Release and slot helpers destroy,
 * free, read, take, set or clear pointers held in slots, and enum converters copy the 32-bit value
 * unchanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


internal partial class Module1 {
/// <summary>
/// Turns the pointer held in a layout block into a managed wrapper. A zero pointer gives null and
/// leaves the block untouched. A non-zero pointer is handed to the wrapper, and the block is
/// cleared so it no longer refers to the object. The tag parameter is never read; it only picks
/// this overload.
/// </summary>
internal static unsafe void ToManagedFamilyThermalProperties(LayoutBlock75* nativeObj, ref Autodesk.Revit.DB.FamilyThermalProperties managedObj, _api_type_tag_refclass __unnamed002)
{
            // The block's first 8 bytes are read as an unsigned 64-bit address, so this layout
            // stores the object pointer at offset 0.
            ulong naitiveObjPointerAddress = (ulong)(*(ulong*)nativeObj);
            // Zero stands for "no native object", which maps to a null managed reference rather
            // than a wrapper around a null pointer.
            if (naitiveObjPointerAddress == 0)
            {
                managedObj = null;
            }
            else
            {
                // The slot is zeroed before the wrapper is built. For example, a slot holding
                // 0x2000 ends with the wrapper holding 0x2000 and the slot holding 0, so the
                // address is not left in two places.
                FamilyThermalProperties* nativePtr = (FamilyThermalProperties*)naitiveObjPointerAddress;
                *(ulong*)nativeObj = 0;
                managedObj = new Autodesk.Revit.DB.FamilyThermalProperties(nativePtr);
            }
}
/// <summary>
/// Same read, null-check, clear-slot and wrap sequence as the thermal-properties converter, applied
/// to a size-table column block.
/// </summary>
internal static unsafe void ToManagedFamilySizeTableColumn(LayoutBlock70* nativeObj, ref Autodesk.Revit.DB.FamilySizeTableColumn managedObj, _api_type_tag_refclass __unnamed002)
{
            ulong naitiveObjPointerAddress = (ulong)(*(ulong*)nativeObj);
            if (naitiveObjPointerAddress == 0)
            {
                managedObj = null;
            }
            else
            {
                FamilySizeTableColumn* nativePtr = (FamilySizeTableColumn*)naitiveObjPointerAddress;
                *(ulong*)nativeObj = 0;
                managedObj = new Autodesk.Revit.DB.FamilySizeTableColumn(nativePtr);
            }
}
/// <summary>
/// Forwards to a dedicated converter instead of using the inline read-and-clear pattern. The tag
/// argument is dropped.
/// </summary>
internal static unsafe void ToManagedStructuralSection(NativeStructuralSectionHandle* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralSections.StructuralSection managedObj, _api_type_tag_refclass __unnamed002)
{
            ConvertStructuralSectionToManaged(nativeObj, ref managedObj);
}
/// <summary>
/// Same null-check and clear-slot sequence as the other handle converters. The difference is that
/// the wrapper constructor here also receives true as a second argument.
/// </summary>
internal static unsafe void ToManagedFillGrid(FillGridHandle* nativeObj, ref Autodesk.Revit.DB.FillGrid managedObj, _api_type_tag_refclass __unnamed002)
{
            ulong naitiveObjPointerAddress = (ulong)(*(ulong*)nativeObj);
            if (naitiveObjPointerAddress == 0)
            {
                managedObj = null;
            }
            else
            {
                FillGrid* nativePtr = (FillGrid*)naitiveObjPointerAddress;
                *(ulong*)nativeObj = 0;
                // The extra true is passed unconditionally, whatever the block held before it was
                // cleared.
                managedObj = new Autodesk.Revit.DB.FillGrid(nativePtr, true);
            }
}
/// <summary>
/// Fill-pattern counterpart of the fill-grid converter. It zeroes the handle, then wraps the
/// pointer with the constructor's second argument set to true.
/// </summary>
internal static unsafe void ToManagedFillPattern(FillPatternHandle* nativeObj, ref Autodesk.Revit.DB.FillPattern managedObj, _api_type_tag_refclass __unnamed002)
{
            ulong naitiveObjPointerAddress = (ulong)(*(ulong*)nativeObj);
            if (naitiveObjPointerAddress == 0)
            {
                managedObj = null;
            }
            else
            {
                FillPattern* nativePtr = (FillPattern*)naitiveObjPointerAddress;
                *(ulong*)nativeObj = 0;
                managedObj = new Autodesk.Revit.DB.FillPattern(nativePtr, true);
            }
}
/// <summary>
/// Forwards the padded block straight to the string-rule-evaluator converter. No null check or slot
/// clearing happens here.
/// </summary>
internal static unsafe void ToManagedFilterStringRuleEvaluator(PadBlock34* nativeObj, ref Autodesk.Revit.DB.FilterStringRuleEvaluator managedObj, _api_type_tag_refclass __unnamed002)
{
            ConvertFilterStringRuleEvaluatorToManaged(nativeObj, ref managedObj);
}
/// <summary>
/// Numeric-rule counterpart of the string-evaluator forwarder. All work happens in the called
/// converter.
/// </summary>
internal static unsafe void ToManagedFilterNumericRuleEvaluator(PadBlock22* nativeObj, ref Autodesk.Revit.DB.FilterNumericRuleEvaluator managedObj, _api_type_tag_refclass __unnamed002)
{
            ConvertFilterNumericRuleEvaluatorToManaged(nativeObj, ref managedObj);
}
/// <summary>
/// Returns its argument unchanged. Each identity helper in this group performs no cast, copy or
/// dereference, so a null input comes back as null.
/// </summary>
internal static unsafe Native.Layouts.NativeBoolHandle.iterator* IdentityHwjIterator(Native.Layouts.NativeBoolHandle.iterator* _Arg)
{
            return _Arg;
}
/// <summary>
/// Identical to the non-Ref iterator helper; both return the same pointer they receive.
/// </summary>
internal static unsafe Native.Layouts.NativeBoolHandle.iterator* IdentityHwjIteratorRef(Native.Layouts.NativeBoolHandle.iterator* _Arg)
{
            return _Arg;
}
/// <summary>
/// Identity for list iterators. It returns the argument untouched, with no bounds or null checks.
/// </summary>
internal static unsafe Native.Layouts.NativeList2.iterator* IdentityHlbIterator(Native.Layouts.NativeList2.iterator* _Arg)
{
            return _Arg;
}
internal static unsafe Native.Layouts.NativeList2.iterator* IdentityHlbIteratorRef(Native.Layouts.NativeList2.iterator* _Arg)
{
            return _Arg;
}
/// <summary>
/// Passes a pointer-to-pointer through unchanged. Neither level is dereferenced.
/// </summary>
internal static unsafe Native.Layouts.NativeMap2** IdentityMmePointerPointer(Native.Layouts.NativeMap2** _Arg)
{
            return _Arg;
}
/// <summary>
/// Identity on a double pointer; the pointed-to value is neither read nor written.
/// </summary>
internal static unsafe double* IdentityDoublePointer2(double* _Arg)
{
            return _Arg;
}
/// <summary>
/// Reinterprets both blocks as allocation-info records and copies the second into the first through
/// the assignment routine. It then returns the destination so calls can be chained. Both blocks
/// must therefore share the allocation-info layout at offset 0.
/// </summary>
internal static unsafe NativeBasinHandle* AssignTreeNodeAllocator(NativeBasinHandle* naitiveObj, NativeBlock0134* other)
{
            AssignAllocationInfo((TreeNodeAllocator.AllocationInfo*)naitiveObj, (TreeNodeAllocator.AllocationInfo*)other);
            return naitiveObj;
}
    /// <summary>
    /// Wraps a native arc pointer in a new managed Arc and passes the owned flag through unchanged.
    /// The MarshalAs U1 attribute makes the bool cross the boundary as a single byte. Returning
    /// object lets every creator in this file share one signature shape.
    /// </summary>
    internal static unsafe object Arc_GArc_Creator(GraphicArc* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Arc(pNativeObj, owned);
    }
    
    /// <summary>
    /// A Solid wrapper is built from a boundary-representation pointer here. Another creator
    /// further down builds a Solid from a general geometry pointer.
    /// </summary>
    internal static unsafe object Solid_GBRep_Creator(GBRep* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Solid(pNativeObj, owned);
    }
    
    /// <summary>
    /// Wraps a generic curve pointer as the base Curve type, so no more specific curve subclass is
    /// chosen at this point.
    /// </summary>
    internal static unsafe object Curve_GCurve_Creator(GCurve* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Curve(pNativeObj, owned);
    }
    
    internal static unsafe object CylindricalHelix_GCylindricalHelix_Creator(GCylindricalHelix* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.CylindricalHelix(pNativeObj, owned);
    }
    
    /// <summary>
    /// Edge wrapper creator. The owned flag is forwarded as given and not interpreted here.
    /// </summary>
    internal static unsafe object Edge_GEdge_Creator(GEdge* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Edge(pNativeObj, owned);
    }
    
    internal static unsafe object Ellipse_GEllipse_Creator(GEllipse* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Ellipse(pNativeObj, owned);
    }
    
    internal static unsafe object HermiteSpline_GHermiteSpline_Creator(GHermiteSpline* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.HermiteSpline(pNativeObj, owned);
    }
    
    /// <summary>
    /// A native instance node becomes a GeometryInstance; the wrapper name and the native name
    /// differ.
    /// </summary>
    internal static unsafe object GeometryInstance_GInstance_Creator(GInstance* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.GeometryInstance(pNativeObj, owned);
    }
    
    internal static unsafe object Line_GLine_Creator(GLine* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Line(pNativeObj, owned);
    }
    
    /// <summary>
    /// A generic node maps to the base GeometryObject wrapper rather than to any subclass.
    /// </summary>
    internal static unsafe object GeometryObject_GNode_Creator(GNode* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.GeometryObject(pNativeObj, owned);
    }
    
    /// <summary>
    /// Wraps the spline pointer as NurbSpline, passing owned through unchanged.
    /// </summary>
    internal static unsafe object NurbSpline_GNurbSpline_Creator(GNurbSpline* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.NurbSpline(pNativeObj, owned);
    }
    
    internal static unsafe object Point_GPoint_Creator(GPoint* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Point(pNativeObj, owned);
    }
    
    /// <summary>
    /// A poly-curve pointer is wrapped as a Profile, not as a Curve subclass.
    /// </summary>
    internal static unsafe object Profile_GPolyCurve_Creator(GPolyCurve* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Profile(pNativeObj, owned);
    }
    
    /// <summary>
    /// A poly-mesh pointer becomes a Mesh wrapper.
    /// </summary>
    internal static unsafe object Mesh_GPolyMesh_Creator(GPolyMesh* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Mesh(pNativeObj, owned);
    }
    
    /// <summary>
    /// Writes the native pointer behind a managed BackgroundSettings into *nativeObj. For non-null
    /// input the wrapper supplies its native object. For null input the outcome depends on
    /// convParam: NullAllowed writes zero, any other option throws, and a null convParam writes
    /// nothing, leaving *nativeObj as it was.
    /// </summary>
    internal static unsafe void MarshalBackgroundSettingsToNative(global::Autodesk.Revit.DB.BackgroundSettings managedObj, BackgroundSettings** nativeObj, ManagedToNativeParameter convParam) {

        // The null case is handled first, so the getter below is only ever called on a real
        // instance.
        if (managedObj == null)
        {
            // Without a parameter object there is no option to consult and no argument name to
            // report, so nothing is written.
            if (convParam != null)
            {
                // Only NullAllowed accepts a null argument, and it records that by zeroing the
                // out-slot.
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(ulong*)nativeObj = 0;
                }
                else
                {
                    // Any other option treats null as invalid. The exception carries a function
                    // identifier naming the converter, plus the argument name and the parameter's
                    // text.
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIBackgroundSettingsTypeConverter.h", 81, "APIBackgroundSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsBackgroundSettings();
        }
    }
    
    /// <summary>
    /// Same null handling as the background-settings marshaller, applied to exposure settings: zero
    /// on NullAllowed, throw on other options, no write when convParam is null.
    /// </summary>
    internal static unsafe void MarshalRenderingImageExposureSettingsToNative(global::Autodesk.Revit.DB.RenderingImageExposureSettings managedObj, RenderingImageExposureSettings** nativeObj, ManagedToNativeParameter convParam) {

        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(ulong*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRenderingImageExposureSettingsTypeConverter.h", 85, "APIRenderingImageExposureSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsRenderingImageExposureSettings();
        }
    }
    
    /// <summary>
    /// Quality-settings marshaller following the same three-way null rule. A non-null wrapper
    /// writes its own native pointer into the slot.
    /// </summary>
    internal static unsafe void MarshalRenderingQualitySettingsToNative(global::Autodesk.Revit.DB.RenderingQualitySettings managedObj, RenderingQualitySettings** nativeObj, ManagedToNativeParameter convParam) {

        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(ulong*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRenderingQualitySettingsTypeConverter.h", 85, "APIRenderingQualitySettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsRenderingQualitySettings();
        }
    }
    
    /// <summary>
    /// Always destroys the object's contents in place, then frees its memory only when bit 0 of flags
    /// is set; other bits are ignored. For example, flags = 1 or 3 destroys and frees, while flags = 0
    /// or 2 only destroys and leaves the memory to its allocator.
    /// </summary>
    internal static unsafe void* ReleaseRenderingQualitySettings(RenderingQualitySettings* naitiveObj, uint flags) {
        {
            // Destruction runs before any free, so the object's contents are torn down while its
            // memory is still valid.
            DestroyRenderingQualitySettings(naitiveObj);
        }
        if (((flags & 1) != 0))
        {
            delete(naitiveObj);
        }
        // The same address is returned whether or not it was freed. After a call with bit 0 set it
        // no longer refers to live memory.
        return naitiveObj;
    }
    
    /// <summary>
    /// Same rule as the quality-settings release: always destroy, and free only when bit 0 of flags
    /// is set.
    /// </summary>
    internal static unsafe void* ReleaseRenderingImageExposureSettings(RenderingImageExposureSettings* naitiveObj, uint flags) {
        {
            // The contents are destroyed unconditionally, even when the caller keeps the memory by
            // passing flags with bit 0 clear.
            DestroyRenderingImageExposureSettings(naitiveObj);
        }
        if (((flags & 1) != 0))
        {
            delete(naitiveObj);
        }
        return naitiveObj;
    }
    
    /// <summary>
    /// Wraps a style element pointer as GraphicsStyle.
    /// </summary>
    internal static unsafe object GraphicsStyle_GStyleElem_Creator(GStyleElem* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.GraphicsStyle(pNativeObj, owned);
    }
    
    /// <summary>
    /// A native sweep pointer is wrapped as GenericForm.
    /// </summary>
    internal static unsafe object GenericForm_GenSweep_Creator(GenSweep* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.GenericForm(pNativeObj, owned);
    }
    
    /// <summary>
    /// Geo-location pointers become ProjectLocation wrappers.
    /// </summary>
    internal static unsafe object ProjectLocation_GeoLocation_Creator(GeoLocation* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.ProjectLocation(pNativeObj, owned);
    }
    
    /// <summary>
    /// Geo-site pointers become SiteLocation wrappers.
    /// </summary>
    internal static unsafe object SiteLocation_GeoSite_Creator(GeoSite* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.SiteLocation(pNativeObj, owned);
    }
    
    /// <summary>
    /// Frame marshaller with the same null rule: zero when NullAllowed, throw for other options,
    /// untouched slot when convParam is null.
    /// </summary>
    internal static unsafe void MarshalFrameToNative(global::Autodesk.Revit.DB.Frame managedObj, Frame** nativeObj, ManagedToNativeParameter convParam) {

        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(ulong*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFrameTypeConverter.h", 72, "APIFrameTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsFrame();
        }
    }
    
    /// <summary>
    /// Solid-options marshaller. Non-null input writes the wrapper's native pointer into the slot,
    /// and null input follows the shared option rule.
    /// </summary>
    internal static unsafe void MarshalSolidOptionsToNative(global::Autodesk.Revit.DB.SolidOptions managedObj, SolidOptions** nativeObj, ManagedToNativeParameter convParam) {

        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(ulong*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APISolidOptionsTypeConverter.h", 85, "APISolidOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsSolidOptions();
        }
    }
    
    /// <summary>
    /// Vertex-pair marshaller using the identical null-handling branches.
    /// </summary>
    internal static unsafe void MarshalVertexPairToNative(global::Autodesk.Revit.DB.VertexPair managedObj, VertexPair** nativeObj, ManagedToNativeParameter convParam) {

        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(ulong*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIVertexPairTypeConverter.h", 72, "APIVertexPairTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsVertexPair();
        }
    }
    
    /// <summary>
    /// A second route to a Solid wrapper, starting from a general geometry pointer instead of a
    /// boundary-representation pointer.
    /// </summary>
    internal static unsafe object Solid_Geometry_Creator(Geometry* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Solid(pNativeObj, owned);
    }
    
    /// <summary>
    /// Gradient background settings are wrapped directly under their own type name.
    /// </summary>
    internal static unsafe object GradientBackgroundSettings_GradientBackgroundSettings_Creator(GradientBackgroundSettings* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.GradientBackgroundSettings(pNativeObj, owned);
    }
    
    /// <summary>
    /// Grid attribute pointers become GridType wrappers.
    /// </summary>
    internal static unsafe object GridType_GridAttributes_Creator(GridAttributes* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.GridType(pNativeObj, owned);
    }
    
    /// <summary>
    /// Grid marshaller. Note that the grid wrapper also has a creator a few methods below, so both
    /// directions are covered in this file.
    /// </summary>
    internal static unsafe void MarshalGridToNative(global::Autodesk.Revit.DB.Grid managedObj, Grid** nativeObj, ManagedToNativeParameter convParam) {

        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(ulong*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIGridTypeConverter.h", 81, "APIGridTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsGrid();
        }
    }
    
    /// <summary>
    /// A grid-chain pointer is wrapped as MultiSegmentGrid.
    /// </summary>
    internal static unsafe object MultiSegmentGrid_GridChain_Creator(GridChain* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.MultiSegmentGrid(pNativeObj, owned);
    }
    
    /// <summary>
    /// Native-to-managed counterpart of the grid marshaller above. It wraps the pointer with the
    /// caller's owned flag.
    /// </summary>
    internal static unsafe object Grid_Grid_Creator(Grid* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Grid(pNativeObj, owned);
    }
    
    /// <summary>
    /// Group-node pointers become GroupNode wrappers.
    /// </summary>
    internal static unsafe object GroupNode_GroupNode_Creator(GroupNode* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.GroupNode(pNativeObj, owned);
    }
    
    /// <summary>
    /// Gutter attribute pointers become GutterType wrappers in the Architecture namespace.
    /// </summary>
    internal static unsafe object GutterType_GutterAttr_Creator(GutterAttr* pNativeObj, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Architecture.GutterType(pNativeObj, owned);
    }
/// <summary>
/// Reads the pointer stored at offset 0 without modifying the block, so the block still holds it
/// afterwards.
/// </summary>
internal static unsafe GBRep* ReadNativeGBRepPointer(PadBlock44* naitiveObj)
{
            return (GBRep*)(*(ulong*)naitiveObj);
}
/// <summary>
/// Reads the stored pointer and then zeroes the slot. The caller receives the only remaining copy
/// of the address, and a second call returns null.
/// </summary>
internal static unsafe GBRep* TransferNativeGBRepPointer(PadBlock44* naitiveObj)
{
            GBRep* nativePtr = (GBRep*)(*(ulong*)naitiveObj);
            (*(ulong*)naitiveObj) = 0;
            return nativePtr;
}
/// <summary>
/// Non-destructive read of the background-settings pointer held at offset 0.
/// </summary>
internal static unsafe BackgroundSettings* ReadNativeBackgroundSettingsPointer(NativeBlob043* naitiveObj)
{
            return (BackgroundSettings*)(*(ulong*)naitiveObj);
}
/// <summary>
/// Takes the background-settings pointer out of the slot, leaving zero behind.
/// </summary>
internal static unsafe BackgroundSettings* TransferNativeBackgroundSettingsPointer(NativeBlob043* naitiveObj)
{
            BackgroundSettings* nativePtr = (BackgroundSettings*)(*(ulong*)naitiveObj);
            (*(ulong*)naitiveObj) = 0;
            return nativePtr;
}
/// <summary>
/// Stores the given pointer at offset 0 and returns the block for chaining. Any pointer already in
/// the slot is overwritten without being destroyed or freed.
/// </summary>
internal static unsafe NativeRecord38* SetRenderingImageExposurePointer(NativeRecord38* naitiveObj, RenderingImageExposureSettings* p)
{
            *(ulong*)naitiveObj = (ulong)p;
            return naitiveObj;
}
/// <summary>
/// Destroys and frees the exposure-settings object the slot points to; an empty slot is skipped.
/// The slot itself is not cleared, so it still holds the old address after the call.
/// </summary>
internal static unsafe void DeleteRenderingImageExposurePointer(NativeRecord38* naitiveObj)
{
            RenderingImageExposureSettings* nativePtr = (RenderingImageExposureSettings*)(*(ulong*)naitiveObj);
            if (nativePtr != null)
            {
                // Destruction precedes the delete so the object's contents are torn down while its
                // memory is still valid.
                DestroyRenderingImageExposureSettings(nativePtr);
                delete(nativePtr);
            }
}
/// <summary>
/// Removes the exposure-settings pointer from the slot and returns it, leaving zero. Calling the
/// delete helper afterwards then finds an empty slot and does nothing.
/// </summary>
internal static unsafe RenderingImageExposureSettings* TakeRenderingImageExposurePointer(NativeRecord38* naitiveObj)
{
            RenderingImageExposureSettings* nativePtr = (RenderingImageExposureSettings*)(*(ulong*)naitiveObj);
            (*(ulong*)naitiveObj) = 0;
            return nativePtr;
}
/// <summary>
/// Quality-settings counterpart of the exposure setter. It overwrites offset 0 with the new pointer
/// and returns the block.
/// </summary>
internal static unsafe NativeRecord39* SetRenderingQualityPointer(NativeRecord39* naitiveObj, RenderingQualitySettings* p)
{
            *(ulong*)naitiveObj = (ulong)p;
            return naitiveObj;
}
/// <summary>
/// Destroys and frees the quality-settings object referenced by the slot when the slot is non-zero,
/// but leaves the stale address in the slot.
/// </summary>
internal static unsafe void DeleteRenderingQualityPointer(NativeRecord39* naitiveObj)
{
            RenderingQualitySettings* nativePtr = (RenderingQualitySettings*)(*(ulong*)naitiveObj);
            if (nativePtr != null)
            {
                DestroyRenderingQualitySettings(nativePtr);
                delete(nativePtr);
            }
}
/// <summary>
/// Hands the quality-settings pointer back to the caller and zeroes the slot.
/// </summary>
internal static unsafe RenderingQualitySettings* TakeRenderingQualityPointer(NativeRecord39* naitiveObj)
{
            RenderingQualitySettings* nativePtr = (RenderingQualitySettings*)(*(ulong*)naitiveObj);
            (*(ulong*)naitiveObj) = 0;
            return nativePtr;
}
/// <summary>
/// Writes zero into the first 8 bytes and returns the block. Nothing the slot previously pointed to
/// is released.
/// </summary>
internal static unsafe NativeSlot002* ResetNativeHandleSlot(NativeSlot002* naitiveObj)
{
            *(ulong*)naitiveObj = 0;
            return naitiveObj;
}
/// <summary>
/// Same rule as the settings releases: the buffer is always destroyed, and the handle's memory is
/// freed only when bit 0 of flags is set.
/// </summary>
internal static unsafe void* ReleaseNativeResource(Native.NativeHandleF* naitiveObj, uint flags)
{
            {
                // The handle is reinterpreted as a buffer layout for destruction, so that layout
                // must sit at the start of the handle.
                DestroyNativeBuffer((Native.Layouts.NativeBufferP*)naitiveObj);
            }
            // Bit 0 alone decides whether the handle's own memory is deleted; for example, flags =
            // 2 skips the delete.
            if (((flags & 1) != 0))
            {
                delete(naitiveObj);
            }
            return naitiveObj;
}
    /// <summary>
    /// Reports whether the block's first 8 bytes are zero. The second argument is ignored, and the
    /// bool is returned as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNullNativeGBRep(PadBlock44* x, void* __unnamed001) {
        
        
        return ((*(ulong*)x) == 0);
        
    }
    
    /// <summary>
    /// Reads the native enum as a 32-bit int and casts it straight to the managed enum. There is no
    /// range check, so a value such as 7 becomes (ExportEnergyModelType)7 even if no member has
    /// that value.
    /// </summary>
    internal static unsafe void FromNativeExportEnergyModelType(global::ExportEnergyModelType.Enum* nativeObj, ref global::Autodesk.Revit.DB.ExportEnergyModelType managedObj) {
        managedObj = ((global::Autodesk.Revit.DB.ExportEnergyModelType)((*(int*)nativeObj)));
    }
    
    /// <summary>
    /// Reverse cast into the native slot. The convParam argument is accepted but never consulted.
    /// </summary>
    internal static unsafe void ToNativeExportEnergyModelType(ref global::Autodesk.Revit.DB.ExportEnergyModelType managedObj, global::ExportEnergyModelType.Enum* nativeObj, ManagedToNativeParameter convParam) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Null test for the background-settings slot, with the same logic as the
    /// boundary-representation null test. The second argument goes unused.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNullBackgroundSettingsPointer(NativeBlob043* x, void* __unnamed001) {
        
        
        return ((*(ulong*)x) == 0);
        
    }
    
    /// <summary>
    /// Rendering quality is copied as its raw integer, so both enums must use the same numbering.
    /// </summary>
    internal static unsafe void FromNativeRenderingQuality(Quality.Enum* nativeObj, ref global::Autodesk.Revit.DB.RenderingQuality managedObj) {
        managedObj = ((global::Autodesk.Revit.DB.RenderingQuality)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativeRenderingQuality(ref global::Autodesk.Revit.DB.RenderingQuality managedObj, Quality.Enum* nativeObj, ManagedToNativeParameter convParam) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Image-fit value copied across by an int cast, with no validation.
    /// </summary>
    internal static unsafe void FromNativeBackgroundImageFit(global::BackgroundImageFit.Enum* nativeObj, ref global::Autodesk.Revit.DB.BackgroundImageFit managedObj) {
        managedObj = ((global::Autodesk.Revit.DB.BackgroundImageFit)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativeBackgroundImageFit(ref global::Autodesk.Revit.DB.BackgroundImageFit managedObj, global::BackgroundImageFit.Enum* nativeObj, ManagedToNativeParameter convParam) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Background style is copied as a raw 32-bit integer.
    /// </summary>
    internal static unsafe void FromNativeBackgroundStyle(global::BackgroundStyle.Enum* nativeObj, ref global::Autodesk.Revit.DB.BackgroundStyle managedObj) {
        managedObj = ((global::Autodesk.Revit.DB.BackgroundStyle)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativeBackgroundStyle(ref global::Autodesk.Revit.DB.BackgroundStyle managedObj, global::BackgroundStyle.Enum* nativeObj, ManagedToNativeParameter convParam) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Resolution target is copied as an int, with no mapping table between the two enums.
    /// </summary>
    internal static unsafe void FromNativeResolutionTarget(ResolutionTarget.Enum* nativeObj, ref global::Autodesk.Revit.DB.ResolutionTarget managedObj) {
        managedObj = ((global::Autodesk.Revit.DB.ResolutionTarget)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativeResolutionTarget(ref global::Autodesk.Revit.DB.ResolutionTarget managedObj, ResolutionTarget.Enum* nativeObj, ManagedToNativeParameter convParam) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Printer resolution is converted by a direct integer cast in both directions.
    /// </summary>
    internal static unsafe void FromNativePrinterResolution(PrinterResolution.Enum* nativeObj, ref global::Autodesk.Revit.DB.PrinterResolution managedObj) {
        managedObj = ((global::Autodesk.Revit.DB.PrinterResolution)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativePrinterResolution(ref global::Autodesk.Revit.DB.PrinterResolution managedObj, PrinterResolution.Enum* nativeObj, ManagedToNativeParameter convParam) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// The managed lighting enum lives in the global namespace, unlike the other enums here; the
    /// conversion is still a plain int copy.
    /// </summary>
    internal static unsafe void FromNativeLightingSource(Lighting.Enum* nativeObj, ref global::LightingSource managedObj) {
        managedObj = ((global::LightingSource)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativeLightingSource(ref global::LightingSource managedObj, Lighting.Enum* nativeObj, ManagedToNativeParameter convParam) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Accepts the managed object by reference but only reads it. The call never writes back to
    /// managedObj and simply forwards to the by-value marshaller.
    /// </summary>
    internal static unsafe void MarshalBackgroundSettingsRefToNative(ref global::Autodesk.Revit.DB.BackgroundSettings managedObj, BackgroundSettings** nativeObj, ManagedToNativeParameter convParam) {
        Module1.MarshalBackgroundSettingsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Forwards to the exposure-settings to-managed converter, which sets managedObj through the
    /// ref argument.
    /// </summary>
    internal static unsafe void FromNativeRenderingImageExposureSettings(RenderingImageExposureSettings* nativeObj, ref global::Autodesk.Revit.DB.RenderingImageExposureSettings managedObj) {
        Module1.ToManagedRenderingImageExposureSettings(nativeObj, ref managedObj);
    }
    
    /// <summary>
    /// By-ref entry point for exposure settings that reuses the by-value null handling unchanged.
    /// </summary>
    internal static unsafe void MarshalRenderingImageExposureSettingsRefToNative(ref global::Autodesk.Revit.DB.RenderingImageExposureSettings managedObj, RenderingImageExposureSettings** nativeObj, ManagedToNativeParameter convParam) {
        Module1.MarshalRenderingImageExposureSettingsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Forwards to the quality-settings to-managed converter, which fills managedObj.
    /// </summary>
    internal static unsafe void FromNativeRenderingQualitySettings(RenderingQualitySettings* nativeObj, ref global::Autodesk.Revit.DB.RenderingQualitySettings managedObj) {
        Module1.ToManagedRenderingQualitySettings(nativeObj, ref managedObj);
    }
    
    internal static unsafe void MarshalRenderingQualitySettingsRefToNative(ref global::Autodesk.Revit.DB.RenderingQualitySettings managedObj, RenderingQualitySettings** nativeObj, ManagedToNativeParameter convParam) {
        Module1.MarshalRenderingQualitySettingsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Event status is converted only from native to managed in this file, again by a raw int cast.
    /// </summary>
    internal static unsafe void FromNativeValteVioEventStatus(ValteVioEventStatus.Enum* nativeObj, ref global::Autodesk.Revit.DB.Events.ValteVioEventStatus managedObj) {
        managedObj = ((global::Autodesk.Revit.DB.Events.ValteVioEventStatus)((*(int*)nativeObj)));
    }
    
    /// <summary>
    /// Frame by-ref forwarder; the reference is read and never reassigned.
    /// </summary>
    internal static unsafe void MarshalFrameRefToNative(ref global::Autodesk.Revit.DB.Frame managedObj, Frame** nativeObj, ManagedToNativeParameter convParam) {
        Module1.MarshalFrameToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void MarshalSolidOptionsRefToNative(ref global::Autodesk.Revit.DB.SolidOptions managedObj, SolidOptions** nativeObj, ManagedToNativeParameter convParam) {
        Module1.MarshalSolidOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Grid by-ref forwarder sharing the grid marshaller's null rule.
    /// </summary>
    internal static unsafe void MarshalGridRefToNative(ref global::Autodesk.Revit.DB.Grid managedObj, Grid** nativeObj, ManagedToNativeParameter convParam) {
        Module1.MarshalGridToNative(managedObj, nativeObj, convParam);
    }
/// <summary>
/// Same read as the earlier boundary-representation pointer reader. The slot keeps its value.
/// </summary>
internal static unsafe GBRep* PeekNativeGBRepPointer(PadBlock44* naitiveObj)
{
            return (GBRep*)(*(ulong*)naitiveObj);
}
/// <summary>
/// Non-destructive peek at the background-settings pointer, identical to the earlier reader.
/// </summary>
internal static unsafe BackgroundSettings* PeekNativeBackgroundSettingsPointer(NativeBlob043* naitiveObj)
{
            return (BackgroundSettings*)(*(ulong*)naitiveObj);
}
    
    /// <summary>
    /// Tagged overload of the energy-model conversion. The tag is never read and only selects the
    /// overload, so the result equals the untagged version.
    /// </summary>
    internal static unsafe void FromNativeExportEnergyModelTypeWithTag(global::ExportEnergyModelType.Enum* nativeObj, ref global::Autodesk.Revit.DB.ExportEnergyModelType managedObj, _api_type_tag_enum __unnamed002) {
        managedObj = ((global::Autodesk.Revit.DB.ExportEnergyModelType)((*(int*)nativeObj)));
    }
    
    /// <summary>
    /// Tagged reverse conversion. Both convParam and the tag are ignored, and the value is written
    /// as a raw int.
    /// </summary>
    internal static unsafe void ToNativeExportEnergyModelTypeWithTag(ref global::Autodesk.Revit.DB.ExportEnergyModelType managedObj, global::ExportEnergyModelType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Tagged quality conversion that behaves the same as its untagged form.
    /// </summary>
    internal static unsafe void FromNativeRenderingQualityWithTag(Quality.Enum* nativeObj, ref global::Autodesk.Revit.DB.RenderingQuality managedObj, _api_type_tag_enum __unnamed002) {
        managedObj = ((global::Autodesk.Revit.DB.RenderingQuality)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativeRenderingQualityWithTag(ref global::Autodesk.Revit.DB.RenderingQuality managedObj, Quality.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    internal static unsafe void FromNativeBackgroundImageFitWithTag(global::BackgroundImageFit.Enum* nativeObj, ref global::Autodesk.Revit.DB.BackgroundImageFit managedObj, _api_type_tag_enum __unnamed002) {
        managedObj = ((global::Autodesk.Revit.DB.BackgroundImageFit)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativeBackgroundImageFitWithTag(ref global::Autodesk.Revit.DB.BackgroundImageFit managedObj, global::BackgroundImageFit.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Tagged background-style conversion that performs the same raw int cast.
    /// </summary>
    internal static unsafe void FromNativeBackgroundStyleWithTag(global::BackgroundStyle.Enum* nativeObj, ref global::Autodesk.Revit.DB.BackgroundStyle managedObj, _api_type_tag_enum __unnamed002) {
        managedObj = ((global::Autodesk.Revit.DB.BackgroundStyle)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativeBackgroundStyleWithTag(ref global::Autodesk.Revit.DB.BackgroundStyle managedObj, global::BackgroundStyle.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    internal static unsafe void FromNativeResolutionTargetWithTag(ResolutionTarget.Enum* nativeObj, ref global::Autodesk.Revit.DB.ResolutionTarget managedObj, _api_type_tag_enum __unnamed002) {
        managedObj = ((global::Autodesk.Revit.DB.ResolutionTarget)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativeResolutionTargetWithTag(ref global::Autodesk.Revit.DB.ResolutionTarget managedObj, ResolutionTarget.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Tagged printer-resolution conversion. The tag does not affect the value.
    /// </summary>
    internal static unsafe void FromNativePrinterResolutionWithTag(PrinterResolution.Enum* nativeObj, ref global::Autodesk.Revit.DB.PrinterResolution managedObj, _api_type_tag_enum __unnamed002) {
        managedObj = ((global::Autodesk.Revit.DB.PrinterResolution)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativePrinterResolutionWithTag(ref global::Autodesk.Revit.DB.PrinterResolution managedObj, PrinterResolution.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Tagged lighting conversion, identical to the untagged one.
    /// </summary>
    internal static unsafe void FromNativeLightingSourceWithTag(Lighting.Enum* nativeObj, ref global::LightingSource managedObj, _api_type_tag_enum __unnamed002) {
        managedObj = ((global::LightingSource)((*(int*)nativeObj)));
    }
    
    internal static unsafe void ToNativeLightingSourceWithTag(ref global::LightingSource managedObj, Lighting.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003) {
        *(int*)nativeObj = ((int)(managedObj));
    }
    
    /// <summary>
    /// Tagged by-ref background-settings marshaller that forwards to the same by-value routine and
    /// shares its null rule.
    /// </summary>
    internal static unsafe void MarshalBackgroundSettingsRefWithTag(ref global::Autodesk.Revit.DB.BackgroundSettings managedObj, BackgroundSettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003) {
        Module1.MarshalBackgroundSettingsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Tagged exposure-settings to-managed forwarder. The refclass tag is dropped before the call.
    /// </summary>
    internal static unsafe void FromNativeRenderingImageExposureSettingsWithTag(RenderingImageExposureSettings* nativeObj, ref global::Autodesk.Revit.DB.RenderingImageExposureSettings managedObj, _api_type_tag_refclass __unnamed002) {
        Module1.ToManagedRenderingImageExposureSettings(nativeObj, ref managedObj);
    }
    
    internal static unsafe void MarshalRenderingImageExposureSettingsRefWithTag(ref global::Autodesk.Revit.DB.RenderingImageExposureSettings managedObj, RenderingImageExposureSettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003) {
        Module1.MarshalRenderingImageExposureSettingsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Tagged quality-settings to-managed forwarder; the result comes from the shared converter.
    /// </summary>
    internal static unsafe void FromNativeRenderingQualitySettingsWithTag(RenderingQualitySettings* nativeObj, ref global::Autodesk.Revit.DB.RenderingQualitySettings managedObj, _api_type_tag_refclass __unnamed002) {
        Module1.ToManagedRenderingQualitySettings(nativeObj, ref managedObj);
    }
    
    internal static unsafe void MarshalRenderingQualitySettingsRefWithTag(ref global::Autodesk.Revit.DB.RenderingQualitySettings managedObj, RenderingQualitySettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003) {
        Module1.MarshalRenderingQualitySettingsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Tagged event-status conversion, a raw int cast whose tag is unused.
    /// </summary>
    internal static unsafe void FromNativeValteVioEventStatusWithTag(ValteVioEventStatus.Enum* nativeObj, ref global::Autodesk.Revit.DB.Events.ValteVioEventStatus managedObj, _api_type_tag_enum __unnamed002) {
        managedObj = ((global::Autodesk.Revit.DB.Events.ValteVioEventStatus)((*(int*)nativeObj)));
    }
    
    /// <summary>
    /// Tagged frame marshaller forwarding to the by-value routine.
    /// </summary>
    internal static unsafe void MarshalFrameRefWithTag(ref global::Autodesk.Revit.DB.Frame managedObj, Frame** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003) {
        Module1.MarshalFrameToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Tagged solid-options marshaller. Null handling and the written pointer match the untagged
    /// path exactly.
    /// </summary>
    internal static unsafe void MarshalSolidOptionsRefWithTag(ref global::Autodesk.Revit.DB.SolidOptions managedObj, SolidOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003) {
        Module1.MarshalSolidOptionsToNative(managedObj, nativeObj, convParam);
    }
}

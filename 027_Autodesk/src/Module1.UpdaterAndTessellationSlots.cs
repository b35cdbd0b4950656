/*
 * Converts between managed Revit API objects and native pointers for meshes, tessellation and
 * mesh-from-geometry results, transmission data, table cell data, updater types and unit enums.
 * Native holders here keep the handle in their first pointer-sized word. Transfer methods move
 * that word from one holder to another, and Take methods return it and clear it. The result
 * converters clear the slot before giving the pointer to a new managed wrapper built with true as
 * its second argument. ToNative methods go the other way, and iterator helpers step a raw _Myptr
 * by a fixed byte stride per element type, comparing by address.
 */
using System;
using Autodesk.Revit.Exceptions;
using System.Runtime.InteropServices;

partial class Module1
{
    /// <summary>
    /// Identity pass-through that returns the argument unchanged; the other Return* methods in this
    /// class follow the same pattern for their own holder types.
    /// </summary>
    internal static unsafe CopyHandleSource* ReturnNativeElement(CopyHandleSource* t) { return t; }


    internal static unsafe NativeSlot019* ReturnNativeElementHolder(NativeSlot019* _Arg) { return _Arg; }

    internal static unsafe PlacementRecord* ReturnNativeHolderX(PlacementRecord* _Arg) { return _Arg; }

    /// <summary>
    /// Returns the same AnchorBlock pointer; AnchorBlock is the mesh holder read by
    /// TransferMeshHandle and TakeMeshSlotHandle.
    /// </summary>
    internal static unsafe AnchorBlock* ReturnNativeMeshSlot(AnchorBlock* _Arg) { return _Arg; }

    /// <summary>
    /// Moves the GPolyMesh pointer from the first word of p into the first word of e and clears p.
    /// For example, if p held H, afterwards e holds H and p holds null. Returns e so the call can
    /// be chained.
    /// </summary>
    internal static unsafe NativeMesh* TransferMeshHandle(NativeMesh* e, AnchorBlock* p)
    {
        // The handle must be read before p is cleared; swapping these steps would move null into
        // e.
        var h = *(GPolyMesh**)p;
        *(GPolyMesh**)p = null;
        *(GPolyMesh**)e = h;
        return e;
    }

    /// <summary>
    /// A null handle in the first word maps to a null managed Mesh. Otherwise conversion is handed
    /// to etlx with the whole holder, and unlike the result converters below, this method does not
    /// clear the slot itself.
    /// </summary>
    internal static unsafe void ToManagedMesh(NativeMesh* nativeObj, ref Autodesk.Revit.DB.Mesh managedObj, _api_type_tag_owner tag)
    {
        if (*(GPolyMesh**)nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            etlx(nativeObj, ref managedObj);
        }
    }

    internal static unsafe OpeningRecord* ReturnNativeHolderZ(OpeningRecord* _Arg) { return _Arg; }

    internal static unsafe QuatrefoilBlock* ReturnNativeTessellatedSlot(QuatrefoilBlock* _Arg) { return _Arg; }

    /// <summary>
    /// Same move-and-clear as TransferMeshHandle, but for a TessellatedShapeBuilderResult pointer
    /// held in a QuatrefoilBlock.
    /// </summary>
    internal static unsafe NativeBlock0675* TransferTessellatedResultHandle(NativeBlock0675* e, QuatrefoilBlock* p)
    {
        var h = *(TessellatedShapeBuilderResult**)p;
        *(TessellatedShapeBuilderResult**)p = null;
        *(TessellatedShapeBuilderResult**)e = h;
        return e;
    }

    /// <summary>
    /// Reads the handle first, then clears the slot, then builds the wrapper with true as its
    /// second argument, so the holder no longer refers to the pointer the wrapper received. A null
    /// handle gives a null managed result and leaves the slot as it was.
    /// </summary>
    internal static unsafe void ToManagedTessellatedResult(NativeBlock0675* nativeObj, ref Autodesk.Revit.DB.TessellatedShapeBuilderResult managedObj, _api_type_tag_owner tag)
    {
        var h = *(TessellatedShapeBuilderResult**)nativeObj;
        if (h == null)
        {
            managedObj = null;
        }
        else
        {
            *(TessellatedShapeBuilderResult**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.TessellatedShapeBuilderResult(h, true);
        }
    }

    internal static unsafe EstuaryBlock* ReturnNativeMeshResultSlot(EstuaryBlock* _Arg) { return _Arg; }

    /// <summary>
    /// Same move-and-clear pattern, applied to a MeshFromGeometryOperationResult pointer.
    /// </summary>
    internal static unsafe NativeBlock88* TransferMeshResultHandle(NativeBlock88* e, EstuaryBlock* p)
    {
        var h = *(MeshFromGeometryOperationResult**)p;
        *(MeshFromGeometryOperationResult**)p = null;
        *(MeshFromGeometryOperationResult**)e = h;
        return e;
    }

    /// <summary>
    /// Same clear-then-wrap sequence as ToManagedTessellatedResult, producing a
    /// MeshFromGeometryOperationResult wrapper.
    /// </summary>
    internal static unsafe void ToManagedMeshResult(NativeBlock88* nativeObj, ref Autodesk.Revit.DB.MeshFromGeometryOperationResult managedObj, _api_type_tag_owner tag)
    {
        var h = *(MeshFromGeometryOperationResult**)nativeObj;
        if (h == null)
        {
            managedObj = null;
        }
        else
        {
            *(MeshFromGeometryOperationResult**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.MeshFromGeometryOperationResult(h, true);
        }
    }

    /// <summary>
    /// Passes the managed callback, the output pointer and the conversion parameter to etne; the
    /// tag argument is not read and only selects this overload.
    /// </summary>
    internal static unsafe void ToNativeCentralLockedCallback(ref Autodesk.Revit.DB.ICentralLockedCallback managedObj, ICentralLockedCallback** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface tag)
    {
        etne(managedObj, nativeObj, convParam);
    }

    internal static unsafe SconceBlock* ReturnNativeTransmissionSlot(SconceBlock* _Arg) { return _Arg; }

    /// <summary>
    /// Same move-and-clear pattern, applied to a TransmissionData pointer held in a SconceBlock.
    /// </summary>
    internal static unsafe NativeBlock0845* TransferTransmissionDataHandle(NativeBlock0845* e, SconceBlock* p)
    {
        var h = *(TransmissionData**)p;
        *(TransmissionData**)p = null;
        *(TransmissionData**)e = h;
        return e;
    }

    /// <summary>
    /// A null handle yields null; otherwise the slot is cleared before the TransmissionData wrapper
    /// is built with true.
    /// </summary>
    internal static unsafe void ToManagedTransmissionData(NativeBlock0845* nativeObj, ref Autodesk.Revit.DB.TransmissionData managedObj, _api_type_tag_owner tag)
    {
        var h = *(TransmissionData**)nativeObj;
        if (h == null)
        {
            managedObj = null;
        }
        else
        {
            *(TransmissionData**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.TransmissionData(h, true);
        }
    }

    /// <summary>
    /// Copies the source's _Myptr into iterator h unchanged and returns h. The Value variant below
    /// differs only in routing the pointer through evie first.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord16* AssignIteratorFromSource(NativeEnvelope* e, Native.Std70.NativeRecord16* h)
    {
        h->_Myptr = e->_Myptr;
        return h;
    }

    internal static unsafe Native.Std70.NativeRecord16* AssignIteratorFromSourceValue(NativeEnvelope* e, Native.Std70.NativeRecord16* h)
    {
        // The pointer is cast to sbyte* for evie, and the result is cast back to the element
        // pointer type. What evie does to the address is not visible here.
        h->_Myptr = (NativeBlock0555*)evie((sbyte*)e->_Myptr);
        return h;
    }

    /// <summary>
    /// Returns the handle stored in e and clears e, so the slot stops referring to it. A null slot
    /// returns null and stays null.
    /// </summary>
    internal static unsafe TableCellStyleHelper* TakeCellStyleHelperHandle(ParapetBlock* e)
    {
        var ret = *(TableCellStyleHelper**)e;
        *(TableCellStyleHelper**)e = null;
        return ret;
    }

    /// <summary>
    /// Plain pointer copy for the build-issue iterator, matching AssignIteratorFromSource.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record07* AssignBuildIssueIteratorFromSource(NativeBuildIssueSource* e, Native.Std70.Block8Record07* h)
    {
        h->_Myptr = e->_Myptr;
        return h;
    }

    internal static unsafe Native.Std70.Block8Record07* AssignBuildIssueIteratorFromSourceValue(NativeBuildIssueSource* e, Native.Std70.Block8Record07* h)
    {
        // Same evie round-trip as AssignIteratorFromSourceValue, with CopyHandleSource* as the
        // element type.
        h->_Myptr = (CopyHandleSource*)evie((sbyte*)e->_Myptr);
        return h;
    }

    /// <summary>
    /// Plain copy for the issue-enum iterator.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord46* AssignIssueEnumIteratorFromSource(NativeSlot005* e, Native.Std70.NativeRecord46* h)
    {
        h->_Myptr = e->_Myptr;
        return h;
    }

    internal static unsafe Native.Std70.NativeRecord46* AssignIssueEnumIteratorFromSourceValue(NativeSlot005* e, Native.Std70.NativeRecord46* h)
    {
        h->_Myptr = (MeshFromGeometryOperationIssue.Enum*)evie((sbyte*)e->_Myptr);
        return h;
    }

    /// <summary>
    /// Plain copy for the tessellated-issue iterator.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord31* AssignTessellatedIssueIteratorFromSource(NativeSlab* e, Native.Std70.NativeRecord31* h)
    {
        h->_Myptr = e->_Myptr;
        return h;
    }

    internal static unsafe Native.Std70.NativeRecord31* AssignTessellatedIssueIteratorFromSourceValue(NativeSlab* e, Native.Std70.NativeRecord31* h)
    {
        h->_Myptr = (TessellatedBuildIssue*)evie((sbyte*)e->_Myptr);
        return h;
    }

    /// <summary>
    /// Take for the mesh holder: returns the GPolyMesh pointer and leaves null behind.
    /// </summary>
    internal static unsafe GPolyMesh* TakeMeshSlotHandle(AnchorBlock* e)
    {
        var ret = *(GPolyMesh**)e;
        *(GPolyMesh**)e = null;
        return ret;
    }

    /// <summary>
    /// Take for the tessellated result holder, using the same read-then-clear order.
    /// </summary>
    internal static unsafe TessellatedShapeBuilderResult* TakeTessellatedSlotHandle(QuatrefoilBlock* e)
    {
        var ret = *(TessellatedShapeBuilderResult**)e;
        *(TessellatedShapeBuilderResult**)e = null;
        return ret;
    }

    internal static unsafe MeshFromGeometryOperationResult* TakeMeshResultSlotHandle(EstuaryBlock* e)
    {
        var ret = *(MeshFromGeometryOperationResult**)e;
        *(MeshFromGeometryOperationResult**)e = null;
        return ret;
    }

    internal static unsafe TransmissionData* TakeTransmissionSlotHandle(SconceBlock* e)
    {
        var ret = *(TransmissionData**)e;
        *(TransmissionData**)e = null;
        return ret;
    }

    /// <summary>
    /// Returns the element's address, not a copy of the element.
    /// </summary>
    internal static unsafe NativeBlock0555* GetIteratorCurrent(Native.Std70.NativeRecord16* e) { return e->_Myptr; }

    internal static unsafe Native.Std70.NativeRecord16* AdvanceIterator(Native.Std70.NativeRecord16* e)
    {
        // Each element spans 8 bytes, so an iterator at address A moves to A+8. Two elements
        // starting at A end at A+16.
        e->_Myptr = (NativeBlock0555*)((byte*)e->_Myptr + 8);
        return e;
    }

    [return: MarshalAs(UnmanagedType. U1)]
    internal static unsafe bool IteratorNotEquals(Native.Std70.NativeRecord16* e, Native.Std70.NativeRecord16* _Right)
    {
        // Compares by address only. A loop continues while this is true and stops once the
        // advanced pointer equals the end pointer, so begin and end must lie in one range a whole
        // number of strides apart.
        return (e->_Myptr == _Right->_Myptr) ? false : true;
    }

    internal static unsafe CopyHandleSource* GetBuildIssueIteratorCurrent(Native.Std70.Block8Record07* e) { return e->_Myptr; }

    internal static unsafe Native.Std70.Block8Record07* AdvanceBuildIssueIterator(Native.Std70.Block8Record07* e)
    {
        // Build-issue elements also span 8 bytes, so A becomes A+8.
        e->_Myptr = (CopyHandleSource*)((byte*)e->_Myptr + 8);
        return e;
    }

    [return: MarshalAs(UnmanagedType. U1)]
    internal static unsafe bool BuildIssueIteratorNotEquals(Native.Std70.Block8Record07* e, Native.Std70.Block8Record07* _Right)
    {
        return (e->_Myptr == _Right->_Myptr) ? false : true;
    }

    internal static unsafe TessellatedBuildIssue* GetTessellatedIssueIteratorCurrent(Native.Std70.NativeRecord31* e) { return e->_Myptr; }

    internal static unsafe Native.Std70.NativeRecord31* AdvanceTessellatedIssueIterator(Native.Std70.NativeRecord31* e)
    {
        // Tessellated build issues span 12 bytes: A becomes A+12, and three issues starting at A
        // end at A+36.
        e->_Myptr = (TessellatedBuildIssue*)((byte*)e->_Myptr + 12);
        return e;
    }

    [return: MarshalAs(UnmanagedType. U1)]
    internal static unsafe bool TessellatedIssueIteratorNotEquals(Native.Std70.NativeRecord31* e, Native.Std70.NativeRecord31* _Right)
    {
        return (e->_Myptr == _Right->_Myptr) ? false : true;
    }

    internal static unsafe MeshFromGeometryOperationIssue.Enum* GetIssueEnumIteratorCurrent(Native.Std70.NativeRecord46* e) { return e->_Myptr; }

    internal static unsafe Native.Std70.NativeRecord46* AdvanceIssueEnumIterator(Native.Std70.NativeRecord46* e)
    {
        // Enum elements span 4 bytes, so A becomes A+4.
        e->_Myptr = (MeshFromGeometryOperationIssue.Enum*)((byte*)e->_Myptr + 4);
        return e;
    }

    [return: MarshalAs(UnmanagedType. U1)]
    internal static unsafe bool IssueEnumIteratorNotEquals(Native.Std70.NativeRecord46* e, Native.Std70.NativeRecord46* _Right)
    {
        return (e->_Myptr == _Right->_Myptr) ? false : true;
    }

    /// <summary>
    /// Points the iterator at _Ptr directly, with no evie call; this is how a begin or end position
    /// can be set from a raw address.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord16* SetIteratorPointer(Native.Std70.NativeRecord16* e, NativeBlock0555* _Ptr)
    {
        e->_Myptr = _Ptr;
        return e;
    }

    [return: MarshalAs(UnmanagedType. U1)]
    internal static unsafe bool IteratorEquals(Native.Std70.NativeRecord16* e, Native.Std70.NativeRecord16* _Right)
    {
        // Exact complement of IteratorNotEquals; the same address rule applies.
        return (e->_Myptr == _Right->_Myptr) ? true : false;
    }

    internal static unsafe Native.Std70.Block8Record07* SetBuildIssueIteratorPointer(Native.Std70.Block8Record07* e, CopyHandleSource* _Ptr)
    {
        e->_Myptr = _Ptr;
        return e;
    }

    [return: MarshalAs(UnmanagedType. U1)]
    internal static unsafe bool BuildIssueIteratorEquals(Native.Std70.Block8Record07* e, Native.Std70.Block8Record07* _Right)
    {
        return (e->_Myptr == _Right->_Myptr) ? true : false;
    }

    internal static unsafe Native.Std70.NativeRecord31* SetTessellatedIssueIteratorPointer(Native.Std70.NativeRecord31* e, TessellatedBuildIssue* _Ptr)
    {
        e->_Myptr = _Ptr;
        return e;
    }

    [return: MarshalAs(UnmanagedType. U1)]
    internal static unsafe bool TessellatedIssueIteratorEquals(Native.Std70.NativeRecord31* e, Native.Std70.NativeRecord31* _Right)
    {
        return (e->_Myptr == _Right->_Myptr) ? true : false;
    }

    internal static unsafe Native.Std70.NativeRecord46* SetIssueEnumIteratorPointer(Native.Std70.NativeRecord46* e, MeshFromGeometryOperationIssue.Enum* _Ptr)
    {
        e->_Myptr = _Ptr;
        return e;
    }

    [return: MarshalAs(UnmanagedType. U1)]
    internal static unsafe bool IssueEnumIteratorEquals(Native.Std70.NativeRecord46* e, Native.Std70.NativeRecord46* _Right)
    {
        return (e->_Myptr == _Right->_Myptr) ? true : false;
    }

    /// <summary>
    /// The first word of the holder is read as a TableCellStyleHelper pointer. The slot is cleared
    /// before a TableCellStyleOverrideOptions wrapper is built with true, and a null word gives a
    /// null result.
    /// </summary>
    internal static unsafe void ToManagedCellStyleOverrideOptions(NativeBlock0575* nativeObj, ref Autodesk.Revit.DB.TableCellStyleOverrideOptions managedObj, _api_type_tag_refclass tag)
    {
        var h = *(TableCellStyleHelper**)nativeObj;
        if (h == null)
        {
            managedObj = null;
        }
        else
        {
            *(TableCellStyleHelper**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.TableCellStyleOverrideOptions(h, true);
        }
    }

    /// <summary>
    /// Tests the first word as a generic pointer. If it is non-null, the holder is passed to etkm,
    /// which fills managedObj; the slot is not cleared here.
    /// </summary>
    internal static unsafe void ToManagedCombinedParameterData(NativeBlock0555* nativeObj, ref Autodesk.Revit.DB.TableCellCombinedParameterData managedObj, _api_type_tag_owner tag)
    {
        if (*(void**)nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            etkm(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Has no null check, so every input goes straight to etls.
    /// </summary>
    internal static unsafe void ToManagedTessellatedBuildIssue(TessellatedBuildIssue* nativeObj, ref Autodesk.Revit.DB.TessellatedBuildIssue managedObj, _api_type_tag_refclass tag)
    {
        etls(nativeObj, ref managedObj);
    }

    /// <summary>
    /// ByRef variant without the null test that ToManagedMesh performs, so a null handle also
    /// reaches etlx.
    /// </summary>
    internal static unsafe void ToManagedMeshByRef(NativeMesh* nativeObj, ref Autodesk.Revit.DB.Mesh managedObj, _api_type_tag_refclass tag)
    {
        etlx(nativeObj, ref managedObj);
    }

    internal static unsafe void ToManagedMeshIssue(MeshFromGeometryOperationIssue.Enum* nativeObj, ref Autodesk.Revit.DB.MeshFromGeometryOperationIssue managedObj, _api_type_tag_enum tag)
    {
        // Numeric cast with no range check; a native value outside the managed enum's members
        // passes through unchanged.
        managedObj = (Autodesk.Revit.DB.MeshFromGeometryOperationIssue)(*nativeObj);
    }

    /// <summary>
    /// Identical clear-then-wrap logic to ToManagedTessellatedResult.
    /// </summary>
    internal static unsafe void ToManagedTessellatedResultByRef(NativeBlock0675* nativeObj, ref Autodesk.Revit.DB.TessellatedShapeBuilderResult managedObj, _api_type_tag_refclass tag)
    {
        var h = *(TessellatedShapeBuilderResult**)nativeObj;
        if (h == null)
        {
            managedObj = null;
        }
        else
        {
            *(TessellatedShapeBuilderResult**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.TessellatedShapeBuilderResult(h, true);
        }
    }

    /// <summary>
    /// Identical to ToManagedMeshResult.
    /// </summary>
    internal static unsafe void ToManagedMeshResultByRef(NativeBlock88* nativeObj, ref Autodesk.Revit.DB.MeshFromGeometryOperationResult managedObj, _api_type_tag_refclass tag)
    {
        var h = *(MeshFromGeometryOperationResult**)nativeObj;
        if (h == null)
        {
            managedObj = null;
        }
        else
        {
            *(MeshFromGeometryOperationResult**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.MeshFromGeometryOperationResult(h, true);
        }
    }

    /// <summary>
    /// Identical to ToManagedTransmissionData.
    /// </summary>
    internal static unsafe void ToManagedTransmissionDataByRef(NativeBlock0845* nativeObj, ref Autodesk.Revit.DB.TransmissionData managedObj, _api_type_tag_refclass tag)
    {
        var h = *(TransmissionData**)nativeObj;
        if (h == null)
        {
            managedObj = null;
        }
        else
        {
            *(TransmissionData**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.TransmissionData(h, true);
        }
    }

    /// <summary>
    /// ByRef variant that skips the null test of ToManagedCombinedParameterData and always calls
    /// etkm.
    /// </summary>
    internal static unsafe void ToManagedCombinedParameterDataByRef(NativeBlock0555* nativeObj, ref Autodesk.Revit.DB.TableCellCombinedParameterData managedObj, _api_type_tag_refclass tag)
    {
        etkm(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A non-null object writes its native DocumentVersion pointer. A null object is handled by the
    /// options in convParam.
    /// </summary>
    internal static unsafe void ToNativeDocumentVersion(Autodesk.Revit.DB.DocumentVersion managedObj, DocumentVersion** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsDocumentVersion();
            return;
        }
        else
        {
            // A null convParam returns without writing, so *nativeObj keeps whatever value the
            // caller put there.
            if (convParam == null)
            {
                return;
            }
            // NullAllowed turns a null managed object into a null native pointer.
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = default(DocumentVersion*);
                return;
            }
            // Any other option rejects the null with an ArgumentNullException that carries
            // convParam.ArgName and convParam's string form.
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDocumentVersionTypeConverter.h", 85, "APIDocumentVersionTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Same three-way null handling as ToNativeDocumentVersion, for FormatValueOptions.
    /// </summary>
    internal static unsafe void ToNativeFormatValueOptions(Autodesk.Revit.DB.FormatValueOptions managedObj, FormatValueOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsFormatValueOptions();
            return;
        }
        else
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = default(FormatValueOptions*);
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFormatValueOptionsTypeConverter.h", 72, "APIFormatValueOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Same three-way null handling, for ValueParsingOptions.
    /// </summary>
    internal static unsafe void ToNativeValueParsingOptions(Autodesk.Revit.DB.ValueParsingOptions managedObj, ValueParsingOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsValueParsingOptions();
            return;
        }
        else
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = default(ValueParsingOptions*);
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIValueParsingOptionsTypeConverter.h", 72, "APIValueParsingOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Same three-way null handling, for UpdaterData.
    /// </summary>
    internal static unsafe void ToNativeUpdaterData(Autodesk.Revit.DB.UpdaterData managedObj, UpdaterData** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsUpdaterData();
            return;
        }
        else
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = default(UpdaterData*);
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIUpdaterDataTypeConverter.h", 81, "APIUpdaterDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Same three-way null handling, for UpdaterId.
    /// </summary>
    internal static unsafe void ToNativeUpdaterId(Autodesk.Revit.DB.UpdaterId managedObj, UpdaterId** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsUpdaterId();
            return;
        }
        else
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = default(UpdaterId*);
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIUpdaterIdTypeConverter.h", 72, "APIUpdaterIdTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Calls IUpdaterBridgeCreator.create and ignores any value it returns.
    /// </summary>
    internal static void CreateUpdaterBridge()
    {
        Autodesk.Revit.DB.IUpdaterBridgeCreator.create();
    }

    /// <summary>
    /// Makes the same create call and then returns e untouched; the block e points to is not
    /// written.
    /// </summary>
    internal static unsafe k.IUpdaterBridgeCreatorConstructor* CreateUpdaterBridgeFromConstructor(k.IUpdaterBridgeCreatorConstructor* e)
    {
        Autodesk.Revit.DB.IUpdaterBridgeCreator.create();
        return e;
    }

    /// <summary>
    /// Runs fjcn on e first. Only when bit 0 of flags is set is e also passed to delete. For
    /// example, flags 1 or 3 do both steps, while 0 or 2 do only the first. The pointer returned is
    /// e itself.
    /// </summary>
    internal static unsafe void* DeleteUpdaterData(UpdaterData* e, uint flags)
    {
        fjcn(e);
        if ((flags & 1u) != 0)
        {
            delete(e);
        }
        return e;
    }

    /// <summary>
    /// Wraps the native pointer in a managed UpdaterData and passes the caller's owned flag through
    /// unchanged.
    /// </summary>
    internal static unsafe object UpdaterData_UpdaterData_Creator(UpdaterData* pNativeObj, [MarshalAs(UnmanagedType. U1)] bool owned)
    {
        return new Autodesk.Revit.DB.UpdaterData(pNativeObj, owned);
    }

    internal static unsafe void ToNativeAddInId(Autodesk.Revit.DB.AddInId managedObj, AddInId** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsAddInId();
            return;
        }
        else
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = default(AddInId*);
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAddInIdTypeConverter.h", 72, "APIAddInIdTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Same flag test as DeleteUpdaterData, but runs fjcd and then, conditionally, fjbj instead of
    /// delete.
    /// </summary>
    internal static unsafe void* DeleteUpdaterInfo(UpdaterInfo* e, uint flags)
    {
        fjcd(e);
        if ((flags & 1u) != 0)
        {
            fjbj(e);
        }
        return e;
    }

    /// <summary>
    /// Clears the slot before constructing UpdaterInfo from the pointer alone, with no owned
    /// argument, unlike the other wrappers here.
    /// </summary>
    internal static unsafe void ToManagedUpdaterInfo(NativeBlock0935* nativeObj, ref Autodesk.Revit.DB.UpdaterInfo managedObj)
    {
        var h = *(UpdaterInfo**)nativeObj;
        if (h == null)
        {
            managedObj = null;
        }
        else
        {
            *(UpdaterInfo**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.UpdaterInfo(h);
        }
    }

    /// <summary>
    /// Runs fjbz, then passes e to delete only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteUpdaterRegistry(UpdaterRegistry* e, uint flags)
    {
        fjbz(e);
        if ((flags & 1u) != 0)
        {
            delete(e);
        }
        return e;
    }

    /// <summary>
    /// Builds the managed UpdaterRegistry and passes the owned flag through.
    /// </summary>
    internal static unsafe object UpdaterRegistry_UpdaterRegistry_Creator(UpdaterRegistry* pNativeObj, [MarshalAs(UnmanagedType. U1)] bool owned)
    {
        return new Autodesk.Revit.DB.UpdaterRegistry(pNativeObj, owned);
    }

    /// <summary>
    /// Passes the AddInId pointer in the slot to evrp without clearing the slot, unlike
    /// TakeAddInIdSlot.
    /// </summary>
    internal static unsafe void ReleaseAddInIdSlot(OpaqueRecord036* e)
    {
        evrp(*(AddInId**)e);
    }

    /// <summary>
    /// Passes the stored UpdaterId pointer to fjbh; the slot keeps its value.
    /// </summary>
    internal static unsafe void ReleaseUpdaterIdSlot(BollardBlock* e)
    {
        fjbh(*(UpdaterId**)e);
    }

    internal static unsafe void ReleaseUpdaterIdHandle(NativeUpdaterIdHandle* e)
    {
        fjbh(*(UpdaterId**)e);
    }

    /// <summary>
    /// Read-then-clear take for the UpdaterId handle.
    /// </summary>
    internal static unsafe UpdaterId* TakeUpdaterIdHandle(NativeUpdaterIdHandle* e)
    {
        var ret = *(UpdaterId**)e;
        *(UpdaterId**)e = null;
        return ret;
    }

    internal static unsafe void ReleaseAddInIdHandle(NativeAddInIdHandle* e)
    {
        evrp(*(AddInId**)e);
    }

    internal static unsafe AddInId* TakeAddInIdHandle(NativeAddInIdHandle* e)
    {
        var ret = *(AddInId**)e;
        *(AddInId**)e = null;
        return ret;
    }

    /// <summary>
    /// Checks for null before calling fjcd and then fjbj on the pointed-to info. The holder itself
    /// is neither cleared nor freed.
    /// </summary>
    internal static unsafe void ReleaseUpdaterInfoHandle(NativeBlock0935* e)
    {
        var info = *(UpdaterInfo**)e;
        if (info != null)
        {
            fjcd(info);
            fjbj(info);
        }
    }

    internal static unsafe UpdaterInfo* TakeUpdaterInfoHandle(NativeBlock0935* e)
    {
        var ret = *(UpdaterInfo**)e;
        *(UpdaterInfo**)e = null;
        return ret;
    }

    /// <summary>
    /// Overwrites the first word with null and does not release what it held.
    /// </summary>
    internal static unsafe NativeResettableHandle* ResetHandle(NativeResettableHandle* e)
    {
        *(void**)e = null;
        return e;
    }

    /// <summary>
    /// A non-null updater is converted through evbu as a ReferenceableClass, and the result is
    /// stored with evbv. A null updater stores null directly, so evbu is never called with null.
    /// </summary>
    internal static unsafe NativeBlock0223* SetProxyLinkUpdater(NativeBlock0223* e, IUpdater* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = evbu((ReferenceableClass*)ptr);
        }
        else
        {
            reference = null;
        }
        evbv((ProxyLink*)e, reference);
        return e;
    }

    /// <summary>
    /// Reads the link through evbq and casts the result back to IUpdater*.
    /// </summary>
    internal static unsafe IUpdater* GetProxyLinkUpdater(NativeBlock0223* e) { return (IUpdater*)evbq((ProxyLink*)e); }

    /// <summary>
    /// Releases the link, then passes e to delete only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteProxyLinkI(NativeBlock1095* e, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1u) != 0)
        {
            delete(e);
        }
        return e;
    }

    /// <summary>
    /// Same sequence as DeleteProxyLinkI, for the other holder type.
    /// </summary>
    internal static unsafe void* DeleteProxyLinkJ(NativeBlock1103* e, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1u) != 0)
        {
            delete(e);
        }
        return e;
    }

    /// <summary>
    /// Release without the conditional delete, for callers that manage the holder's storage
    /// themselves.
    /// </summary>
    internal static unsafe void ReleaseProxyLinkI(NativeBlock1095* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    internal static unsafe void ReleaseProxyLinkJ(NativeBlock1103* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    /// <summary>
    /// Deliberately does nothing with count or buffer.
    /// </summary>
    internal static unsafe void NoOpBufferCallback(ulong count, void* buffer)
    {
        return;
    }

    /// <summary>
    /// Releases the pointed-to info as ReleaseUpdaterInfoHandle does. Then, if bit 0 of flags is
    /// set, it passes the holder e, not the info, to delete.
    /// </summary>
    internal static unsafe void* DeleteUpdaterInfoAndRelease(NativeBlock0935* e, uint flags)
    {
        var info = *(UpdaterInfo**)e;
        if (info != null)
        {
            fjcd(info);
            fjbj(info);
        }
        if ((flags & 1u) != 0)
        {
            delete(e);
        }
        return e;
    }

    /// <summary>
    /// The ref parameter is only read and passed by value; managedObj is never reassigned.
    /// </summary>
    internal static unsafe void ToNativeDocumentVersionRef(ref Autodesk.Revit.DB.DocumentVersion managedObj, DocumentVersion** nativeObj, ManagedToNativeParameter convParam)
    {
        ToNativeDocumentVersion(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ToNativeFormatValueOptionsRef(ref Autodesk.Revit.DB.FormatValueOptions managedObj, FormatValueOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        ToNativeFormatValueOptions(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ToNativeValueParsingOptionsRef(ref Autodesk.Revit.DB.ValueParsingOptions managedObj, ValueParsingOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        ToNativeValueParsingOptions(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Direct numeric cast from the native UnitGroup value, with no range check.
    /// </summary>
    internal static unsafe void ToManagedUnitGroup(UnitGroup.Enum* nativeObj, ref Autodesk.Revit.DB.UnitGroup managedObj)
    {
        managedObj = (Autodesk.Revit.DB.UnitGroup)(*nativeObj);
    }

    /// <summary>
    /// Moves the UpdaterId pointer from p to e and clears p, in the same order as
    /// TransferMeshHandle.
    /// </summary>
    internal static unsafe NativeUpdaterIdHandle* TransferUpdaterIdHandle(NativeUpdaterIdHandle* e, BollardBlock* p)
    {
        var h = *(UpdaterId**)p;
        *(UpdaterId**)p = null;
        *(UpdaterId**)e = h;
        return e;
    }

    internal static unsafe void ToNativeUpdaterIdRef(ref Autodesk.Revit.DB.UpdaterId managedObj, UpdaterId** nativeObj, ManagedToNativeParameter convParam)
    {
        ToNativeUpdaterId(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Writes the enum's numeric value directly. convParam is not read because an enum cannot be
    /// null.
    /// </summary>
    internal static unsafe void ToNativeChangePriority(ref Autodesk.Revit.DB.ChangePriority managedObj, ChangePriority.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (ChangePriority.Enum)managedObj;
    }

    internal static unsafe void ToNativeUpdaterDataRef(ref Autodesk.Revit.DB.UpdaterData managedObj, UpdaterData** nativeObj, ManagedToNativeParameter convParam)
    {
        ToNativeUpdaterData(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates to euav, which fills managedObj from the native pointer.
    /// </summary>
    internal static unsafe void ToManagedUpdaterId(UpdaterId* nativeObj, ref Autodesk.Revit.DB.UpdaterId managedObj)
    {
        euav(nativeObj, ref managedObj);
    }

    internal static unsafe void ToManagedChangePriority(ChangePriority.Enum* nativeObj, ref Autodesk.Revit.DB.ChangePriority managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ChangePriority)(*nativeObj);
    }

    /// <summary>
    /// Moves the AddInId pointer from p to e and clears p.
    /// </summary>
    internal static unsafe NativeAddInIdHandle* TransferAddInIdHandle(NativeAddInIdHandle* e, OpaqueRecord036* p)
    {
        var h = *(AddInId**)p;
        *(AddInId**)p = null;
        *(AddInId**)e = h;
        return e;
    }

    internal static unsafe void ToNativeAddInIdRef(ref Autodesk.Revit.DB.AddInId managedObj, AddInId** nativeObj, ManagedToNativeParameter convParam)
    {
        ToNativeAddInId(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates to eubm for the AddInId conversion.
    /// </summary>
    internal static unsafe void ToManagedAddInId(AddInId* nativeObj, ref Autodesk.Revit.DB.AddInId managedObj)
    {
        eubm(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Returns true only when the first word is null. The second argument is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType. U1)]
    internal static unsafe bool IsUpdaterInfoNull(NativeBlock0935* x, void* unused)
    {
        return (*(UpdaterInfo**)x == null) ? true : false;
    }

    /// <summary>
    /// Read-then-clear take for an AddInId slot.
    /// </summary>
    internal static unsafe AddInId* TakeAddInIdSlot(OpaqueRecord036* e)
    {
        var ret = *(AddInId**)e;
        *(AddInId**)e = null;
        return ret;
    }

    internal static unsafe UpdaterId* TakeUpdaterIdSlot(BollardBlock* e)
    {
        var ret = *(UpdaterId**)e;
        *(UpdaterId**)e = null;
        return ret;
    }

    /// <summary>
    /// Reads the info pointer without clearing it, so the holder still refers to it, unlike
    /// TakeUpdaterInfoHandle.
    /// </summary>
    internal static unsafe UpdaterInfo* GetUpdaterInfoPointer(NativeBlock0935* e)
    {
        return *(UpdaterInfo**)e;
    }

    /// <summary>
    /// Tagged overload that forwards to ToNativeDocumentVersion; the tag only selects the overload.
    /// </summary>
    internal static unsafe void ToNativeDocumentVersionWithTag(ref Autodesk.Revit.DB.DocumentVersion managedObj, DocumentVersion** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ToNativeDocumentVersion(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ToNativeFormatValueOptionsWithTag(ref Autodesk.Revit.DB.FormatValueOptions managedObj, FormatValueOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ToNativeFormatValueOptions(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ToNativeValueParsingOptionsWithTag(ref Autodesk.Revit.DB.ValueParsingOptions managedObj, ValueParsingOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ToNativeValueParsingOptions(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same cast as ToManagedUnitGroup; the tag is unused.
    /// </summary>
    internal static unsafe void ToManagedUnitGroupWithTag(UnitGroup.Enum* nativeObj, ref Autodesk.Revit.DB.UnitGroup managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.UnitGroup)(*nativeObj);
    }

    internal static unsafe void ToNativeUpdaterIdWithTag(ref Autodesk.Revit.DB.UpdaterId managedObj, UpdaterId** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ToNativeUpdaterId(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ToNativeChangePriorityWithTag(ref Autodesk.Revit.DB.ChangePriority managedObj, ChangePriority.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *nativeObj = (ChangePriority.Enum)managedObj;
    }

    internal static unsafe void ToNativeUpdaterDataWithTag(ref Autodesk.Revit.DB.UpdaterData managedObj, UpdaterData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ToNativeUpdaterData(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Differs from the other ToManagedUpdaterId only by the unused tag parameter.
    /// </summary>
    internal static unsafe void ToManagedUpdaterId(UpdaterId* nativeObj, ref Autodesk.Revit.DB.UpdaterId managedObj, _api_type_tag_refclass tag)
    {
        euav(nativeObj, ref managedObj);
    }

    internal static unsafe void ToManagedChangePriorityWithTag(ChangePriority.Enum* nativeObj, ref Autodesk.Revit.DB.ChangePriority managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.ChangePriority)(*nativeObj);
    }

    internal static unsafe void ToNativeAddInIdWithTag(ref Autodesk.Revit.DB.AddInId managedObj, AddInId** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ToNativeAddInId(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ToManagedAddInId(AddInId* nativeObj, ref Autodesk.Revit.DB.AddInId managedObj, _api_type_tag_refclass tag)
    {
        eubm(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Clears e's first word, then calls eufo with ret and e, so e starts from null before eufo
    /// acts on it. Returns e.
    /// </summary>
    internal static unsafe NativeSlot003* MoveConstructLeftHandle(NativeSlot003* e, ScaleFactor* ret)
    {
        *(void**)e = null;
        eufo((NativeSlot003*)ret, e);
        return e;
    }

    /// <summary>
    /// Same clear-then-call order as MoveConstructLeftHandle, casting both arguments to NativeTag
    /// for eufq.
    /// </summary>
    internal static unsafe PackedLongRecord37* MoveConstructRightHandle(PackedLongRecord37* e, OpaqueRecord024* ret)
    {
        *(void**)e = null;
        eufq((NativeTag*)ret, (NativeTag*)e);
        return e;
    }

    /// <summary>
    /// Makes the same eufo call as MoveConstructLeftHandle, but does not clear the target first.
    /// </summary>
    internal static unsafe void AssignLeftHandle(ScaleFactor* e, NativeSlot003* other)
    {
        eufo((NativeSlot003*)e, other);
    }

    /// <summary>
    /// Clears e and then calls eufq with ret as the first argument.
    /// </summary>
    internal static unsafe NativeTag* MoveConstructRightSlot(NativeTag* e, NativeSlot097* ret)
    {
        *(void**)e = null;
        eufq((NativeTag*)ret, e);
        return e;
    }

    /// <summary>
    /// Calls eufq without clearing, mirroring AssignLeftHandle.
    /// </summary>
    internal static unsafe void AssignRightSlot(NativeSlot097* e, NativeTag* other)
    {
        eufq((NativeTag*)e, other);
    }

    internal static unsafe ScaleFactor* ReturnTempHandle(ScaleFactor* _Arg) { return _Arg; }

    /// <summary>
    /// Delegates to eubr; the tag is unused.
    /// </summary>
    internal static unsafe void ToNativeIUpdater(ref Autodesk.Revit.DB.IUpdater managedObj, IUpdater** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface tag)
    {
        eubr(managedObj, nativeObj, convParam);
    }

    internal static unsafe OpaqueRecord024* ReturnRightHandle(OpaqueRecord024* _Arg) { return _Arg; }

    /// <summary>
    /// Reads e's first word as a DisplayUnitType.Enum pointer and stores it in h without going
    /// through evie.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord44* CopyDisplayUnitIterator(NativeSlot003* e, Native.Std70.NativeRecord44* h)
    {
        h->_Myptr = *(DisplayUnitType.Enum**)e;
        return h;
    }

    internal static unsafe Native.Std70.NativeRecord44* AssignDisplayUnitIteratorValue(NativeSlot003* e, Native.Std70.NativeRecord44* h)
    {
        // Same evie round-trip as the other Value variants, applied to the pointer stored in e.
        h->_Myptr = (DisplayUnitType.Enum*)evie(*(sbyte**)e);
        return h;
    }

    /// <summary>
    /// Copies e's first word into h as a NativeBlock0935 pointer.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord17* CopyOutputIterator(NativeTag* e, Native.Std70.NativeRecord17* h)
    {
        h->_Myptr = *(NativeBlock0935**)e;
        return h;
    }

    internal static unsafe Native.Std70.NativeRecord17* AssignOutputIteratorValue(NativeTag* e, Native.Std70.NativeRecord17* h)
    {
        h->_Myptr = (NativeBlock0935*)evie(*(sbyte**)e);
        return h;
    }

    /// <summary>
    /// Returns the address of the current enum element.
    /// </summary>
    internal static unsafe DisplayUnitType.Enum* GetDisplayUnitTypeCurrent(Native.Std70.NativeRecord44* e) { return e->_Myptr; }

    internal static unsafe Native.Std70.NativeRecord44* AdvanceDisplayUnitIterator(Native.Std70.NativeRecord44* e)
    {
        // DisplayUnitType elements span 4 bytes, so an iterator at A moves to A+4.
        e->_Myptr = (DisplayUnitType.Enum*)((byte*)e->_Myptr + 4);
        return e;
    }

    [return: MarshalAs(UnmanagedType. U1)]
    internal static unsafe bool DisplayUnitIteratorNotEquals(Native.Std70.NativeRecord44* e, Native.Std70.NativeRecord44* _Right)
    {
        // Address comparison used to stop iteration at the end pointer.
        return (e->_Myptr == _Right->_Myptr) ? false : true;
    }

    /// <summary>
    /// Returns the address of the current UpdaterInfo holder; IsUpdaterInfoNull or
    /// GetUpdaterInfoPointer can then read its first word.
    /// </summary>
    internal static unsafe NativeBlock0935* GetOutputIteratorCurrent(Native.Std70.NativeRecord17* e) { return e->_Myptr; }
}

/*
 * Glue for handing native objects across the managed boundary, working on raw 64-bit slots that
 * hold native addresses. Small slot helpers copy, set, compare and step these addresses in place,
 * and take ownership out of a slot by reading it and zeroing it. The ToManaged converters read a
 * slot or pointer and either produce null or build a wrapper, clearing the slot first when the
 * wrapper takes the object. The ToNative converters go the other way, applying the null rules
 * carried by a ManagedToNativeParameter. The _Creator factories and Destroy routines build
 * wrappers from native pointers and tear native objects down.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copies the 8 bytes at pthis into result with no conversion and returns result, so the caller
    /// can use the filled buffer directly in an expression.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord03* CopyNativeValue(NativeRecord* pthis, Native.Std70.NativeRecord03* result)
    {
        *(long*)result = *(long*)pthis;
        return result;
    }

    /// <summary>
    /// Unlike CopyNativeValue, the stored 8 bytes are treated as an address and passed to evie as
    /// an sbyte pointer, and the pointer it returns is what lands in result; pthis itself is not
    /// modified.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord03* CopyNativeValueConverted(NativeRecord* pthis, Native.Std70.NativeRecord03* result)
    {
        *(long*)result = (long)evie((sbyte*)(*(long*)pthis));
        return result;
    }

    /// <summary>
    /// Treats the handle as an OwnedPointerSlot and fills result through IteratorBegin; the
    /// method's only work beyond that call is the reinterpretation of pthis.
    /// </summary>
    internal static unsafe Native.Layouts.OwnedPointerSlot.iterator* ForwardIteratorCopy(Native.ContainerSwapHandle* pthis, Native.Layouts.OwnedPointerSlot.iterator* result)
    {
        IteratorBegin((Native.Layouts.OwnedPointerSlot*)pthis, result);
        return result;
    }

    /// <summary>
    /// Same shape as ForwardIteratorCopy but fills result through IteratorEnd, so the two together
    /// give a begin/end pair over the same slot.
    /// </summary>
    internal static unsafe Native.Layouts.OwnedPointerSlot.iterator* ForwardIteratorCopyAlt(Native.ContainerSwapHandle* pthis, Native.Layouts.OwnedPointerSlot.iterator* result)
    {
        IteratorEnd((Native.Layouts.OwnedPointerSlot*)pthis, result);
        return result;
    }

    /// <summary>
    /// Plain 8-byte copy from a NativeBlock292 into a Block8Record36; the result is the same
    /// address value, now readable through the Block8Record36 helpers below.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record36* CopyNativeRefB(NativeBlock292* pthis, Native.Std70.Block8Record36* result)
    {
        *(long*)result = *(long*)pthis;
        return result;
    }

    /// <summary>
    /// Converting counterpart of CopyNativeRefB: the stored address goes through evie before it is
    /// written to result.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record36* CopyNativeRefBConverted(NativeBlock292* pthis, Native.Std70.Block8Record36* result)
    {
        *(long*)result = (long)evie((sbyte*)(*(long*)pthis));
        return result;
    }

    /// <summary>
    /// Moves ownership out of the slot: the stored address is read first, then the slot is zeroed,
    /// then the saved value is returned. With 0x2000 in the slot, the call returns 0x2000 and
    /// leaves 0; a second call on the same slot returns null. Reading before zeroing is required or
    /// the address would be lost.
    /// </summary>
    internal static unsafe BuildingEnvelopeAnalyzer* TakeOwnedHandle(OpaqueRecord057* pthis)
    {
        long handle = *(long*)pthis;
        *(long*)pthis = 0L;
        return (BuildingEnvelopeAnalyzer*)handle;
    }

    /// <summary>
    /// Plain 8-byte copy from a LanSlot into a Block8Record41, with no conversion of the address.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record41* CopyNativeRefC(LanSlot* pthis, Native.Std70.Block8Record41* result)
    {
        *(long*)result = *(long*)pthis;
        return result;
    }

    /// <summary>
    /// Converting counterpart of CopyNativeRefC, storing evie's result rather than the raw address.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record41* CopyNativeRefCConverted(LanSlot* pthis, Native.Std70.Block8Record41* result)
    {
        *(long*)result = (long)evie((sbyte*)(*(long*)pthis));
        return result;
    }

    /// <summary>
    /// Reinterprets the stored address as a FolderItemInfo pointer with no null check, so a zero
    /// slot yields a null pointer the caller must handle.
    /// </summary>
    internal static unsafe FolderItemInfo* GetFolderItemInfoPointer(Native.Std70.Block8Record36* pthis)
    {
        return (FolderItemInfo*)(*(long*)pthis);
    }

    /// <summary>
    /// Steps the stored address forward by 16 bytes in place and returns the same record, so it can
    /// be chained with a comparison in a loop: 0x1000 becomes 0x1010. The 16-byte stride matches
    /// the element size this record walks over; a different element type would need a different
    /// step.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record36* AdvanceRefBBy16(Native.Std70.Block8Record36* pthis)
    {
        *(long*)pthis = *(long*)pthis + 16L;
        return pthis;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRefBEqual(Native.Std70.Block8Record36* pthis, Native.Std70.Block8Record36* right)
    {
        // Returns true when the two stored addresses differ, despite the name: 0x1010 against
        // 0x1020 gives true, equal addresses give false. Loops advancing with AdvanceRefBBy16
        // continue while this is true.
        return *(long*)pthis != *(long*)right;
    }

    /// <summary>
    /// Reinterprets the stored address as a HostOrLinkElementId pointer without checking for zero.
    /// </summary>
    internal static unsafe HostOrLinkElementId* GetHostOrLinkElementIdPointer(Native.Std70.Block8Record41* pthis)
    {
        return (HostOrLinkElementId*)(*(long*)pthis);
    }

    /// <summary>
    /// In-place step of 8 bytes, the stride for this record's elements: 0x1000 becomes 0x1008.
    /// Returns pthis, not a copy.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record41* AdvanceRefCBy8(Native.Std70.Block8Record41* pthis)
    {
        *(long*)pthis = *(long*)pthis + 8L;
        return pthis;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRefCEqual(Native.Std70.Block8Record41* pthis, Native.Std70.Block8Record41* right)
    {
        // True when the addresses differ, false when equal, matching IsRefBEqual's sense for the
        // 8-byte record.
        return *(long*)pthis != *(long*)right;
    }

    /// <summary>
    /// Reinterprets the stored address as a PadBlock24 pointer, with the same no-null-check
    /// behaviour as the other getters.
    /// </summary>
    internal static unsafe PadBlock24* GetFilterHandlePointer(Native.Std70.NativeRecord03* pthis)
    {
        return (PadBlock24*)(*(long*)pthis);
    }

    /// <summary>
    /// In-place 8-byte step for NativeRecord03, returning the same record pointer.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord03* AdvanceRefABy8(Native.Std70.NativeRecord03* pthis)
    {
        *(long*)pthis = *(long*)pthis + 8L;
        return pthis;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRefANotEqual(Native.Std70.NativeRecord03* pthis, Native.Std70.NativeRecord03* right)
    {
        // Returns true when the two stored addresses differ; the name here matches that sense.
        return *(long*)pthis != *(long*)right;
    }

    /// <summary>
    /// Overwrites the stored address with ptr and returns pthis; the previous address is discarded
    /// without any release.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record36* SetRefBPointer(Native.Std70.Block8Record36* pthis, FolderItemInfo* ptr)
    {
        *(long*)pthis = (long)ptr;
        return pthis;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRefBSame(Native.Std70.Block8Record36* pthis, Native.Std70.Block8Record36* right)
    {
        // Returns true only when both stored addresses are identical, the opposite sense to
        // IsRefBEqual.
        return *(long*)pthis == *(long*)right;
    }

    /// <summary>
    /// Stores ptr's address into the record, replacing whatever was there.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record41* SetRefCPointer(Native.Std70.Block8Record41* pthis, HostOrLinkElementId* ptr)
    {
        *(long*)pthis = (long)ptr;
        return pthis;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRefCSame(Native.Std70.Block8Record41* pthis, Native.Std70.Block8Record41* right)
    {
        // True only for identical stored addresses.
        return *(long*)pthis == *(long*)right;
    }

    /// <summary>
    /// Stores ptr's address into the NativeRecord03 and returns the record.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord03* SetRefAPointer(Native.Std70.NativeRecord03* pthis, PadBlock24* ptr)
    {
        *(long*)pthis = (long)ptr;
        return pthis;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRefASame(Native.Std70.NativeRecord03* pthis, Native.Std70.NativeRecord03* right)
    {
        // True only for identical stored addresses.
        return *(long*)pthis == *(long*)right;
    }

    /// <summary>
    /// Reads the slot's stored address as a NativeKxpBase pointer; a zero slot gives null.
    /// </summary>
    internal static unsafe Native.Layouts.NativeKxpBase* GetKxpBasePointer(Native.Layouts.OwnedPointerSlot* pthis)
    {
        return (Native.Layouts.NativeKxpBase*)(*(long*)pthis);
    }

    /// <summary>
    /// Null slot produces a null wrapper and leaves the slot as it was. Otherwise the slot is
    /// zeroed before the wrapper is built, so after the call the native object is reachable only
    /// through managedObj.
    /// </summary>
    internal static unsafe void ToManagedBasicFileInfo(BasicFileInfoHandle* nativeObj, ref Autodesk.Revit.DB.BasicFileInfo managedObj, _api_type_tag_refclass tag)
    {
        BasicFileInfo* pointerObj = (BasicFileInfo*)(*(long*)nativeObj);
        if (pointerObj == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0;
            // The wrapper is given the pointer saved before the slot was cleared, together with
            // true.
            managedObj = new Autodesk.Revit.DB.BasicFileInfo(pointerObj, true);
        }
    }

    /// <summary>
    /// The Solid case reuses the GeometryObject converter, which fills managedObj itself; no null
    /// check or slot clearing happens here.
    /// </summary>
    internal static unsafe void ToManagedSolid(LgHandle* nativeObj, ref Autodesk.Revit.DB.Solid managedObj, _api_type_tag_refclass tag)
    {
        TypeConverter_From_QualifiedType_GeometryObject(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Delegates entirely to the FolderItemInfo type converter.
    /// </summary>
    internal static unsafe void ToManagedFolderItemInfo(FolderItemInfo* nativeObj, ref Autodesk.Revit.DB.FolderItemInfo managedObj, _api_type_tag_refclass tag)
    {
        TypeConverter_From_QualifiedType_FolderItemInfo(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same take-ownership pattern as ToManagedBasicFileInfo: a zero slot gives null, otherwise the
    /// slot is zeroed and the analyzer wrapper is built from the saved pointer, using a constructor
    /// with no flag argument.
    /// </summary>
    internal static unsafe void ToManagedBuildingEnvelopeAnalyzer(NativeBlob057* nativeObj, ref Autodesk.Revit.DB.Analysis.BuildingEnvelopeAnalyzer managedObj, _api_type_tag_refclass tag)
    {
        BuildingEnvelopeAnalyzer* pointerObj = (BuildingEnvelopeAnalyzer*)(*(long*)nativeObj);
        if (pointerObj == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0;
            managedObj = new Autodesk.Revit.DB.Analysis.BuildingEnvelopeAnalyzer(pointerObj);
        }
    }

    /// <summary>
    /// Take-ownership conversion for Outline: the slot is read, cleared when non-zero, and the
    /// saved pointer is wrapped with true.
    /// </summary>
    internal static unsafe void ToManagedOutline(NativeOutlineHandle* nativeObj, ref Autodesk.Revit.DB.Outline managedObj, _api_type_tag_refclass tag)
    {
        Outline* pointerObj = (Outline*)(*(long*)nativeObj);
        if (pointerObj == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0;
            managedObj = new Autodesk.Revit.DB.Outline(pointerObj, true);
        }
    }

    /// <summary>
    /// Checks the slot's content rather than nativeObj itself: a zero stored address yields null
    /// without calling the converter. A non-zero address is handed to the FilterRule converter with
    /// nativeObj, not the dereferenced value.
    /// </summary>
    internal static unsafe void ToManagedFilterRuleOwned(PadBlock24* nativeObj, ref Autodesk.Revit.DB.FilterRule managedObj, _api_type_tag_owner tag)
    {
        if (*(long*)nativeObj == 0)
        {
            managedObj = null;
        }
        else
        {
            TypeConverter_From_QualifiedType_FilterRule(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Reads the 4-byte integer and casts it to the managed enum; C# allows the cast for any int,
    /// so a value with no named member still comes through as that number.
    /// </summary>
    internal static unsafe void ToManagedPhaseStatus(ElementPhaseStatus.Enum* nativeObj, ref Autodesk.Revit.DB.ElementOnPhaseStatus managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.ElementOnPhaseStatus)(*(int*)nativeObj);
    }

    /// <summary>
    /// Returns its argument unchanged; the same holds for the other PassThrough methods below,
    /// which differ only in pointer type.
    /// </summary>
    internal static unsafe Native.Layouts.OwnedPointerSlot.iterator* PassThroughIterator(Native.Layouts.OwnedPointerSlot.iterator* arg)
    {
        return arg;
    }

    internal static unsafe Native.Layouts.OwnedPointerSlot.iterator* PassThroughIteratorAlt(Native.Layouts.OwnedPointerSlot.iterator* arg)
    {
        return arg;
    }

    internal static unsafe Native.Layouts.NativeKxpBase.iterator* PassThroughKxpIterator(Native.Layouts.NativeKxpBase.iterator* arg)
    {
        return arg;
    }

    internal static unsafe Native.Layouts.NativeKxpBase** PassThroughKxpIteratorPointer(Native.Layouts.NativeKxpBase** arg)
    {
        return arg;
    }

    internal static unsafe Native.Layouts.NativeKxpBase.iterator* PassThroughKxpIteratorRef(Native.Layouts.NativeKxpBase.iterator* arg)
    {
        return arg;
    }

    internal static unsafe ElementPhaseStatus.Enum* PassThroughPhaseStatus(ElementPhaseStatus.Enum* arg)
    {
        return arg;
    }

    /// <summary>
    /// Unlike ToManagedFilterRuleOwned, there is no zero check here; every call goes to the
    /// FilterRule converter.
    /// </summary>
    internal static unsafe void ToManagedFilterRule(PadBlock24* nativeObj, ref Autodesk.Revit.DB.FilterRule managedObj, _api_type_tag_refclass tag)
    {
        TypeConverter_From_QualifiedType_FilterRule(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Each _Creator method builds the matching wrapper from the native pointer and the owned flag
    /// and returns it typed as object, so callers can store the factories behind one signature.
    /// </summary>
    internal static unsafe object CableTrayConduitBase_CableTrayConduitBase_Creator(CableTrayConduitBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Electrical.CableTrayConduitBase(pNativeObj, owned);
    }
    
    internal static unsafe object CableTrayConduitRunBase_CableTrayConduitRunBase_Creator(CableTrayConduitRunBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Electrical.CableTrayConduitRunBase(pNativeObj, owned);
    }
    
    internal static unsafe object CableTrayRun_CableTrayRun_Creator(CableTrayRun* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Electrical.CableTrayRun(pNativeObj, owned);
    }
    
    internal static unsafe object CableTray_CableTray_Creator(CableTray* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Electrical.CableTray(pNativeObj, owned);
    }
    
    internal static unsafe object CableTrayType_CableTrayType_Creator(CableTrayType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Electrical.CableTrayType(pNativeObj, owned);
    }
    
    internal static unsafe object CeilingAndFloor_CeilingAndFloor_Creator(CeilingAndFloor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.CeilingAndFloor(pNativeObj, owned);
    }
    
    internal static unsafe object Ceiling_Ceiling_Creator(Ceiling* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Ceiling(pNativeObj, owned);
    }
    
    /// <summary>
    /// Null handling depends on convParam. Non-null managedObj writes its native pointer into the
    /// output slot. Null with a NullAllowed option writes zero. Null with any other option throws.
    /// Null with no convParam returns without touching the slot, so the caller's existing value
    /// stays.
    /// </summary>
    internal static unsafe void ToNativeChangeType(Autodesk.Revit.DB.ChangeType managedObj, ChangeType** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(long*)nativeObj = 0;
                    return;
                }
                else
                {
                    // The exception carries a FunctionId naming the converter, plus the argument
                    // name and text taken from convParam.
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIChangeTypeTypeConverter.h", 81, "APIChangeTypeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
            // Reached only when managedObj is null and convParam is null.
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsChangeType();
    }

    /// <summary>
    /// Builds the ChangeType wrapper with the given ownership flag.
    /// </summary>
    internal static unsafe object ChangeType_ChangeType_Creator(ChangeType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ChangeType(pNativeObj, owned);
    }
    
    internal static unsafe object CircleLightShape_CircleLightShape_Creator(CircleLightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Lighting.CircleLightShape(pNativeObj, owned);
    }
    
    internal static unsafe object ClassificationEntries_ClassificationEntries_Creator(ClassificationEntries* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ClassificationEntries(pNativeObj, owned);
    }
    
    /// <summary>
    /// Same null rules as ToNativeChangeType: NullAllowed writes zero, another option throws, no
    /// parameter leaves the slot unchanged.
    /// </summary>
    internal static unsafe void ToNativeKeyBasedTreeEntriesLoadContent(Autodesk.Revit.DB.KeyBasedTreeEntriesLoadContent managedObj, KeyBasedTreeEntriesLoadContent** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(long*)nativeObj = 0;
                    return;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIKeyBasedTreeEntriesLoadContentTypeConverter.h", 81, "APIKeyBasedTreeEntriesLoadContentTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsKeyBasedTreeEntriesLoadContent();
    }

    internal static unsafe object ClassificationEntry_ClassificationEntry_Creator(ClassificationEntry* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ClassificationEntry(pNativeObj, owned);
    }
    
    internal static unsafe object CloudPath_CloudPath_Creator(CloudPath* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.CloudPath(pNativeObj, owned);
    }
    
    internal static unsafe object CloudSharedLocalIncompatibleEventArgs_CloudSharedLocalIncompatibleEventArgs_Creator(CloudSharedLocalIncompatibleEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Events.CloudSharedLocalIncompatibleEventArgs(pNativeObj, owned);
    }
    
    /// <summary>
    /// Runs the native destructor, then frees the memory only when bit 0 of __flags is set. With
    /// flags 1 the object is destroyed and freed; with flags 0 only destroyed, as for storage the
    /// caller still owns. The pointer is returned either way.
    /// </summary>
    internal static unsafe void* DestroyCodeCheckingServiceData(CodeCheckingParameterServiceData* _this, uint __flags)
    {
        CodeCheckingParameterServiceData_DestructObject(_this);
        // Only the lowest bit matters: flags 3 frees, flags 2 does not.
        if ((__flags & 1) != 0)
        {
            delete((void*)_this);
        }
        return (void*)_this;
    }

    internal static unsafe object ColorBackgroundSettings_ColorBackgroundSettings_Creator(ColorBackgroundSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ColorBackgroundSettings(pNativeObj, owned);
    }
    
    /// <summary>
    /// Same destroy-then-maybe-free shape as DestroyCodeCheckingServiceData, but freeing goes
    /// through ColumnAttachment_Del instead of delete, so this type's memory must be released by
    /// its own routine.
    /// </summary>
    internal static unsafe void* DestroyColumnAttachment(ColumnAttachment* _this, uint __flags)
    {
        ColumnAttachment_DestructObject(_this);
        if ((__flags & 1) != 0)
        {
            ColumnAttachment_Del((void*)_this);
        }
        return (void*)_this;
    }

    internal static unsafe object ColumnAttachment_ColumnAttachment_Creator(ColumnAttachment* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ColumnAttachment(pNativeObj, owned);
    }
    
    /// <summary>
    /// Take-ownership conversion: a zero slot gives null; otherwise the slot is cleared and the
    /// iterator wrapper takes the saved pointer.
    /// </summary>
    internal static unsafe void ToManagedComponentRepeaterIterator(NativeBlob083* nativeObj, ref Autodesk.Revit.DB.ComponentRepeaterIterator managedObj)
    {
        ComponentRepeaterIterator* pointerObj = (ComponentRepeaterIterator*)(*(long*)nativeObj);
        if (pointerObj == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0;
            managedObj = new Autodesk.Revit.DB.ComponentRepeaterIterator(pointerObj);
        }
    }

    /// <summary>
    /// Destructs the iterator and frees it with delete when bit 0 of __flags is set.
    /// </summary>
    internal static unsafe void* DestroyComponentRepeaterIterator(ComponentRepeaterIterator* _this, uint __flags)
    {
        ComponentRepeaterIterator_DestructObject(_this);
        if ((__flags & 1) != 0)
        {
            delete((void*)_this);
        }
        return (void*)_this;
    }

    internal static unsafe object ComponentRepeaterSlot_ComponentRepeaterSlot_Creator(ComponentRepeaterSlot* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ComponentRepeaterSlot(pNativeObj, owned);
    }
    
    internal static unsafe object ComponentRepeater_ComponentRepeater_Creator(ComponentRepeater* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ComponentRepeater(pNativeObj, owned);
    }
    
    /// <summary>
    /// Note the mapping: a native CompoundCeilingType is wrapped as a managed CeilingType.
    /// </summary>
    internal static unsafe object CeilingType_CompoundCeilingType_Creator(CompoundCeilingType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.CeilingType(pNativeObj, owned);
    }
    
    /// <summary>
    /// Delegates to the CompoundStructureLayer type converter, with no null check of its own.
    /// </summary>
    internal static unsafe void ToManagedCompoundStructureLayer(CompoundStructureLayer* nativeObj, ref Autodesk.Revit.DB.CompoundStructureLayer managedObj)
    {
        TypeConverter_From_QualifiedType_CompoundStructureLayer(nativeObj, ref managedObj);
    }
    
    /// <summary>
    /// Null rules as in ToNativeChangeType; a non-null layer stores its native pointer in the slot.
    /// </summary>
    internal static unsafe void ToNativeCompoundStructureLayer(Autodesk.Revit.DB.CompoundStructureLayer managedObj, CompoundStructureLayer** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(long*)nativeObj = 0;
                    return;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APICompoundStructureLayerTypeConverter.h", 85, "APICompoundStructureLayerTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsCompoundStructureLayer();
    }

    /// <summary>
    /// Take-ownership conversion: reads the slot, returns null for zero, otherwise zeroes the slot
    /// and wraps the saved pointer.
    /// </summary>
    internal static unsafe void ToManagedCompoundStructure(CompoundStructureHandle* nativeObj, ref Autodesk.Revit.DB.CompoundStructure managedObj)
    {
        CompoundStructure* pointerObj = (CompoundStructure*)(*(long*)nativeObj);
        if (pointerObj == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0;
            managedObj = new Autodesk.Revit.DB.CompoundStructure(pointerObj);
        }
    }
    
    /// <summary>
    /// Null rules as in ToNativeChangeType; a non-null structure stores the pointer reported by
    /// getNativeObjectAsCompoundStructure.
    /// </summary>
    internal static unsafe void ToNativeCompoundStructure(Autodesk.Revit.DB.CompoundStructure managedObj, CompoundStructure** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(long*)nativeObj = 0;
                    return;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APICompoundStructureTypeConverter.h", 85, "APICompoundStructureTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsCompoundStructure();
    }
    
    /// <summary>
    /// Tests the pointer itself, not a slot, and builds the wrapper with false; nothing is cleared,
    /// so the native Envelope stays where it was.
    /// </summary>
    internal static unsafe void ToManagedBoundingBoxUV(Envelope* nativeObj, ref Autodesk.Revit.DB.BoundingBoxUV managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.DB.BoundingBoxUV(nativeObj, false);
        }
    }
    
    /// <summary>
    /// Delegates to the WallSweepInfo type converter.
    /// </summary>
    internal static unsafe void ToManagedWallSweepInfo(WallSweepInfo* nativeObj, ref Autodesk.Revit.DB.WallSweepInfo managedObj)
    {
        TypeConverter_From_QualifiedType_WallSweepInfo(nativeObj, ref managedObj);
    }
    
    /// <summary>
    /// Null rules as in ToNativeChangeType; a non-null info writes its native pointer.
    /// </summary>
    internal static unsafe void ToNativeWallSweepInfo(Autodesk.Revit.DB.WallSweepInfo managedObj, WallSweepInfo** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(long*)nativeObj = 0;
                    return;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIWallSweepInfoTypeConverter.h", 85, "APIWallSweepInfoTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsWallSweepInfo();
    }

    /// <summary>
    /// Treats the level handle as a ListVector and destroys it; the handle's layout must match
    /// ListVector for this to be valid.
    /// </summary>
    internal static unsafe void ReleaseLevelHandle(Native.NativeLevelHandle* _this)
    {
        DestroyListVector((Native.Layouts.ListVector*)_this);
    }

    /// <summary>
    /// Same release as ReleaseLevelHandle for a NativeBlock036, again reinterpreted as a
    /// ListVector.
    /// </summary>
    internal static unsafe void ReleaseLevelHandleAlt(Native.NativeBlock036* _this)
    {
        DestroyListVector((Native.Layouts.ListVector*)_this);
    }

    internal static unsafe object ConceptualConstructionType_ConceptualConstructionType_Creator(ConceptualConstructionType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Analysis.ConceptualConstructionType(pNativeObj, owned);
    }
    
    internal static unsafe object ConceptualSurfaceType_ConceptualSurfaceType_Creator(ConceptualSurfaceType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Analysis.ConceptualSurfaceType(pNativeObj, owned);
    }
    
    internal static unsafe object ConduitRun_ConduitRun_Creator(ConduitRun* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Electrical.ConduitRun(pNativeObj, owned);
    }
    
    internal static unsafe object Conduit_Conduit_Creator(Conduit* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Electrical.Conduit(pNativeObj, owned);
    }
    
    internal static unsafe object ConduitType_ConduitType_Creator(ConduitType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Electrical.ConduitType(pNativeObj, owned);
    }
    
    /// <summary>
    /// Fills a GEdge slot from a managed Edge through getNativeObjectAsConstGEdge, with the same
    /// null rules as the other ToNative converters.
    /// </summary>
    internal static unsafe void ToNativeConstGEdge(Autodesk.Revit.DB.Edge managedObj, GEdge** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(long*)nativeObj = 0;
                    return;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIGEdgeTypeConverter.h", 99, "APIGEdgeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsConstGEdge();
    }

    /// <summary>
    /// A native ConnectorElem is wrapped as a managed ConnectorElement.
    /// </summary>
    internal static unsafe object ConnectorElement_ConnectorElem_Creator(ConnectorElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ConnectorElement(pNativeObj, owned);
    }
    
    internal static unsafe object ConnectorManager_ConnectorManager_Creator(ConnectorManager* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ConnectorManager(pNativeObj, owned);
    }
    
    internal static unsafe object Connector_Connector_Creator(Connector* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Connector(pNativeObj, owned);
    }
    
    /// <summary>
    /// A ConstructionSetBase pointer is wrapped as CYVEVIABuildingConstruction.
    /// </summary>
    internal static unsafe object CYVEVIABuildingConstruction_ConstructionSetBase_Creator(ConstructionSetBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Mechanical.CYVEVIABuildingConstruction(pNativeObj, owned);
    }
    
    internal static unsafe object ContFooting_ContFooting_Creator(ContFooting* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ContFooting(pNativeObj, owned);
    }
    
    internal static unsafe object ContFootingType_ContFootingType_Creator(ContFootingType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ContFootingType(pNativeObj, owned);
    }
    
    internal static unsafe object ContentNode_ContentNode_Creator(ContentNode* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ContentNode(pNativeObj, owned);
    }
    
    /// <summary>
    /// Fills a GCurve slot from a managed Curve; a null Curve is handled by the shared NullAllowed,
    /// throw, or leave-unchanged rules.
    /// </summary>
    internal static unsafe void ToNativeGCurve(Autodesk.Revit.DB.Curve managedObj, GCurve** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(long*)nativeObj = 0;
                    return;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIGCurveTypeConverter.h", 118, "APIGCurveTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsGCurve();
    }

    internal static unsafe object ContinuousRail_ContinuousRail_Creator(ContinuousRail* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Architecture.ContinuousRail(pNativeObj, owned);
    }
    
    internal static unsafe object ContinuousRailType_ContinuousRailType_Creator(ContinuousRailType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Architecture.ContinuousRailType(pNativeObj, owned);
    }
    
    /// <summary>
    /// The wrapper type is reached through global:: so the name resolves from the root namespace
    /// rather than relative to anything in scope.
    /// </summary>
    internal static unsafe object Control_ControlIconElem_Creator(ControlIconElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Elements.Control(pNativeObj, owned);
    }

    /// <summary>
    /// Destructs the options and frees them with delete only when bit 0 of __flags is set; the
    /// pointer is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyCopyPasteOptions(CopyPasteOptions* _this, uint __flags)
    {
        CopyPasteOptions_DestructObject(_this);
        if ((__flags & 1) != 0)
        {
            delete((void*)_this);
        }
        return (void*)_this;
    }
    
    /// <summary>
    /// A native CoverType becomes a managed RebarCoverType.
    /// </summary>
    internal static unsafe object RebarCoverType_CoverType_Creator(CoverType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Structure.RebarCoverType(pNativeObj, owned);
    }
    
    /// <summary>
    /// A native CurtaSystemAttr is wrapped as CurtainSystemType.
    /// </summary>
    internal static unsafe object CurtainSystemType_CurtaSystemAttr_Creator(CurtaSystemAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.CurtainSystemType(pNativeObj, owned);
    }
    
    /// <summary>
    /// The pointer is cast to HostObj before construction, so this wrapper is built from the
    /// HostObj view of the native object.
    /// </summary>
    internal static unsafe object CurtainSystemBase_CurtaSystemBase_Creator(CurtaSystemBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.CurtainSystemBase((HostObj*)pNativeObj, owned);
    }
    
    internal static unsafe object CurtainSystem_CurtaSystem_Creator(CurtaSystem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.CurtainSystem(pNativeObj, owned);
    }
    
    internal static unsafe object CurtainGridLine_CurtainGridLine_Creator(CurtainGridLine* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.CurtainGridLine(pNativeObj, owned);
    }
    
    /// <summary>
    /// Null rules as in ToNativeChangeType; a non-null tangents object writes its native pointer
    /// into the slot.
    /// </summary>
    internal static unsafe void ToNativeHermiteSplineTangents(Autodesk.Revit.DB.HermiteSplineTangents managedObj, HermiteSplineTangents** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *(long*)nativeObj = 0;
                    return;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIHermiteSplineTangentsTypeConverter.h", 85, "APIHermiteSplineTangentsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsHermiteSplineTangents();
    }

    /// <summary>
    /// Destructs the utilities object, then frees it with delete only if bit 0 of __flags is set,
    /// returning the same pointer.
    /// </summary>
    internal static unsafe void* DestroyCurveApiUtils(CurveAPIUtils* _this, uint __flags)
    {
        CurveAPIUtils_DestructObject(_this);
        if ((__flags & 1) != 0)
        {
            delete((void*)_this);
        }
        return (void*)_this;
    }
}

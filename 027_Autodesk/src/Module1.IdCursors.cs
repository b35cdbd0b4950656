/*
 * Helpers that move raw native pointers between 8-byte slots and managed Revit API wrappers. The
 * cursor helpers copy a pointer into a cursor record, either as-is or after passing it through
 * evie. They then read it, step it by the element size, and compare two cursors, which is enough
 * to walk a native array from a begin cursor to an end cursor. The native-to-managed marshalers
 * take a pointer out of a slot and zero the slot before wrapping it, so the wrapper becomes the
 * holder. The managed-to-native marshalers write a wrapper's native pointer into a slot, or handle
 * a null wrapper according to ManagedToNativeParameter. The remaining helpers destroy, free,
 * release or clear native objects held in slots, and no state is shared beyond the slots the
 * caller passes in.
 */
using System;

using System.IO.MemoryMappedFiles;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Media;

using Autodesk.Revit;
using Autodesk.Revit.Creation;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.Architecture;

internal unsafe partial class Module1
{
/// <summary>
/// Reads the pointer held in the source's first 8 bytes, runs it through evie and stores the result
/// in the cursor's first 8 bytes. The cursor is returned so the call can be nested in an
/// expression.
/// </summary>
internal static Native.Std70.Block8Record50* CopyConvertedIdToAhzCursor(AhzVectorHandle* source, Native.Std70.Block8Record50* cursor) { *(sbyte**)cursor= (sbyte*)(evie(*(sbyte**)source)); return cursor; }
/// <summary>
/// Plain variant: copies the 8-byte word as a long with no conversion. Each Copy/CopyConverted pair
/// below differs only in whether the value passes through evie first.
/// </summary>
internal static Native.Std70.Block8Record04* CopyIdToColorEntryCursor(HandleSlot2* source, Native.Std70.Block8Record04* cursor) { *(long*)cursor= *(long*)source; return cursor; }
internal static Native.Std70.Block8Record04* CopyConvertedIdToColorEntryCursor(HandleSlot2* source, Native.Std70.Block8Record04* cursor) { *(sbyte**)cursor= (sbyte*)(evie(*(sbyte**)source)); return cursor; }
/// <summary>
/// Fills a Km cursor that is later walked with ReadKmPointer, AdvanceKmCursor and
/// KmCursorsNotEqual.
/// </summary>
internal static Native.Std70.NativeRecord04* CopyIdToKmCursor(NativePointSpanSet* source, Native.Std70.NativeRecord04* cursor) { *(long*)cursor= *(long*)source; return cursor; }
internal static Native.Std70.NativeRecord04* CopyConvertedIdToKmCursor(NativePointSpanSet* source, Native.Std70.NativeRecord04* cursor) { *(sbyte**)cursor= (sbyte*)(evie(*(sbyte**)source)); return cursor; }
internal static Native.Std70.Block8Record47* CopyIdToEhoCursor(EhoVectorHandle* source, Native.Std70.Block8Record47* cursor) { *(long*)cursor= *(long*)source; return cursor; }
internal static Native.Std70.Block8Record47* CopyConvertedIdToEhoCursor(EhoVectorHandle* source, Native.Std70.Block8Record47* cursor) { *(sbyte**)cursor= (sbyte*)(evie(*(sbyte**)source)); return cursor; }
internal static Native.Std70.Block8Record48* CopyIdToKjrCursor(NativeBlock372* source, Native.Std70.Block8Record48* cursor) { *(long*)cursor= *(long*)source; return cursor; }
internal static Native.Std70.Block8Record48* CopyConvertedIdToKjrCursor(NativeBlock372* source, Native.Std70.Block8Record48* cursor) { *(sbyte**)cursor= (sbyte*)(evie(*(sbyte**)source)); return cursor; }
/// <summary>
/// Release helpers hand the stored pointer to the caller and then zero the slot, so the slot no
/// longer refers to the object. Reading the slot after a release gives null.
/// </summary>
internal static GFace* ReleaseGFace(OpaqueRecord132* slot) { var ptr= *(GFace**)slot; *(long*)slot = 0; return ptr; }
internal static GPolyCurve* ReleaseGPolyCurve(OpaqueRecord138* slot) { var ptr= *(GPolyCurve**)slot; *(long*)slot = 0; return ptr; }
internal static AssemblyDifference* ReleaseAssemblyDifference(OpaqueRecord050* slot) { var ptr= *(AssemblyDifference**)slot; *(long*)slot = 0; return ptr; }
/// <summary>
/// The two property cursor families below use separate record types but the same copy logic as the
/// cursors above.
/// </summary>
internal static Native.Std70.Block8Record02* CopyIdToPropertyCursor(NativeHandle20* source, Native.Std70.Block8Record02* cursor) { *(long*)cursor= *(long*)source; return cursor; }
internal static Native.Std70.Block8Record02* CopyConvertedIdToPropertyCursor(NativeHandle20* source, Native.Std70.Block8Record02* cursor) { *(sbyte**)cursor= (sbyte*)(evie(*(sbyte**)source)); return cursor; }
internal static Native.Std70.Block8Record01* CopyIdToPropertyICursor(NativeHandle19* source, Native.Std70.Block8Record01* cursor) { *(long*)cursor= *(long*)source; return cursor; }
internal static Native.Std70.Block8Record01* CopyConvertedIdToPropertyICursor(NativeHandle19* source, Native.Std70.Block8Record01* cursor) { *(sbyte**)cursor= (sbyte*)(evie(*(sbyte**)source)); return cursor; }
/// <summary>
/// Returns the address held in the cursor, not the enum value itself; the caller dereferences it to
/// get the UnitType.Enum.
/// </summary>
internal static UnitType.Enum* ReadEnumValue(Native.Std70.NativeRecord50* cursor) { return *(UnitType.Enum**)cursor; }
/// <summary>
/// Adds 4 to the stored address, one UnitType.Enum element. For example, 0x100 becomes 0x104. The
/// cursor is changed in place and also returned.
/// </summary>
internal static Native.Std70.NativeRecord50* AdvanceEnumCursor(Native.Std70.NativeRecord50* cursor) { *(long*)cursor += 4; return cursor; }
/// <summary>
/// Compares only the stored addresses, never the values they point to. MarshalAs U1 returns the
/// bool as one byte. A walk runs while this is true: read, then advance, until the cursor reaches
/// the end cursor.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool EnumCursorsNotEqual(Native.Std70.NativeRecord50* cursor, Native.Std70.NativeRecord50* _Right) { return *(long*)cursor != *(long*)_Right; }
/// <summary>
/// Yields a pointer to the current AnalysisDisplayColorEntry element.
/// </summary>
internal static AnalysisDisplayColorEntry* ReadColorEntryPointer(Native.Std70.Block8Record04* cursor) { return *(AnalysisDisplayColorEntry**)cursor; }
/// <summary>
/// Steps 16 bytes per color entry. Starting from 0x200, three advances reach 0x230, so begin and
/// end must be a whole number of 16-byte entries apart or the not-equal test never stops.
/// </summary>
internal static Native.Std70.Block8Record04* AdvanceColorEntryCursor(Native.Std70.Block8Record04* cursor) { *(long*)cursor += 16; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool ColorEntryCursorsNotEqual(Native.Std70.Block8Record04* cursor, Native.Std70.Block8Record04* _Right) { return *(long*)cursor != *(long*)_Right; }
internal static KmHandle* ReadKmPointer(Native.Std70.NativeRecord04* cursor) { return *(KmHandle**)cursor; }
/// <summary>
/// Km elements are 8 bytes wide: two advances from 0x300 reach 0x310.
/// </summary>
internal static Native.Std70.NativeRecord04* AdvanceKmCursor(Native.Std70.NativeRecord04* cursor) { *(long*)cursor += 8; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool KmCursorsNotEqual(Native.Std70.NativeRecord04* cursor, Native.Std70.NativeRecord04* _Right) { return *(long*)cursor != *(long*)_Right; }
/// <summary>
/// Eho cursors follow the same read, advance by 8, compare pattern, yielding NativeAnalyticalHandle
/// pointers.
/// </summary>
internal static NativeAnalyticalHandle* ReadEhoPointer(Native.Std70.Block8Record47* cursor) { return *(NativeAnalyticalHandle**)cursor; }
internal static Native.Std70.Block8Record47* AdvanceEhoCursor(Native.Std70.Block8Record47* cursor) { *(long*)cursor += 8; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool EhoCursorsNotEqual(Native.Std70.Block8Record47* cursor, Native.Std70.Block8Record47* _Right) { return *(long*)cursor != *(long*)_Right; }
/// <summary>
/// Kjr cursors yield NativeBlob011 pointers; the same handle type is consumed by
/// MarshalAnalyticalModelSupport below.
/// </summary>
internal static NativeBlob011* ReadKjrPointer(Native.Std70.Block8Record48* cursor) { return *(NativeBlob011**)cursor; }
internal static Native.Std70.Block8Record48* AdvanceKjrCursor(Native.Std70.Block8Record48* cursor) { *(long*)cursor += 8; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool KjrCursorsNotEqual(Native.Std70.Block8Record48* cursor, Native.Std70.Block8Record48* _Right) { return *(long*)cursor != *(long*)_Right; }
/// <summary>
/// Ahz cursors yield CurveLoopHandle pointers, the handle type taken by the curve loop marshalers
/// below.
/// </summary>
internal static CurveLoopHandle* ReadAhzPointer(Native.Std70.Block8Record50* cursor) { return *(CurveLoopHandle**)cursor; }
internal static Native.Std70.Block8Record50* AdvanceAhzCursor(Native.Std70.Block8Record50* cursor) { *(long*)cursor += 8; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool AhzCursorsNotEqual(Native.Std70.Block8Record50* cursor, Native.Std70.Block8Record50* _Right) { return *(long*)cursor != *(long*)_Right; }
/// <summary>
/// Yields AProperty**, the address of one slot in an array of pointers; dereferencing once more
/// gives the property.
/// </summary>
internal static AProperty** ReadPropertyPointer(Native.Std70.Block8Record02* cursor) { return *(AProperty***)cursor; }
/// <summary>
/// The 8-byte step matches one AProperty* element.
/// </summary>
internal static Native.Std70.Block8Record02* AdvancePropertyCursor(Native.Std70.Block8Record02* cursor) { *(long*)cursor += 8; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool PropertyCursorsNotEqual(Native.Std70.Block8Record02* cursor, Native.Std70.Block8Record02* _Right) { return *(long*)cursor != *(long*)_Right; }
/// <summary>
/// Same as the property cursor above, over its own record type.
/// </summary>
internal static AProperty** ReadPropertyIPointer(Native.Std70.Block8Record01* cursor) { return *(AProperty***)cursor; }
internal static Native.Std70.Block8Record01* AdvancePropertyICursor(Native.Std70.Block8Record01* cursor) { *(long*)cursor += 8; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool PropertyICursorsNotEqual(Native.Std70.Block8Record01* cursor, Native.Std70.Block8Record01* _Right) { return *(long*)cursor != *(long*)_Right; }
/// <summary>
/// Store helpers set a cursor to an explicit address, for example to form a begin and end pair
/// before a walk, and return the cursor.
/// </summary>
internal static Native.Std70.NativeRecord50* StoreEnumPointer(Native.Std70.NativeRecord50* cursor, UnitType.Enum* _Ptr) { *(UnitType.Enum**)cursor = _Ptr; return cursor; }
/// <summary>
/// Exact negation of EnumCursorsNotEqual; both compare addresses only.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool EnumCursorsEqual(Native.Std70.NativeRecord50* cursor, Native.Std70.NativeRecord50* _Right) { return *(long*)cursor == *(long*)_Right; }
internal static Native.Std70.Block8Record04* StoreColorEntryPointer(Native.Std70.Block8Record04* cursor, AnalysisDisplayColorEntry* _Ptr) { *(AnalysisDisplayColorEntry**)cursor = _Ptr; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool ColorEntryCursorsEqual(Native.Std70.Block8Record04* cursor, Native.Std70.Block8Record04* _Right) { return *(long*)cursor == *(long*)_Right; }
internal static Native.Std70.NativeRecord04* StoreKmPointer(Native.Std70.NativeRecord04* cursor, KmHandle* _Ptr) { *(KmHandle**)cursor = _Ptr; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool KmCursorsEqual(Native.Std70.NativeRecord04* cursor, Native.Std70.NativeRecord04* _Right) { return *(long*)cursor == *(long*)_Right; }
internal static Native.Std70.Block8Record47* StoreEhoPointer(Native.Std70.Block8Record47* cursor, NativeAnalyticalHandle* _Ptr) { *(NativeAnalyticalHandle**)cursor = _Ptr; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool EhoCursorsEqual(Native.Std70.Block8Record47* cursor, Native.Std70.Block8Record47* _Right) { return *(long*)cursor == *(long*)_Right; }
internal static Native.Std70.Block8Record48* StoreKjrPointer(Native.Std70.Block8Record48* cursor, NativeBlob011* _Ptr) { *(NativeBlob011**)cursor = _Ptr; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool KjrCursorsEqual(Native.Std70.Block8Record48* cursor, Native.Std70.Block8Record48* _Right) { return *(long*)cursor == *(long*)_Right; }
internal static Native.Std70.Block8Record50* StoreAhzPointer(Native.Std70.Block8Record50* cursor, CurveLoopHandle* _Ptr) { *(CurveLoopHandle**)cursor = _Ptr; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool AhzCursorsEqual(Native.Std70.Block8Record50* cursor, Native.Std70.Block8Record50* _Right) { return *(long*)cursor == *(long*)_Right; }
/// <summary>
/// Stores the address of an AProperty* element, matching what ReadPropertyPointer returns.
/// </summary>
internal static Native.Std70.Block8Record02* StorePropertyPointer(Native.Std70.Block8Record02* cursor, AProperty** _Ptr) { *(AProperty***)cursor = _Ptr; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool PropertyCursorsEqual(Native.Std70.Block8Record02* cursor, Native.Std70.Block8Record02* _Right) { return *(long*)cursor == *(long*)_Right; }
internal static Native.Std70.Block8Record01* StorePropertyIPointer(Native.Std70.Block8Record01* cursor, AProperty** _Ptr) { *(AProperty***)cursor = _Ptr; return cursor; }
[return: MarshalAs(UnmanagedType.U1)]
internal static bool PropertyICursorsEqual(Native.Std70.Block8Record01* cursor, Native.Std70.Block8Record01* _Right) { return *(long*)cursor == *(long*)_Right; }
/// <summary>
/// Delegates to ConvertColorEntry; the tag argument is not read and only selects this overload.
/// </summary>
internal static void MarshalAnalysisDisplayColorEntry(AnalysisDisplayColorEntry * nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayColorEntry  managedObj, _api_type_tag_refclass  tag)
{
    ConvertColorEntry(nativeObj, ref  managedObj);
}
/// <summary>
/// A null pointer in the slot yields a null managed object and leaves the slot untouched.
/// </summary>
internal static void MarshalTransform(AmgHandle* nativeObj, ref Autodesk.Revit.DB.Transform managedObj, _api_type_tag_refclass tag)
{
NativeTransform * tmp= *(NativeTransform**)nativeObj;
    if (tmp == null)
    {
        managedObj = null;
        return;
    }
    else
    {
        *(long*)(nativeObj) = 0;
        // The slot was zeroed first, so the native transform is held only by the new Transform,
        // which is built with owned set to true. The same read, null test, clear and wrap sequence
        // recurs in the marshalers below that build a wrapper with true.
        managedObj = new Autodesk.Revit.DB.Transform(tmp, true);
    }
}
/// <summary>
/// Wraps a Pick pointer as a Reference, with the same ownership transfer as MarshalTransform.
/// </summary>
internal static void MarshalReference(HandleSlot3* nativeObj, ref Autodesk.Revit.DB.Reference managedObj, _api_type_tag_refclass tag)
{
Pick * tmp= *(Pick**)nativeObj;
    if (tmp == null)
    {
        managedObj = null;
        return;
    }
    else
    {
        *(long*)(nativeObj) = 0;
        managedObj = new Autodesk.Revit.DB.Reference(tmp, true);
    }
}
/// <summary>
/// The owner-tag variant tests the slot as a 64-bit integer first, and zero returns null before any
/// cast. The nonzero path then does the same null test and ownership transfer as
/// MarshalAnalyticalModelSketchComponent further down, which differs only in its tag type.
/// </summary>
internal static void MarshalAnalyticalModelSketchComponentChecked(NativeAnalyticalHandle * nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalModelSketchComponent  managedObj, _api_type_tag_owner  tag)
{
    if (*(long *)nativeObj == 0)
    {
        managedObj = null;
        return ;
    }
    else
    {
AnalyticalModelSketchComponent * tmp= *(AnalyticalModelSketchComponent**)nativeObj;
    if (tmp == null)
    {
        managedObj = null;
        return;
    }
    else
    {
        *(long*)(nativeObj) = 0;
        managedObj = new Autodesk.Revit.DB.Structure.AnalyticalModelSketchComponent(tmp, true);
    }
    }
}
/// <summary>
/// Owner-tag counterpart of MarshalAnalyticalModelSupport, with the same up-front zero test.
/// </summary>
internal static void MarshalAnalyticalModelSupportChecked(NativeBlob011 * nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalModelSupport  managedObj, _api_type_tag_owner  tag)
{
    if (*(long *)nativeObj == 0)
    {
        managedObj = null;
        return ;
    }
    else
    {
AnalyticalModelSupport * tmp= *(AnalyticalModelSupport**)nativeObj;
    if (tmp == null)
    {
        managedObj = null;
        return;
    }
    else
    {
        *(long*)(nativeObj) = 0;
        managedObj = new Autodesk.Revit.DB.Structure.AnalyticalModelSupport(tmp, true);
    }
    }
}
/// <summary>
/// Swept profiles take the unchecked path: read, null test, clear, wrap with owned true.
/// </summary>
internal static void MarshalAnalyticalModelSweptProfile(NativeBlob013 * nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalModelSweptProfile  managedObj, _api_type_tag_refclass  tag)
{
AnalyticalModelSweptProfile * tmp= *(AnalyticalModelSweptProfile**)nativeObj;
    if (tmp == null)
    {
        managedObj = null;
        return;
    }
    else
    {
        *(long*)(nativeObj) = 0;
        managedObj = new Autodesk.Revit.DB.Structure.AnalyticalModelSweptProfile(tmp, true);
    }
}
/// <summary>
/// Face conversion, including any null handling, is left to ConvertFace.
/// </summary>
internal static void MarshalFace(NativeFaceHolder * nativeObj, ref Autodesk.Revit.DB.Face managedObj, _api_type_tag_refclass tag)
{
    ConvertFace(nativeObj, ref managedObj);
}
/// <summary>
/// Same ownership transfer, building a Plane from the slot's pointer.
/// </summary>
internal static void MarshalPlane(AocEntryHandle * nativeObj, ref Autodesk.Revit.DB.Plane  managedObj, _api_type_tag_refclass  tag)
{
Plane * tmp= *(Plane**)nativeObj;
    if (tmp == null)
    {
        managedObj = null;
        return;
    }
    else
    {
        *(long*)(nativeObj) = 0;
        managedObj = new Autodesk.Revit.DB.Plane(tmp, true);
    }
}
/// <summary>
/// With the owner tag, an empty slot gives null without calling ConvertCurveLoop.
/// MarshalCurveLoopDirect passes every slot straight to ConvertCurveLoop.
/// </summary>
internal static void MarshalCurveLoop(CurveLoopHandle * nativeObj, ref Autodesk.Revit.DB.CurveLoop  managedObj, _api_type_tag_owner  tag)
{
    if (*(long *)nativeObj == 0)
    {
        managedObj = null;
        return ;
    }
    else
    {
    ConvertCurveLoop(nativeObj, ref managedObj);
    }
}
/// <summary>
/// Profile and assembly difference conversion is left entirely to their Convert helpers.
/// </summary>
internal static void MarshalProfile(PadBlock52 * nativeObj, ref Autodesk.Revit.DB.Profile managedObj, _api_type_tag_refclass tag)
{
    ConvertProfile(nativeObj, ref managedObj);
}
internal static void MarshalAssemblyDifference(NativeBlob030 * nativeObj, ref Autodesk.Revit.DB.AssemblyDifference managedObj, _api_type_tag_refclass tag)
{
    ConvertAssemblyDifference(nativeObj, ref managedObj);
}
/// <summary>
/// Refclass-tag form. It has no separate zero test, but a zero slot still reads as a null pointer
/// and yields null.
/// </summary>
internal static void MarshalAnalyticalModelSketchComponent(NativeAnalyticalHandle * nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalModelSketchComponent  managedObj, _api_type_tag_refclass  tag)
{
AnalyticalModelSketchComponent * tmp= *(AnalyticalModelSketchComponent**)nativeObj;
    if (tmp == null)
    {
        managedObj = null;
        return;
    }
    else
    {
        *(long*)(nativeObj) = 0;
        managedObj = new Autodesk.Revit.DB.Structure.AnalyticalModelSketchComponent(tmp, true);
    }
}
internal static void MarshalAnalyticalModelSupport(NativeBlob011 * nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalModelSupport  managedObj, _api_type_tag_refclass  tag)
{
AnalyticalModelSupport * tmp= *(AnalyticalModelSupport**)nativeObj;
    if (tmp == null)
    {
        managedObj = null;
        return;
    }
    else
    {
        *(long*)(nativeObj) = 0;
        managedObj = new Autodesk.Revit.DB.Structure.AnalyticalModelSupport(tmp, true);
    }
}
internal static void MarshalCurveLoopDirect(CurveLoopHandle * nativeObj, ref Autodesk.Revit.DB.CurveLoop  managedObj, _api_type_tag_refclass  tag)
{
    ConvertCurveLoop(nativeObj, ref managedObj);
}
/// <summary>
/// Factory that wraps an existing native pointer. The owned flag is passed through unchanged, so
/// the caller decides whether the wrapper owns the object. The result is typed object, so callers
/// cast to the concrete wrapper.
/// </summary>
internal static object BackgroundSettings_BackgroundSettings_Creator(BackgroundSettings * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.BackgroundSettings(pNativeObj, owned);
}
internal static object BaseExportOptions_BaseExportOptions_Creator(BaseExportOptions * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.BaseExportOptions(pNativeObj, owned);
}
internal static object BaseImportOptions_BaseImportOptions_Creator(BaseImportOptions * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.BaseImportOptions(pNativeObj, owned);
}
internal static object BasePoint_BasePoint_Creator(BasePoint * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.BasePoint(pNativeObj, owned);
}
/// <summary>
/// The wrapper type differs from the native type here: BaseRailingAttr becomes RailingType, and
/// BaseRailing becomes Railing.
/// </summary>
internal static object RailingType_BaseRailingAttr_Creator(BaseRailingAttr * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.Architecture.RailingType(pNativeObj, owned);
}
internal static object Railing_BaseRailing_Creator(BaseRailing * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.Architecture.Railing(pNativeObj, owned);
}
/// <summary>
/// Builds a WorksetId from the value GetWorksetIdValue returns for the partition id; there is no
/// null test here.
/// </summary>
internal static void MarshalWorksetIdFromPartition(PartitionId * nativeObj, ref Autodesk.Revit.DB.WorksetId managedObj)
{
    managedObj = new Autodesk.Revit.DB.WorksetId( GetWorksetIdValue(nativeObj));
}
/// <summary>
/// Same construction as MarshalWorksetIdFromPartition, in the tagged overload form.
/// </summary>
internal static void ReadWorksetId(PartitionId * nativeObj, ref Autodesk.Revit.DB.WorksetId  managedObj, _api_type_tag_partitionid  tag)
{
    managedObj = new Autodesk.Revit.DB.WorksetId( GetWorksetIdValue(nativeObj));
}
/// <summary>
/// The reverse direction; null and option handling, if any, happen inside WriteWorksetId.
/// </summary>
internal static void MarshalPartitionIdToNative(Autodesk.Revit.DB.WorksetId  managedObj, PartitionId * nativeObj, ManagedToNativeParameter  convParam, _api_type_tag_partitionid  tag)
{
    WriteWorksetId(managedObj, nativeObj, convParam);
}
/// <summary>
/// Host or link id conversion is done by ConvertHostOrLinkElementId.
/// </summary>
internal static void ReadLinkElementId(HostOrLinkElementId * nativeObj, ref Autodesk.Revit.DB.LinkElementId  managedObj, _api_type_tag_hostorlinkelementid  tag)
{
    ConvertHostOrLinkElementId(nativeObj, ref managedObj);
}
/// <summary>
/// Maps a native runtime class to a System.Type through ConvertRuntimeClass.
/// </summary>
internal static void ReadRuntimeClass(ARuntimeClass * nativeObj, ref System.Type  managedObj, _api_type_tag_aruntimeclass  tag)
{
    ConvertRuntimeClass(nativeObj, ref managedObj);
}
/// <summary>
/// Untagged, but otherwise the same take-ownership sequence as MarshalTransform.
/// </summary>
internal static void MarshalBasicFileInfo(BasicFileInfoHandle * nativeObj, ref Autodesk.Revit.DB.BasicFileInfo  managedObj)
{
BasicFileInfo * tmp= *(BasicFileInfo**)nativeObj;
    if (tmp == null)
    {
        managedObj = null;
        return;
    }
    else
    {
        *(long*)(nativeObj) = 0;
        managedObj = new Autodesk.Revit.DB.BasicFileInfo(tmp, true);
    }
}
/// <summary>
/// Runs the destructor first, then frees the storage only when bit 0 of flags is set. Flags 1 or 3
/// free it; 0 or 2 leave it allocated. The returned pointer is obj unchanged, so after a free it
/// must not be dereferenced.
/// </summary>
internal static void* DeleteBasicFileInfo(BasicFileInfo* obj, uint flags)
{
    DestroyBasicFileInfo(obj);
    if ((flags & 1) != 0)
        delete((void*)obj );
    return obj;
}
internal static object BasicLossFactor_BasicLossFactor_Creator(BasicLossFactor * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.Lighting.BasicLossFactor(pNativeObj, owned);
}
internal static object Blend_BlendElem_Creator(BlendElem * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.Blend(pNativeObj, owned);
}
/// <summary>
/// When the managed object is null there are three outcomes. With no convParam, the slot is left as
/// it was. With NullAllowed, 0 is written. Any other option throws ArgumentNullException carrying
/// convParam.ArgName.
/// </summary>
internal static void MarshalSolidToGeometry(Autodesk.Revit.DB.Solid managedObj, Geometry** nativeObj, ManagedToNativeParameter convParam)
{
    if (managedObj == null)
    {
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption .NullAllowed)
        {
            *(long*)(nativeObj) = 0;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIGeometryTypeConverter.h", 99, "APIGeometryTypeConverter::ManagedToNative"), convParam.ArgName,  convParam.ToString() );
    }
    *(long*)(nativeObj) = managedObj.getNativeObjectAsConstGeometry();
}
/// <summary>
/// Same null rules; the only difference is the non-const getNativeObjectAsGeometry accessor in
/// place of the const one.
/// </summary>
internal static void MarshalSolidToGeometryAsGeometry(Autodesk.Revit.DB.Solid managedObj, Geometry** nativeObj, ManagedToNativeParameter convParam)
{
    if (managedObj == null)
    {
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption .NullAllowed)
        {
            *(long*)(nativeObj) = 0;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIGeometryTypeConverter.h", 118, "APIGeometryTypeConverter::ManagedToNative"), convParam.ArgName,  convParam.ToString() );
    }
    *(long*)(nativeObj) = managedObj.getNativeObjectAsGeometry();
}
/// <summary>
/// Same destroy-then-optionally-free pattern as DeleteBasicFileInfo.
/// </summary>
internal static void* DeleteBooleanOperationsUtils(BooleanOperationsUtils* obj, uint flags)
{
    DestroyBooleanOperationsUtils(obj);
    if ((flags & 1) != 0)
        delete((void*)obj );
    return obj;
}
internal static object BoundaryConditions_BoundaryConditions_Creator(BoundaryConditions * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.Structure.BoundaryConditions(pNativeObj, owned);
}
/// <summary>
/// The three bounding box filter factories differ only in the native type wrapped.
/// </summary>
internal static object BoundingBoxContainsPointFilter_BoundingBoxContainsPointFilter_Creator(BoundingBoxContainsPointFilter * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.BoundingBoxContainsPointFilter(pNativeObj, owned);
}
internal static object BoundingBoxIntersectsFilter_BoundingBoxIntersectsFilter_Creator(BoundingBoxIntersectsFilter * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.BoundingBoxIntersectsFilter(pNativeObj, owned);
}
internal static object BoundingBoxIsInsideFilter_BoundingBoxIsInsideFilter_Creator(BoundingBoxIsInsideFilter * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.BoundingBoxIsInsideFilter(pNativeObj, owned);
}
/// <summary>
/// Folder item conversion is left to ConvertFolderItemInfo.
/// </summary>
internal static void MarshalFolderItemInfo(FolderItemInfo* nativeObj, ref Autodesk.Revit.DB.FolderItemInfo managedObj)
{
    ConvertFolderItemInfo(nativeObj, ref managedObj);
}
/// <summary>
/// Bit 0 of flags again decides whether the storage is freed after destruction.
/// </summary>
internal static void* DeleteFolderItemInfo(FolderItemInfo* obj, uint flags)
{
    DestroyFolderItemInfo(obj);
    if ((flags & 1) != 0)
        delete((void*)obj );
    return obj;
}
internal static object BrowserOrganization_BrowserOrganization_Creator(BrowserOrganization * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.BrowserOrganization(pNativeObj, owned);
}
/// <summary>
/// Same three-way null handling as MarshalSolidToGeometry, storing the options pointer cast to
/// long.
/// </summary>
internal static void MarshalBuildingEnvelopeAnalyzerOptions(Autodesk.Revit.DB.Analysis.BuildingEnvelopeAnalyzerOptions managedObj, BuildingEnvelopeAnalyzerOptions** nativeObj, ManagedToNativeParameter convParam)
{
    if (managedObj == null)
    {
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption .NullAllowed)
        {
            *(long*)(nativeObj) = 0;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIBuildingEnvelopeAnalyzerOptionsTypeConverter.h", 85, "APIBuildingEnvelopeAnalyzerOptionsTypeConverter::ManagedToNative"), convParam.ArgName,  convParam.ToString() );
    }
    *(long*)(nativeObj) = (long)(managedObj.getNativeObjectAsBuildingEnvelopeAnalyzerOptions());
}
/// <summary>
/// Zero slot gives null. Otherwise the pointer must be read before the slot is cleared; doing these
/// in the other order would pass 0 to the constructor. The constructor takes the pointer alone,
/// with no owned flag.
/// </summary>
internal static void MarshalBuildingEnvelopeAnalyzer(NativeBlob057* nativeObj, ref Autodesk.Revit.DB.Analysis.BuildingEnvelopeAnalyzer managedObj)
{
    if (*(long*)nativeObj == 0)
    {
        managedObj = null;
        return;
    }
    else 
    {
        BuildingEnvelopeAnalyzer* pNativeObj= *(BuildingEnvelopeAnalyzer**)nativeObj;
        *(long*)(nativeObj) = 0;
        managedObj = new Autodesk.Revit.DB.Analysis.BuildingEnvelopeAnalyzer(pNativeObj );
    }
}
/// <summary>
/// Destroys the analyzer, freeing it only when bit 0 of flags is set.
/// </summary>
internal static void* DeleteBuildingEnvelopeAnalyzer(BuildingEnvelopeAnalyzer* obj, uint flags)
{
    DestroyBuildingEnvelopeAnalyzer(obj);
    if ((flags & 1) != 0)
        delete((void*)obj );
    return obj;
}
internal static object BuildingPad_BuildingPad_Creator(BuildingPad * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.Architecture.BuildingPad(pNativeObj, owned);
}
internal static object BuildingPadType_BuildingPadType_Creator(BuildingPadType * pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
    return new Autodesk.Revit.DB.BuildingPadType(pNativeObj, owned);
}
/// <summary>
/// Same null-handling rules; non-null rules are written through getNativeObjectAsFilterRule.
/// </summary>
internal static void MarshalFilterRule(Autodesk.Revit.DB.FilterRule managedObj, FilterRule** nativeObj, ManagedToNativeParameter convParam)
{
    if (managedObj == null)
    {
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption .NullAllowed)
        {
            *(long*)(nativeObj) = 0;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIFilterRuleTypeConverter.h", 81, "APIFilterRuleTypeConverter::ManagedToNative"), convParam.ArgName,  convParam.ToString() );
    }
    *(long*)(nativeObj) = (long)(managedObj.getNativeObjectAsFilterRule());
}
/// <summary>
/// Outline pointers are taken over with the same clear-then-wrap sequence.
/// </summary>
internal static void MarshalOutline(NativeOutlineHandle* nativeObj, ref Autodesk.Revit.DB.Outline managedObj)
{
Outline * tmp= *(Outline**)nativeObj;
    if (tmp == null)
    {
        managedObj = null;
        return;
    }
    else
    {
        *(long*)(nativeObj) = 0;
        managedObj = new Autodesk.Revit.DB.Outline(tmp, true);
    }
}
/// <summary>
/// Outline to native follows the same three-way null handling.
/// </summary>
internal static void MarshalOutlineToNative(Autodesk.Revit.DB.Outline managedObj, Outline** nativeObj, ManagedToNativeParameter convParam)
{
    if (managedObj == null)
    {
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption .NullAllowed)
        {
            *(long*)(nativeObj) = 0;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIOutlineTypeConverter.h", 72, "APIOutlineTypeConverter::ManagedToNative"), convParam.ArgName,  convParam.ToString() );
    }
    *(long*)(nativeObj) = (long)(managedObj.getNativeObjectAsOutline());
}
/// <summary>
/// Both dispose helpers reinterpret their slot as an OwnedPointerSlot and reset it. This relies on
/// each slot type having that layout.
/// </summary>
internal static void DisposePartMakerKyl(Native.NativeBlock34* slot)
{
    ResetOwnedPointerSlot((Native.Layouts.OwnedPointerSlot*)slot);
}
internal static void DisposePartMakerKym(Native.ContainerSwapHandle* slot)
{
    ResetOwnedPointerSlot((Native.Layouts.OwnedPointerSlot*)slot);
}
/// <summary>
/// Like the other delete helpers, but the storage is released with FreeNativeMemory instead of
/// delete, so obj must come from an allocation FreeNativeMemory accepts.
/// </summary>
internal static void* DeletePartMakerMethod(PartMakerMethodToDivideVolumes* obj, uint flags)
{
    DestroyPartMakerMethod(obj);
    if ((flags & 1) != 0)
        FreeNativeMemory((void*)obj );
    return obj;
}
/// <summary>
/// Copy assignment through AssignSharedPointer on the shared pointer layout. The target is
/// returned, as an assignment expression would return it.
/// </summary>
[System.Runtime.CompilerServices.SpecialName()]
internal static Native.NativeReef* CopyAssignBch(Native.NativeReef* target, Native.NativeReef* source)
{
    AssignSharedPointer((Native.Layouts.SharedPointerLayout*)target, (Native.Layouts.SharedPointerLayout*)source);
    return target;
}
[System.Runtime.CompilerServices.SpecialName()]
internal static Native.AjnRecord* CopyAssignAjn(Native.AjnRecord* target, Native.AjnRecord* source)
{
    AssignSharedPointer((Native.Layouts.SharedPointerLayout*)target, (Native.Layouts.SharedPointerLayout*)source);
    return target;
}
/// <summary>
/// Reading leaves the slot holding the geometry; ReleaseGeometryPointer below also zeroes it.
/// </summary>
internal static Geometry* ReadGeometryPointer(LgHandle* slot)
{
    return *(Geometry**)slot;
}
internal static Geometry* ReleaseGeometryPointer(LgHandle* slot)
{
    var ptr = *(Geometry**)slot;
    *(long*)slot = 0;
    return ptr;
}
/// <summary>
/// An empty slot is a no-op. Otherwise the object is destroyed and then deleted, the same as
/// DeleteBasicFileInfo with bit 0 set.
/// </summary>
internal static void DisposeCtd(OpaqueRecord054* slot)
{
BasicFileInfo * ptr= *(BasicFileInfo**)slot;
    if (ptr != null)
    {
        DestroyBasicFileInfo(ptr);
        delete((void*)ptr );
    }
}
/// <summary>
/// Identical logic for a slot typed as BasicFileInfoHandle.
/// </summary>
internal static void DisposeBasicFileInfoHandle(BasicFileInfoHandle* slot)
{
BasicFileInfo * ptr= *(BasicFileInfo**)slot;
    if (ptr != null)
    {
        DestroyBasicFileInfo(ptr);
        delete((void*)ptr );
    }
}
/// <summary>
/// Hands the BasicFileInfo to the caller and zeroes the slot, like the other release helpers.
/// </summary>
internal static BasicFileInfo* ReleaseBasicFileInfo(BasicFileInfoHandle* slot)
{
    var ptr = *(BasicFileInfo**)slot;
    *(long*)slot = 0;
    return ptr;
}
/// <summary>
/// Writes p into the slot as-is and returns the slot.
/// </summary>
internal static NativeCppQuotaStub* StoreDocumentVersion(NativeCppQuotaStub* slot, DocumentVersion* p)
{
    *(DocumentVersion**)slot = p;
    return slot;
}
/// <summary>
/// Passes the raw 8-byte slot value to DestroyDocumentVersion; there is no null test here.
/// </summary>
internal static void DisposeDocumentVersion(NativeCppQuotaStub* slot)
{
    DestroyDocumentVersion(*(long*)slot);
}
/// <summary>
/// Zeroes the slot after reading it, so the caller becomes the only holder of the DocumentVersion.
/// </summary>
internal static DocumentVersion* ReleaseDocumentVersion(NativeCppQuotaStub* slot)
{
    var ptr = *(DocumentVersion**)slot;
    *(long*)slot = 0;
    return ptr;
}
/// <summary>
/// Zeroes the slot without destroying or freeing anything it pointed to.
/// </summary>
internal static NativeBufferReserver* ClearPointer(NativeBufferReserver* slot)
{
    *(long*)slot = 0;
    return slot;
}
}

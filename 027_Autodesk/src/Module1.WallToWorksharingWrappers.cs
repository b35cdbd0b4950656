/*
 * Connects native pointers with managed Revit API objects. Creator functions wrap a native pointer
 * in a managed object and pass along an ownership flag. Marshal functions write a managed object's
 * native pointer into an out slot. Many small helpers read, write, zero or hand off the single
 * 64-bit address stored at the start of a native holder; the Take, Release and Move helpers copy
 * that address and then zero the holder, so only the receiver keeps it. Enum helpers copy 32-bit
 * values both ways with plain casts, and no method here reads its tag parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Utility;
using Autodesk.Revit.Creation;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Architecture;

internal partial class Module1
{
    /// <summary>
    /// Adds 8 in place to the 64-bit value stored at e and returns e itself, not a new pointer, so
    /// calls can be chained. For example, a stored 4096 becomes 4104. The holder e stays where it
    /// is; only its content moves forward by 8 bytes.
    /// </summary>
    internal unsafe static Native.Std70.NativeRecord17* AdvancePointer(Native.Std70.NativeRecord17* e)
    {
        *(long*)e = *(long*)e + 8L;
        return e;
    }

    /// <summary>
    /// Compares the 64-bit values stored in the two holders, not the holders' own addresses. Two
    /// distinct holders that store the same address compare as equal. The U1 marshalling returns a
    /// one-byte bool to native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqualPointer(Native.Std70.NativeRecord17* e, Native.Std70.NativeRecord17* right)
    {
        return *(long*)e != *(long*)right;
    }

    /// <summary>
    /// Overwrites the first 8 bytes of e with the raw enum pointer and does not release the value
    /// that was there before. Returns e so the assignment can be chained.
    /// </summary>
    internal unsafe static Native.Std70.NativeRecord44* AssignDisplayUnitPointer(Native.Std70.NativeRecord44* e, DisplayUnitType.Enum* ptr)
    {
        *(long*)e = (long)ptr;
        return e;
    }

    /// <summary>
    /// Equality counterpart of the comparison above, applied to holders of the display-unit kind;
    /// it reads only the stored 8-byte values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqualDisplayUnitPointer(Native.Std70.NativeRecord44* e, Native.Std70.NativeRecord44* right)
    {
        return *(long*)e == *(long*)right;
    }

    /// <summary>
    /// Stores ptr as the 8-byte value that AdvancePointer, IsEqualPointer and IsNotEqualPointer
    /// later read. Any previous value is overwritten without being released.
    /// </summary>
    internal unsafe static Native.Std70.NativeRecord17* AssignObjectPointer(Native.Std70.NativeRecord17* e, NativeBlock0935* ptr)
    {
        *(long*)e = (long)ptr;
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqualPointer(Native.Std70.NativeRecord17* e, Native.Std70.NativeRecord17* right)
    {
        return *(long*)e == *(long*)right;
    }

    /// <summary>
    /// Hands the stored UpdaterInfo address to a new managed wrapper built with the one-argument
    /// constructor. A zero address yields null and leaves the holder untouched.
    /// </summary>
    internal unsafe static void TakeUpdaterInfoOwned(NativeBlock0935* nativeObj, ref Autodesk.Revit.DB.UpdaterInfo managedObj, _api_type_tag_owner tag)
    {
        ulong address = (ulong)(*(long*)nativeObj);
        if (address == 0)
        {
            managedObj = null;
        }
        else
        {
            // The address was read first, so it stays available after the holder is
            // cleared.
            UpdaterInfo* ptr = (UpdaterInfo*)address;
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.UpdaterInfo(ptr);
        }
    }

    /// <summary>
    /// Same steps as TakeUpdaterInfoOwned: read the address, zero the holder, then wrap. Only the
    /// tag type differs, and the tag is never read.
    /// </summary>
    internal unsafe static void TakeUpdaterInfoRef(NativeBlock0935* nativeObj, ref Autodesk.Revit.DB.UpdaterInfo managedObj, _api_type_tag_refclass tag)
    {
        ulong address = (ulong)(*(long*)nativeObj);
        if (address == 0)
        {
            managedObj = null;
        }
        else
        {
            UpdaterInfo* ptr = (UpdaterInfo*)address;
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.UpdaterInfo(ptr);
        }
    }

    /// <summary>
    /// Wraps the native wall pointer in a managed Wall and forwards the owned flag unchanged. The
    /// creator functions below follow this same one-line pattern for their own types.
    /// </summary>
    internal unsafe static object Wall_VWall_Creator(VWall* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Wall(nativeObject, owned);
    }

    internal unsafe static object ValueAtPointBase_ValueAtPointBase_Creator(ValueAtPointBase* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ValueAtPointBase(nativeObject, owned);
    }

    internal unsafe static object ValueAtPoint_ValueAtPoint_Creator(ValueAtPoint* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Analysis.ValueAtPoint(nativeObject, owned);
    }

    /// <summary>
    /// Runs ewix on e, then frees the memory with delete only when bit 0 of flags is set. With
    /// flags 1 it cleans up and frees; with flags 0 it cleans up only and leaves the storage to the
    /// caller. The pointer is returned in both cases, but after a free it must not be dereferenced.
    /// </summary>
    internal unsafe static void* DestroyValueParsingOptions(ValueParsingOptions* e, uint flags)
    {
        ewix(e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    internal unsafe static object VectorAtPoint_VectorAtPoint_Creator(VectorAtPoint* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Analysis.VectorAtPoint(nativeObject, owned);
    }

    /// <summary>
    /// Zeroes the stored 8 bytes without releasing what they pointed to. If the holder was the only
    /// record of that object, the object is no longer reachable through it.
    /// </summary>
    internal unsafe static OpaqueRecord031* ClearNativeHandle(OpaqueRecord031* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static object ViewNode_ViewNode_Creator(ViewNode* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ViewNode(nativeObject, owned);
    }

    internal unsafe static object ViewPrintedEventArgs_ViewPrintedEventArgs_Creator(ViewPrintedEventArgs* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Events.ViewPrintedEventArgs(nativeObject, owned);
    }

    internal unsafe static object ViewPrintingEventArgs_ViewPrintingEventArgs_Creator(ViewPrintingEventArgs* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Events.ViewPrintingEventArgs(nativeObject, owned);
    }

    /// <summary>
    /// Same cleanup-then-optional-free pattern as DestroyValueParsingOptions, using fjes as the
    /// cleanup call.
    /// </summary>
    internal unsafe static void* DestroyViewScheduleExportOptions(ViewScheduleExportOptions* e, uint flags)
    {
        fjes(e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// Handles a null managed object in three ways. With no convParam it returns and leaves the out
    /// slot as it was, so the caller must have set the slot beforehand. With the NullAllowed option
    /// it writes zero. In every other case it throws ArgumentNullException. A non-null object
    /// writes the pointer returned by getNativeObjectAsDirectShape.
    /// </summary>
    internal unsafe static void MarshalDirectShapeToNative(Autodesk.Revit.DB.DirectShape managedObj, DirectShape** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            // The exception carries convParam.ArgName and convParam's text, so the caller can tell
            // which argument was null.
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDirectShapeTypeConverter.h", 81, "APIDirectShapeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsDirectShape();
    }

    /// <summary>
    /// Same null rules as MarshalDirectShapeToNative, applied to DirectShapeType and its own native
    /// accessor.
    /// </summary>
    internal unsafe static void MarshalDirectShapeTypeToNative(Autodesk.Revit.DB.DirectShapeType managedObj, DirectShapeType** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDirectShapeTypeTypeConverter.h", 81, "APIDirectShapeTypeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsDirectShapeType();
    }

    /// <summary>
    /// Cleanup through fjgt, then the memory is freed only when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyViewShapeBuilder(ViewShapeBuilder* e, uint flags)
    {
        fjgt(e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    internal unsafe static object ViewSheetSet_ViewSheetSet_Creator(ViewSheetSet* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ViewSheetSet(nativeObject, owned);
    }

    internal unsafe static object Viewport_Viewport_Creator(Viewport* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Viewport(nativeObject, owned);
    }

    /// <summary>
    /// Moves the stored CameraInfo address into a managed CameraInfo and passes true as the
    /// ownership argument. Zeroing the holder first means the address is recorded only in the new
    /// wrapper. A zero address gives null and returns early.
    /// </summary>
    internal unsafe static void TakeCameraInfo(NativeBlob068* nativeObj, ref Autodesk.Revit.DB.CameraInfo managedObj)
    {
        ulong address = (ulong)(*(long*)nativeObj);
        if (address == 0)
        {
            managedObj = null;
            return;
        }
        CameraInfo* ptr = (CameraInfo*)address;
        *(long*)nativeObj = 0L;
        managedObj = new Autodesk.Revit.DB.CameraInfo(ptr, true);
    }

    /// <summary>
    /// Cleanup through fjeu, then a free only when bit 0 of flags is set. The dispose helpers below
    /// also use fjeu for CameraInfo.
    /// </summary>
    internal unsafe static void* DestroyCameraInfo(CameraInfo* e, uint flags)
    {
        fjeu(e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// Returns the stored asset address and leaves the holder unchanged. PeekRenderingAssetPointer
    /// does exactly the same.
    /// </summary>
    internal unsafe static RenderingAsset* GetRenderingAssetPointer(KkHandle* e)
    {
        return (RenderingAsset*)*(long*)e;
    }

    internal unsafe static RenderingAsset* PeekRenderingAssetPointer(KkHandle* e)
    {
        return (RenderingAsset*)*(long*)e;
    }

    /// <summary>
    /// Reads the stored asset address, then zeroes the holder. From then on the returned pointer is
    /// the only reference these helpers leave, so the caller takes responsibility for it.
    /// </summary>
    internal unsafe static RenderingAsset* ReleaseRenderingAssetPointer(KkHandle* e)
    {
        RenderingAsset* result = (RenderingAsset*)*(long*)e;
        *(long*)e = 0L;
        return result;
    }

    /// <summary>
    /// Zeroes the stored value without any cleanup call.
    /// </summary>
    internal unsafe static CurveLoopHandle* ClearResetHandle(CurveLoopHandle* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Read-then-zero handoff of the CameraInfo address. It does the same as TakeCameraInfo but
    /// returns the raw pointer instead of building a managed wrapper.
    /// </summary>
    internal unsafe static CameraInfo* ReleaseCameraInfoPointer(NativeBlob068* e)
    {
        CameraInfo* result = (CameraInfo*)*(long*)e;
        *(long*)e = 0L;
        return result;
    }

    /// <summary>
    /// Does nothing when the stored address is null. Otherwise it runs fjeu on the CameraInfo and
    /// frees it with delete. The holder still contains the freed address afterwards, so it needs a
    /// new assignment before any further use.
    /// </summary>
    internal unsafe static void DisposeCameraOwner(OpaqueRecord058* e)
    {
        CameraInfo* value = (CameraInfo*)*(long*)e;
        if (value == null)
        {
            return;
        }
        fjeu(value);
        delete((void*)value);
    }

    /// <summary>
    /// A null target passes null straight to evbv. A non-null target is first passed through evbu,
    /// and evbv receives that result. Returns e so the assignment can be chained.
    /// </summary>
    internal unsafe static NativeStruct11* AssignCameraProxyLink(NativeStruct11* e, CameraInfo* target)
    {
        ReferenceableClass* ptr;
        if (target != null)
        {
            ptr = evbu((ReferenceableClass*)target);
        }
        else
        {
            ptr = null;
        }
        evbv((ProxyLink*)e, ptr);
        return e;
    }

    /// <summary>
    /// Reads the linked object through evbq and casts the result to CameraInfo. No null check is
    /// made here.
    /// </summary>
    internal unsafe static CameraInfo* GetCameraProxyLink(NativeStruct11* e)
    {
        return (CameraInfo*)evbq((ProxyLink*)e);
    }

    /// <summary>
    /// Same link assignment as AssignCameraProxyLink, with ViewShapeBuilder as the target type.
    /// </summary>
    internal unsafe static NativeBlock1122* AssignViewShapeProxyLink(NativeBlock1122* e, ViewShapeBuilder* target)
    {
        ReferenceableClass* ptr;
        if (target != null)
        {
            ptr = evbu((ReferenceableClass*)target);
        }
        else
        {
            ptr = null;
        }
        evbv((ProxyLink*)e, ptr);
        return e;
    }

    internal unsafe static ViewShapeBuilder* GetViewShapeProxyLink(NativeBlock1122* e)
    {
        return (ViewShapeBuilder*)evbq((ProxyLink*)e);
    }

    /// <summary>
    /// Reinterprets the 32-bit native value as the managed enum with no range check. A native 7
    /// becomes (AllowedValues)7 even if no named member has that value. The Read helpers below all
    /// follow this pattern.
    /// </summary>
    internal unsafe static void ReadAllowedValues(AllowedValues.Enum* nativeObj, ref Autodesk.Revit.DB.AllowedValues managedObj)
    {
        managedObj = (Autodesk.Revit.DB.AllowedValues)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the enum's int value into the native slot. convParam is accepted but never consulted,
    /// so no option changes the result. The Write helpers below follow this pattern.
    /// </summary>
    internal unsafe static void WriteAllowedValues(ref Autodesk.Revit.DB.AllowedValues managedObj, AllowedValues.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadViewDisplayBackgroundType(ViewDisplayBackgroundType.Enum* nativeObj, ref Autodesk.Revit.DB.ViewDisplayBackgroundType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ViewDisplayBackgroundType)(*(int*)nativeObj);
    }

    internal unsafe static void ReadBackgroundImageFlags(ViewDisplayBackgroundImageFlags.Enum* nativeObj, ref Autodesk.Revit.DB.ViewDisplayBackgroundImageFlags managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ViewDisplayBackgroundImageFlags)(*(int*)nativeObj);
    }

    internal unsafe static void WriteBackgroundImageFlags(ref Autodesk.Revit.DB.ViewDisplayBackgroundImageFlags managedObj, ViewDisplayBackgroundImageFlags.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadShowHiddenLinesValues(global::ShowHiddenLinesValues.Enum* nativeObj, ref Autodesk.Revit.DB.ShowHiddenLinesValues managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ShowHiddenLinesValues)(*(int*)nativeObj);
    }

    internal unsafe static void WriteShowHiddenLinesValues(ref Autodesk.Revit.DB.ShowHiddenLinesValues managedObj, global::ShowHiddenLinesValues.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadExportTextQualifier(ExportTextQualifier.Enum* nativeObj, ref Autodesk.Revit.DB.ExportTextQualifier managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ExportTextQualifier)(*(int*)nativeObj);
    }

    internal unsafe static void WriteExportTextQualifier(ref Autodesk.Revit.DB.ExportTextQualifier managedObj, ExportTextQualifier.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadExportColumnHeaders(ExportColumnHeaders.Enum* nativeObj, ref Autodesk.Revit.DB.ExportColumnHeaders managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ExportColumnHeaders)(*(int*)nativeObj);
    }

    internal unsafe static void WriteExportColumnHeaders(ref Autodesk.Revit.DB.ExportColumnHeaders managedObj, ExportColumnHeaders.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadDirectShapeTargetViewType(global::DirectShapeTargetViewType.Enum* nativeObj, ref Autodesk.Revit.DB.DirectShapeTargetViewType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.DirectShapeTargetViewType)(*(int*)nativeObj);
    }

    /// <summary>
    /// The ref parameter is never reassigned. The method only forwards the current value to
    /// MarshalDirectShapeToNative, so the null rules are the same.
    /// </summary>
    internal unsafe static void MarshalDirectShapeByRef(ref Autodesk.Revit.DB.DirectShape managedObj, DirectShape** nativeObj, ManagedToNativeParameter convParam)
    {
        MarshalDirectShapeToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void MarshalDirectShapeTypeByRef(ref Autodesk.Revit.DB.DirectShapeType managedObj, DirectShapeType** nativeObj, ManagedToNativeParameter convParam)
    {
        MarshalDirectShapeTypeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// True when the stored CameraInfo address is zero. The second argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullCameraPointer(NativeBlob068* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullAssetPointer(KkHandle* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Reads the stored CameraInfo address without clearing the holder, unlike
    /// ReleaseCameraInfoPointer.
    /// </summary>
    internal unsafe static CameraInfo* GetCameraInfoPointer(NativeBlob068* e)
    {
        return (CameraInfo*)*(long*)e;
    }

    /// <summary>
    /// Identical to ReadAllowedValues; the tag argument only selects this overload.
    /// </summary>
    internal unsafe static void ReadAllowedValuesTagged(AllowedValues.Enum* nativeObj, ref Autodesk.Revit.DB.AllowedValues managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.AllowedValues)(*(int*)nativeObj);
    }

    internal unsafe static void WriteAllowedValuesTagged(ref Autodesk.Revit.DB.AllowedValues managedObj, AllowedValues.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadBackgroundTypeTagged(ViewDisplayBackgroundType.Enum* nativeObj, ref Autodesk.Revit.DB.ViewDisplayBackgroundType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.ViewDisplayBackgroundType)(*(int*)nativeObj);
    }

    internal unsafe static void ReadBackgroundImageFlagsTagged(ViewDisplayBackgroundImageFlags.Enum* nativeObj, ref Autodesk.Revit.DB.ViewDisplayBackgroundImageFlags managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.ViewDisplayBackgroundImageFlags)(*(int*)nativeObj);
    }

    internal unsafe static void WriteBackgroundImageFlagsTagged(ref Autodesk.Revit.DB.ViewDisplayBackgroundImageFlags managedObj, ViewDisplayBackgroundImageFlags.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadShowHiddenLinesTagged(global::ShowHiddenLinesValues.Enum* nativeObj, ref Autodesk.Revit.DB.ShowHiddenLinesValues managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.ShowHiddenLinesValues)(*(int*)nativeObj);
    }

    internal unsafe static void WriteShowHiddenLinesTagged(ref Autodesk.Revit.DB.ShowHiddenLinesValues managedObj, global::ShowHiddenLinesValues.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadExportTextQualifierTagged(ExportTextQualifier.Enum* nativeObj, ref Autodesk.Revit.DB.ExportTextQualifier managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.ExportTextQualifier)(*(int*)nativeObj);
    }

    internal unsafe static void WriteExportTextQualifierTagged(ref Autodesk.Revit.DB.ExportTextQualifier managedObj, ExportTextQualifier.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadExportColumnHeadersTagged(ExportColumnHeaders.Enum* nativeObj, ref Autodesk.Revit.DB.ExportColumnHeaders managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.ExportColumnHeaders)(*(int*)nativeObj);
    }

    internal unsafe static void WriteExportColumnHeadersTagged(ref Autodesk.Revit.DB.ExportColumnHeaders managedObj, ExportColumnHeaders.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadDirectShapeTargetViewTypeTagged(global::DirectShapeTargetViewType.Enum* nativeObj, ref Autodesk.Revit.DB.DirectShapeTargetViewType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.DirectShapeTargetViewType)(*(int*)nativeObj);
    }

    /// <summary>
    /// Forwards to MarshalDirectShapeToNative, so a null DirectShape follows the same three-way
    /// rule. The tag does not change the result.
    /// </summary>
    internal unsafe static void MarshalDirectShapeTagged(ref Autodesk.Revit.DB.DirectShape managedObj, DirectShape** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalDirectShapeToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void MarshalDirectShapeTypeTagged(ref Autodesk.Revit.DB.DirectShapeType managedObj, DirectShapeType** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalDirectShapeTypeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same null check, fjeu cleanup and delete as DisposeCameraOwner, but reads from a
    /// NativeBlob068 holder. The stored address is likewise left in place.
    /// </summary>
    internal unsafe static void DestroyCameraInfoValue(NativeBlob068* e)
    {
        CameraInfo* value = (CameraInfo*)*(long*)e;
        if (value == null)
        {
            return;
        }
        fjeu(value);
        delete((void*)value);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static OpaqueRecord058* ForwardCameraOwner(OpaqueRecord058* arg)
    {
        return arg;
    }

    /// <summary>
    /// Copies source's address into e after zeroing source, so exactly one of the two holders ends
    /// up with it. e's previous value is overwritten without cleanup. If both point to the same
    /// storage, X is read, zero is written, then X is written back, so the value ends up unchanged.
    /// </summary>
    internal unsafe static NativeBlob068* MoveCameraInfo(NativeBlob068* e, OpaqueRecord058* source)
    {
        long result = *(long*)source;
        *(long*)source = 0L;
        *(long*)e = result;
        return e;
    }

    /// <summary>
    /// Same result as TakeCameraInfo: a null address gives null, otherwise the holder is zeroed and
    /// the wrapper is created with true.
    /// </summary>
    internal unsafe static void TakeCameraInfoOwned(NativeBlob068* nativeObj, ref Autodesk.Revit.DB.CameraInfo managedObj, _api_type_tag_owner tag)
    {
        ulong address = (ulong)(*(long*)nativeObj);
        if (address == 0)
        {
            managedObj = null;
        }
        else
        {
            CameraInfo* ptr = (CameraInfo*)address;
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.CameraInfo(ptr, true);
        }
    }

    internal unsafe static SluiceBlock* ForwardAssetOwner(SluiceBlock* arg)
    {
        return arg;
    }

    /// <summary>
    /// Same move pattern as MoveCameraInfo, applied to asset holders: source is zeroed and its old
    /// value is written into e.
    /// </summary>
    internal unsafe static KkHandle* MoveRenderingAsset(KkHandle* e, SluiceBlock* source)
    {
        long result = *(long*)source;
        *(long*)source = 0L;
        *(long*)e = result;
        return e;
    }

    /// <summary>
    /// Returns null for a zero holder without calling ecwq. Only a non-zero holder is passed on to
    /// ecwq, which fills managedObj.
    /// </summary>
    internal unsafe static void TakeAssetOwned(KkHandle* nativeObj, ref global::Autodesk.Revit.DB.Visual.Asset managedObj, _api_type_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ecwq(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Read-then-zero handoff from the owner holder. The CameraInfo is not cleaned up here; the
    /// caller receives it.
    /// </summary>
    internal unsafe static CameraInfo* ReleaseCameraFromOwner(OpaqueRecord058* e)
    {
        CameraInfo* result = (CameraInfo*)*(long*)e;
        *(long*)e = 0L;
        return result;
    }

    /// <summary>
    /// Read-then-zero handoff of the asset address from its owner holder.
    /// </summary>
    internal unsafe static RenderingAsset* ReleaseAssetFromOwner(SluiceBlock* e)
    {
        RenderingAsset* result = (RenderingAsset*)*(long*)e;
        *(long*)e = 0L;
        return result;
    }

    /// <summary>
    /// Same steps and result as TakeCameraInfoOwned; the tag is never read.
    /// </summary>
    internal unsafe static void TakeCameraInfoRef(NativeBlob068* nativeObj, ref Autodesk.Revit.DB.CameraInfo managedObj, _api_type_tag_refclass tag)
    {
        ulong address = (ulong)(*(long*)nativeObj);
        if (address == 0)
        {
            managedObj = null;
            return;
        }
        CameraInfo* ptr = (CameraInfo*)address;
        *(long*)nativeObj = 0L;
        managedObj = new Autodesk.Revit.DB.CameraInfo(ptr, true);
    }

    /// <summary>
    /// Unlike TakeAssetOwned, it calls ecwq even when the holder is zero, so what happens with an
    /// empty holder depends entirely on ecwq.
    /// </summary>
    internal unsafe static void TakeAssetRef(KkHandle* nativeObj, ref global::Autodesk.Revit.DB.Visual.Asset managedObj, _api_type_tag_refclass tag)
    {
        ecwq(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Ignores both arguments and has no effect.
    /// </summary>
    internal unsafe static void NoOpHandle(ulong value, void* data)
    {
    }

    /// <summary>
    /// Same null rules as the DirectShape marshaller, with the pointer taken from
    /// getNativeObjectAsVWall.
    /// </summary>
    internal unsafe static void MarshalWallToNative(Autodesk.Revit.DB.Wall managedObj, VWall** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIVWallTypeConverter.h", 81, "APIVWallTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsVWall();
    }

    internal unsafe static object WallSweep_WallSweep_Creator(WallSweep* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.WallSweep(nativeObject, owned);
    }

    internal unsafe static object WallType_WallType_Creator(WallType* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.WallType(nativeObject, owned);
    }

    internal unsafe static object WorksetFilter_WorksetFilter_Creator(WorksetFilter* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.WorksetFilter(nativeObject, owned);
    }

    internal unsafe static object WorksetKindFilter_WorksetKindFilter_Creator(WorksetKindFilter* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.WorksetKindFilter(nativeObject, owned);
    }

    internal unsafe static object WorksetPreview_WorksetPreview_Creator(WorksetPreview* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.WorksetPreview(nativeObject, owned);
    }

    /// <summary>
    /// Builds a WorksetDefaultVisibilitySettings from a WorksetVisibilitySettingsElem pointer, so
    /// the managed type name differs from the native one.
    /// </summary>
    internal unsafe static object WorksetDefaultVisibilitySettings_WorksetVisibilitySettingsElem_Creator(WorksetVisibilitySettingsElem* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.WorksetDefaultVisibilitySettings(nativeObject, owned);
    }

    /// <summary>
    /// Cleanup through fjla, then a free only when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyWorksharingTooltipInfo(WorksharingTooltipInfo* e, uint flags)
    {
        fjla(e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// Cleanup through fjjt, then a free only when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyWorksharingUtils(WorksharingUtils* e, uint flags)
    {
        fjjt(e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// The comparer object e is never read. The result is true only when ewxc, given first and
    /// evcw(second), returns a negative number, so a zero result counts as not less.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CompareAStringLess(AStringLessNoCase* e, AString* first, AString* second)
    {
        return ewxc(first, evcw(second)) < 0;
    }

    /// <summary>
    /// Same three-way null handling as the other marshallers. The non-null case writes the native
    /// graphic-settings pointer of the managed display settings.
    /// </summary>
    internal unsafe static void MarshalWorksharingGraphicSettingsToNative(Autodesk.Revit.DB.WorksharingDisplayGraphicSettings managedObj, WorksharingViewModeGraphicSettings** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIWorksharingViewModeGraphicSettingsTypeConverter.h", 85, "APIWorksharingViewModeGraphicSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsWorksharingViewModeGraphicSettings();
    }

    /// <summary>
    /// Casts the holder to NativeOxkHandle and calls euos. DestroyNativeOxa, DestroyNativeOxk and
    /// DestroyNativeOxl also reach euos the same way, so these helpers treat the four holder types
    /// through one handle layout.
    /// </summary>
    internal unsafe static void DestroyNativeOwz(Native.NativeOwzHandle* e)
    {
        euos((Native.Layouts.NativeOxkHandle*)e);
    }

    /// <summary>
    /// Delegates to euof with e as the target and other as the source, then returns e so the result
    /// can be chained like an assignment operator.
    /// </summary>
    [SpecialName]
    internal unsafe static Native.NativeOwzHandle* AssignNativeOwz(Native.NativeOwzHandle* e, Native.NativeOwzHandle* other)
    {
        euof((Native.Layouts.NativeOxkHandle*)e, (Native.Layouts.NativeOxkHandle*)other);
        return e;
    }

    internal unsafe static void DestroyNativeOxa(Native.NativeBlock125* e)
    {
        euos((Native.Layouts.NativeOxkHandle*)e);
    }

    [SpecialName]
    internal unsafe static Native.NativeBlock125* AssignNativeOxa(Native.NativeBlock125* e, Native.NativeBlock125* other)
    {
        euof((Native.Layouts.NativeOxkHandle*)e, (Native.Layouts.NativeOxkHandle*)other);
        return e;
    }

    /// <summary>
    /// Wraps a WorksharingViewModeSettings pointer in a managed WorksharingDisplaySettings and
    /// forwards the owned flag.
    /// </summary>
    internal unsafe static object WorksharingDisplaySettings_WorksharingViewModeSettings_Creator(WorksharingViewModeSettings* nativeObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.WorksharingDisplaySettings(nativeObject, owned);
    }

    /// <summary>
    /// Calls euon directly on its own handle type, not euos like the Owz, Oxa, Oxk and Oxl helpers.
    /// </summary>
    internal unsafe static void DestroyNativeOxd(Native.Layouts.NativeOxdHandle* e)
    {
        euon(e);
    }

    internal unsafe static Native.NativeLtqHandle* ClearNativeLtq(Native.NativeLtqHandle* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static NativeOffset* ClearNativeOxe(NativeOffset* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Returns the stored WorksetPreview address and leaves the holder unchanged.
    /// </summary>
    internal unsafe static WorksetPreview* PeekWorksetPreview(PackedLongRecord12* e)
    {
        return (WorksetPreview*)*(long*)e;
    }

    /// <summary>
    /// Read-then-zero handoff of the WorksetPreview address.
    /// </summary>
    internal unsafe static WorksetPreview* ReleaseWorksetPreview(PackedLongRecord12* e)
    {
        WorksetPreview* result = (WorksetPreview*)*(long*)e;
        *(long*)e = 0L;
        return result;
    }

    /// <summary>
    /// Overwrites the stored tooltip pointer without disposing the previous one. Run
    /// DisposeTooltipInfo or ReleaseTooltipInfo first if the old value must be handled.
    /// </summary>
    internal unsafe static PackedLongRecord14* AssignTooltipInfo(PackedLongRecord14* e, WorksharingTooltipInfo* info)
    {
        *(long*)e = (long)info;
        return e;
    }

    /// <summary>
    /// Does nothing when the stored address is null; otherwise runs fjla and frees the memory. The
    /// holder is not zeroed.
    /// </summary>
    internal unsafe static void DisposeTooltipInfo(PackedLongRecord14* e)
    {
        WorksharingTooltipInfo* value = (WorksharingTooltipInfo*)*(long*)e;
        if (value == null)
        {
            return;
        }
        fjla(value);
        delete((void*)value);
    }

    internal unsafe static WorksharingTooltipInfo* ReleaseTooltipInfo(PackedLongRecord14* e)
    {
        WorksharingTooltipInfo* result = (WorksharingTooltipInfo*)*(long*)e;
        *(long*)e = 0L;
        return result;
    }

    /// <summary>
    /// Stores the items pointer directly; any earlier value is not cleaned up.
    /// </summary>
    internal unsafe static NativeRecord35* AssignRelinquishedItems(NativeRecord35* e, RelinquishedItems* items)
    {
        *(long*)e = (long)items;
        return e;
    }

    /// <summary>
    /// Null-checked cleanup through ffww followed by delete. The stored address stays in the
    /// holder.
    /// </summary>
    internal unsafe static void DisposeRelinquishedItems(NativeRecord35* e)
    {
        RelinquishedItems* value = (RelinquishedItems*)*(long*)e;
        if (value == null)
        {
            return;
        }
        ffww(value);
        delete((void*)value);
    }

    internal unsafe static RelinquishedItems* ReleaseRelinquishedItems(NativeRecord35* e)
    {
        RelinquishedItems* result = (RelinquishedItems*)*(long*)e;
        *(long*)e = 0L;
        return result;
    }

    internal unsafe static Native.NativeOwzHandle* ClearNativeOwz(Native.NativeOwzHandle* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static void DestroyNativeOxk(Native.Layouts.NativeOxkHandle* e)
    {
        euos(e);
    }

    internal unsafe static void DestroyNativeOxl(NativeSlot8Fox* e)
    {
        euos((Native.Layouts.NativeOxkHandle*)e);
    }

    /// <summary>
    /// Stores the settings pointer directly without handling any previous value.
    /// </summary>
    internal unsafe static PackedLongRecord16* AssignGraphicSettings(PackedLongRecord16* e, WorksharingViewModeGraphicSettings* settings)
    {
        *(long*)e = (long)settings;
        return e;
    }

    /// <summary>
    /// Unlike the other Dispose helpers, it has no null check and no delete. The stored pointer,
    /// zero or not, goes straight to fjjv.
    /// </summary>
    internal unsafe static void DisposeGraphicSettings(PackedLongRecord16* e)
    {
        fjjv((WorksharingViewModeGraphicSettings*)*(long*)e);
    }

    internal unsafe static WorksharingViewModeGraphicSettings* ReleaseGraphicSettings(PackedLongRecord16* e)
    {
        WorksharingViewModeGraphicSettings* result = (WorksharingViewModeGraphicSettings*)*(long*)e;
        *(long*)e = 0L;
        return result;
    }

    internal unsafe static Native.Layouts.NativeOwhHandle* PeekNativeOxd(Native.Layouts.NativeOxdHandle* e)
    {
        return (Native.Layouts.NativeOwhHandle*)*(long*)e;
    }

    /// <summary>
    /// Returns true for any non-zero stored value, going through an int result that is narrowed to
    /// a byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNativeOxd(Native.Layouts.NativeOxdHandle* e)
    {
        int result;
        if (*(long*)e == 0L)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    internal unsafe static Native.NativeBlock125* ClearNativeOxa(Native.NativeBlock125* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static Native.Layouts.NativeOwjHandle* PeekNativeOxk(Native.Layouts.NativeOxkHandle* e)
    {
        return (Native.Layouts.NativeOwjHandle*)*(long*)e;
    }

    /// <summary>
    /// Same non-zero test as HasNativeOxd, for the Oxk handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNativeOxk(Native.Layouts.NativeOxkHandle* e)
    {
        int result;
        if (*(long*)e == 0L)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Returns the buffer pointer unchanged.
    /// </summary>
    internal unsafe static Native.NativeOxpBuffer* ReturnOxpBuffer(Native.NativeOxpBuffer* e)
    {
        return e;
    }

    internal unsafe static void NoOpOxpBuffer(Native.NativeOxpBuffer* e)
    {
    }

    /// <summary>
    /// Ignores e and returns evcm(1, count, 0) cast to sbyte*. For example, count 16 leads to the
    /// call evcm(1, 16, 0).
    /// </summary>
    internal unsafe static sbyte* AllocateOxpBuffer(Native.NativeOxpBuffer* e, uint count)
    {
        return (sbyte*)evcm(1u, count, 0L);
    }

    /// <summary>
    /// Same link assignment as the camera and view-shape helpers, with WorksharingUtils as the
    /// target type.
    /// </summary>
    internal unsafe static NativeBlock1154* AssignWorksharingProxy(NativeBlock1154* e, WorksharingUtils* target)
    {
        ReferenceableClass* ptr;
        if (target != null)
        {
            ptr = evbu((ReferenceableClass*)target);
        }
        else
        {
            ptr = null;
        }
        evbv((ProxyLink*)e, ptr);
        return e;
    }

    internal unsafe static WorksharingUtils* GetWorksharingProxy(NativeBlock1154* e)
    {
        return (WorksharingUtils*)evbq((ProxyLink*)e);
    }

    /// <summary>
    /// Calls ReleaseProxyLink on the link, then frees the block only when bit 0 of flags is set.
    /// ReleaseWorksharingProxy does the first step without any free.
    /// </summary>
    internal unsafe static void* DestroyWorksharingProxy(NativeBlock1154* e, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    internal unsafe static void ReleaseWorksharingProxy(NativeBlock1154* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    /// <summary>
    /// Delegates to evbr with e as the target and other as the source, then returns e for chaining.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeCrestHandle* CopyAssignTreeNode(NativeCrestHandle* e, NativeCrestHandle* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)e, (TreeNodeAllocator.AllocationInfo*)other);
        return e;
    }

    /// <summary>
    /// Calls evbt on the node's allocation info.
    /// </summary>
    internal unsafe static void DestroyTreeNode(NativeCrestHandle* e)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)e);
    }

    /// <summary>
    /// Zeroes the Oxk handle's stored value without calling euos. This differs from
    /// DestroyNativeOxk, so whatever the handle referenced is not passed to any cleanup.
    /// </summary>
    internal unsafe static Native.Layouts.NativeOxkHandle* ClearNativeOxkValue(Native.Layouts.NativeOxkHandle* e)
    {
        *(long*)e = 0L;
        return e;
    }
}

/*
 * Bridges native objects and their managed wrapper types for text, transactions, triangulation,
 * table cells and tessellation results. The _Creator functions wrap a native pointer in a new
 * managed object and pass the owned flag straight to its constructor. Most block helpers treat the
 * first eight bytes of a native block as a pointer handle. Peek reads it, Take reads it and zeroes
 * it so the caller becomes the holder, Free destroys and deletes the target, and Release destroys
 * and then frees the block itself when bit 0 of flags is set. Proxy helpers attach referenceable
 * objects to ProxyLink slots and read them back. The Marshal and Unmarshal pairs copy enums as
 * 32-bit integers and hand reference types to shared ToNative and ToManaged converters, and each
 * Tagged variant does the same work as its untagged twin.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Utility;
using Autodesk.Revit.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Each _Creator function from here down to Truss_TrussElement_Creator returns a new wrapper
    /// around pNativeObj and forwards owned unchanged. The native type named in the first part of
    /// the function name is not always the wrapper's own name: here a Text3dElem pointer becomes a
    /// ModelText.
    /// </summary>
    internal unsafe static object ModelText_Text3dElem_Creator(Text3dElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ModelText(pNativeObj, owned);
    }

    /// <summary>
    /// A TextElementAttributes pointer is wrapped as TextElementType, so the attributes object
    /// stands behind the type wrapper.
    /// </summary>
    internal unsafe static object TextElementType_TextElementAttributes_Creator(TextElementAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.TextElementType(pNativeObj, owned);
    }

    internal unsafe static object TextElement_TextElement_Creator(TextElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.TextElement(pNativeObj, owned);
    }

    /// <summary>
    /// Mirrors the TextElementType creator above: the native attributes object for notes becomes a
    /// TextNoteType wrapper.
    /// </summary>
    internal unsafe static object TextNoteType_TextNoteAttributes_Creator(TextNoteAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.TextNoteType(pNativeObj, owned);
    }

    internal unsafe static object TextNote_TextNote_Creator(TextNote* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.TextNote(pNativeObj, owned);
    }

    internal unsafe static object ThermalAsset_ThermalAsset_Creator(ThermalAsset* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ThermalAsset(pNativeObj, owned);
    }

    /// <summary>
    /// The names run the other way here: the native TilePatternType is wrapped by the managed
    /// TilePattern.
    /// </summary>
    internal unsafe static object TilePattern_TilePatternType_Creator(TilePatternType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.TilePattern(pNativeObj, owned);
    }

    /// <summary>
    /// This creator and the next two build wrappers from the Architecture namespace; the pattern is
    /// otherwise the same.
    /// </summary>
    internal unsafe static object TopRail_TopRail_Creator(TopRail* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Architecture.TopRail(pNativeObj, owned);
    }

    internal unsafe static object TopRailType_TopRailType_Creator(TopRailType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Architecture.TopRailType(pNativeObj, owned);
    }

    internal unsafe static object TopographyEditScope_TopographyEditScope_Creator(TopographyEditScope* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Architecture.TopographyEditScope(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps central-sync options; the owned flag decides nothing here and is simply passed on like
    /// in every other creator.
    /// </summary>
    internal unsafe static object TransactWithCentralOptions_TransactWithCentralOptions_Creator(TransactWithCentralOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.TransactWithCentralOptions(pNativeObj, owned);
    }

    internal unsafe static object TransactionGroup_TransactionGroup_Creator(TransactionGroup* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.TransactionGroup(pNativeObj, owned);
    }

    internal unsafe static object Transaction_Transaction_Creator(Transaction* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Transaction(pNativeObj, owned);
    }

    /// <summary>
    /// Destroys the object and frees its storage when bit 0 of flags is set. The returned pointer
    /// equals e either way, so after a free it must not be dereferenced.
    /// </summary>
    internal unsafe static void* ReleaseTransformApiUtils(TransformAPIUtils* e, uint flags)
    {
        // Destruction comes first and always runs, so the contents are torn down even when flags
        // leaves the storage in place. Deleting before destroying would run the teardown on memory
        // that is already freed.
        DestroyTransformApiUtils(e);
        // Only bit 0 of flags is tested. flags = 1 destroys and frees, flags = 0 only destroys, and flags
        // = 3 also frees because higher bits are ignored.
        if ((flags & 1U) != 0U)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// Same two-step release as ReleaseTransformApiUtils for a TransientGRepKeeper. With flags = 2
    /// bit 0 is clear, so the keeper is destroyed but its storage stays allocated.
    /// </summary>
    internal unsafe static void* ReleaseGRepKeeper(TransientGRepKeeper* e, uint flags)
    {
        DestroyGRepKeeper(e);
        if ((flags & 1U) != 0U)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// Turns a handle block into a managed TransmissionData. The first eight bytes of the block
    /// hold the native pointer. Zero becomes a null managed reference, and anything else is wrapped
    /// with owned set to true.
    /// </summary>
    internal unsafe static void UnwrapTransmissionData(NativeBlock0845* nativeObj, ref Autodesk.Revit.DB.TransmissionData managedObj)
    {
        ulong address = *(ulong*)nativeObj;
        // An empty handle returns before anything is written to the block, so the block still
        // reads as empty afterwards.
        if (address == 0UL)
        {
            managedObj = null;
            return;
        }
        // The block is zeroed before the wrapper is built, so afterwards the owning wrapper is the
        // only holder of the pointer. A later Take or Free on the same block then sees zero and
        // does nothing.
        TransmissionData* ptr = (TransmissionData*)address;
        *(long*)nativeObj = 0L;
        managedObj = new Autodesk.Revit.DB.TransmissionData(ptr, true);
    }

    /// <summary>
    /// Writes the native pointer behind managedObj into nativeObj. A null managedObj is resolved by
    /// convParam. With no convParam the call returns and leaves *nativeObj as it was. NullAllowed
    /// writes a null pointer. Any other option throws.
    /// </summary>
    internal unsafe static void MarshalTransmissionData(Autodesk.Revit.DB.TransmissionData managedObj, TransmissionData** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            // Only the NullAllowed option accepts a null argument; every other
            // ManagedToNativeOption value falls through to the throw below.
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = null;
                return;
            }
            // The exception carries convParam.ArgName and convParam's text, so the caller can see
            // which argument was null.
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITransmissionDataTypeConverter.h", 77, "APITransmissionDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsTransmissionData();
            return;
        }
    }

    /// <summary>
    /// Same destroy-then-optionally-free sequence as the other Release functions. The returned
    /// pointer is e even after a delete, so callers may compare it but must not dereference it.
    /// </summary>
    internal unsafe static void* ReleaseTransmissionData(TransmissionData* e, uint flags)
    {
        DestroyTransmissionData(e);
        if ((flags & 1U) != 0U)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// Creators for the triangulation interfaces follow the same wrap-and-forward pattern as the
    /// text and transaction ones above.
    /// </summary>
    internal unsafe static object TriangulationInterfaceForTriangulatedShellComponent_TriangulationInterfaceForTriangulatedShellComponent_Creator(TriangulationInterfaceForTriangulatedShellComponent* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.TriangulationInterfaceForTriangulatedShellComponent(pNativeObj, owned);
    }

    internal unsafe static object TriangulationInterfaceForTriangulatedSolidOrShell_TriangulationInterfaceForTriangulatedSolidOrShell_Creator(TriangulationInterfaceForTriangulatedSolidOrShell* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.TriangulationInterfaceForTriangulatedSolidOrShell(pNativeObj, owned);
    }

    internal unsafe static object TriangulationInterface_TriangulationInterface_Creator(TriangulationInterface* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.TriangulationInterface(pNativeObj, owned);
    }

    /// <summary>
    /// The native TrussElement is wrapped as the Structure namespace Truss.
    /// </summary>
    internal unsafe static object Truss_TrussElement_Creator(TrussElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Structure.Truss(pNativeObj, owned);
    }

    /// <summary>
    /// A Take hands the pointer out and zeroes the slot in one step, so ownership passes to the
    /// caller. For example, a block holding 0x1000 returns 0x1000 and then reads 0, so a second
    /// Take returns null and a later Free has nothing to release.
    /// </summary>
    internal unsafe static TransmissionData* TakeTransmissionData(NativeBlock0845* e)
    {
        ulong taken = *(ulong*)e;
        *(long*)e = 0L;
        return (TransmissionData*)taken;
    }

    /// <summary>
    /// Same take-and-clear pattern for a TableCellStyleHelper handle.
    /// </summary>
    internal unsafe static TableCellStyleHelper* TakeCellStyleHelper(NativeBlock0575* e)
    {
        ulong taken = *(ulong*)e;
        *(long*)e = 0L;
        return (TableCellStyleHelper*)taken;
    }

    /// <summary>
    /// Reads the handle without clearing it, so the block still holds the pointer and still answers
    /// for releasing it.
    /// </summary>
    internal unsafe static TableCellCombinedParameterData* PeekCombinedParameterData(NativeBlock0555* e)
    {
        return (TableCellCombinedParameterData*)(*(ulong*)e);
    }

    /// <summary>
    /// Take counterpart of PeekCombinedParameterData; after this call the block reads as empty.
    /// </summary>
    internal unsafe static TableCellCombinedParameterData* TakeCombinedParameterData(NativeBlock0555* e)
    {
        ulong taken = *(ulong*)e;
        *(long*)e = 0L;
        return (TableCellCombinedParameterData*)taken;
    }

    /// <summary>
    /// Stores p's address in the block's first eight bytes and returns e so the call can be
    /// chained. The old value is not read. A null p leaves a zero handle, which the Free and
    /// null-check helpers treat as empty.
    /// </summary>
    internal unsafe static NativeBlock0595* SetMergedCell(NativeBlock0595* e, TableMergedCell* p)
    {
        *(long*)e = (long)((ulong)p);
        return e;
    }

    /// <summary>
    /// Destroys and then deletes the TableMergedCell the block points to, and skips both steps on a
    /// zero handle. The handle itself is left unchanged, so the block must not be freed through
    /// this function a second time.
    /// </summary>
    internal unsafe static void FreeMergedCell(NativeBlock0595* e)
    {
        TableMergedCell* ptr = (TableMergedCell*)(*(ulong*)e);
        if (ptr != null)
        {
            DestroyMergedCell(ptr);
            delete((void*)ptr);
        }
    }

    /// <summary>
    /// Take counterpart of SetMergedCell: it returns what was stored and leaves zero behind.
    /// </summary>
    internal unsafe static TableMergedCell* TakeMergedCell(NativeBlock0595* e)
    {
        ulong taken = *(ulong*)e;
        *(long*)e = 0L;
        return (TableMergedCell*)taken;
    }

    /// <summary>
    /// Reads a TableCellStyleHelper pointer out of a ParapetBlock. It releases the helper with
    /// DeallocateCellStyleHelper rather than delete, which is the same pairing FreeCellStyleOptions
    /// uses for NativeBlock0575.
    /// </summary>
    internal unsafe static void FreeCellStyleHelper(ParapetBlock* e)
    {
        TableCellStyleHelper* ptr = (TableCellStyleHelper*)(*(ulong*)e);
        if (ptr != null)
        {
            DestroyCellStyleHelper(ptr);
            DeallocateCellStyleHelper((void*)ptr);
        }
    }

    /// <summary>
    /// Zeroes the first eight bytes without releasing anything, so the block reads as empty.
    /// Whatever it pointed to is left for another holder to release.
    /// </summary>
    internal unsafe static NativeBlockVector* ResetNativeHandle(NativeBlockVector* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Stores a TessellatedBuildIssue pointer in the same way SetMergedCell stores a merged cell.
    /// </summary>
    internal unsafe static NativeBlock0645* SetBuildIssue(NativeBlock0645* e, TessellatedBuildIssue* p)
    {
        *(long*)e = (long)((ulong)p);
        return e;
    }

    /// <summary>
    /// Deletes the stored pointer directly. Unlike the Free helpers, it makes no separate Destroy
    /// call and has no null check.
    /// </summary>
    internal unsafe static void DeleteBuildIssue(NativeBlock0645* e)
    {
        delete((void*)(*(ulong*)e));
    }

    /// <summary>
    /// Take counterpart of SetBuildIssue.
    /// </summary>
    internal unsafe static TessellatedBuildIssue* TakeBuildIssue(NativeBlock0645* e)
    {
        ulong taken = *(ulong*)e;
        *(long*)e = 0L;
        return (TessellatedBuildIssue*)taken;
    }

    /// <summary>
    /// Clears the handle in the same way as ResetNativeHandle, for a NativeBuildIssueSource block.
    /// </summary>
    internal unsafe static NativeBuildIssueSource* ResetNjpHandle(NativeBuildIssueSource* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Non-clearing read of the GPolyMesh handle; TakeGPolyMesh below is the clearing version.
    /// </summary>
    internal unsafe static GPolyMesh* PeekGPolyMesh(NativeMesh* e)
    {
        return (GPolyMesh*)(*(ulong*)e);
    }

    internal unsafe static GPolyMesh* TakeGPolyMesh(NativeMesh* e)
    {
        ulong taken = *(ulong*)e;
        *(long*)e = 0L;
        return (GPolyMesh*)taken;
    }

    /// <summary>
    /// The two Takes here move tessellation and mesh results out of their blocks and leave zero
    /// behind.
    /// </summary>
    internal unsafe static MeshFromGeometryOperationResult* TakeMeshFromGeometryResult(NativeBlock88* e)
    {
        ulong taken = *(ulong*)e;
        *(long*)e = 0L;
        return (MeshFromGeometryOperationResult*)taken;
    }

    internal unsafe static TessellatedShapeBuilderResult* TakeTessellatedShapeResult(NativeBlock0675* e)
    {
        ulong taken = *(ulong*)e;
        *(long*)e = 0L;
        return (TessellatedShapeBuilderResult*)taken;
    }

    /// <summary>
    /// Releases a TessellatedShapeBuilderResult held by a QuatrefoilBlock with the same
    /// destroy-then-delete step as FreeShapeResult. A zero handle makes it a no-op.
    /// </summary>
    internal unsafe static void FreeTessellatedShapeResult(QuatrefoilBlock* e)
    {
        TessellatedShapeBuilderResult* ptr = (TessellatedShapeBuilderResult*)(*(ulong*)e);
        if (ptr != null)
        {
            DestroyShapeResult(ptr);
            delete((void*)ptr);
        }
    }

    /// <summary>
    /// Mesh counterpart of FreeTessellatedShapeResult, reading its pointer from an EstuaryBlock.
    /// </summary>
    internal unsafe static void FreeMeshFromGeometryResult(EstuaryBlock* e)
    {
        MeshFromGeometryOperationResult* ptr = (MeshFromGeometryOperationResult*)(*(ulong*)e);
        if (ptr != null)
        {
            DestroyMeshResult(ptr);
            delete((void*)ptr);
        }
    }

    /// <summary>
    /// Handle reset for PadBlock76. Nothing is freed.
    /// </summary>
    internal unsafe static PadBlock76* ResetNakHandle(PadBlock76* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Releases TransmissionData held by a SconceBlock. FreeTransmissionData does the same for
    /// NativeBlock0845 handles.
    /// </summary>
    internal unsafe static void FreeTransmissionDataHandle(SconceBlock* e)
    {
        TransmissionData* ptr = (TransmissionData*)(*(ulong*)e);
        if (ptr != null)
        {
            DestroyTransmissionData(ptr);
            delete((void*)ptr);
        }
    }

    /// <summary>
    /// Handle reset for NativeSlot005. Nothing is freed.
    /// </summary>
    internal unsafe static NativeSlot005* ResetOpgHandle(NativeSlot005* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Points a ProxyLink block at ptr. A null ptr sets the target to null and so clears the link.
    /// A non-null ptr first goes through LinkReferenceable, and its result, not ptr itself, becomes
    /// the target. The same pattern repeats for each SetProxy function below.
    /// </summary>
    internal unsafe static NativeBlock0923* SetProxyCellStyleHelper(NativeBlock0923* e, TableCellStyleHelper* ptr)
    {
        ReferenceableClass* proxyLinked;
        if (ptr == null)
        {
            proxyLinked = null;
        }
        else
        {
            proxyLinked = LinkReferenceable((ReferenceableClass*)ptr);
        }
        SetProxyTarget((ProxyLink*)e, proxyLinked);
        return e;
    }

    /// <summary>
    /// Reads the proxy target back and casts it to the expected type. This is correct only if the
    /// block was last set through SetProxyCellStyleHelper.
    /// </summary>
    internal unsafe static TableCellStyleHelper* GetProxyCellStyleHelper(NativeBlock0923* e)
    {
        return (TableCellStyleHelper*)GetProxyTarget((ProxyLink*)e);
    }

    /// <summary>
    /// Proxy setter for TessellatedShapeBuilderResult, following the SetProxyCellStyleHelper
    /// pattern.
    /// </summary>
    internal unsafe static NativeBlock0974* SetProxyShapeResult(NativeBlock0974* e, TessellatedShapeBuilderResult* ptr)
    {
        ReferenceableClass* proxyLinked;
        if (ptr == null)
        {
            proxyLinked = null;
        }
        else
        {
            proxyLinked = LinkReferenceable((ReferenceableClass*)ptr);
        }
        SetProxyTarget((ProxyLink*)e, proxyLinked);
        return e;
    }

    internal unsafe static TessellatedShapeBuilderResult* GetProxyShapeResult(NativeBlock0974* e)
    {
        return (TessellatedShapeBuilderResult*)GetProxyTarget((ProxyLink*)e);
    }

    /// <summary>
    /// Proxy setter for MeshFromGeometryOperationResult.
    /// </summary>
    internal unsafe static NativeBlock0372* SetProxyMeshResult(NativeBlock0372* e, MeshFromGeometryOperationResult* ptr)
    {
        ReferenceableClass* proxyLinked;
        if (ptr == null)
        {
            proxyLinked = null;
        }
        else
        {
            proxyLinked = LinkReferenceable((ReferenceableClass*)ptr);
        }
        SetProxyTarget((ProxyLink*)e, proxyLinked);
        return e;
    }

    internal unsafe static MeshFromGeometryOperationResult* GetProxyMeshResult(NativeBlock0372* e)
    {
        return (MeshFromGeometryOperationResult*)GetProxyTarget((ProxyLink*)e);
    }

    /// <summary>
    /// Proxy setter for TessellatedShapeBuilder; GetProxyShapeBuilder reads the link back.
    /// </summary>
    internal unsafe static NativeBlock0963* SetProxyShapeBuilder(NativeBlock0963* e, TessellatedShapeBuilder* ptr)
    {
        ReferenceableClass* proxyLinked;
        if (ptr == null)
        {
            proxyLinked = null;
        }
        else
        {
            proxyLinked = LinkReferenceable((ReferenceableClass*)ptr);
        }
        SetProxyTarget((ProxyLink*)e, proxyLinked);
        return e;
    }

    internal unsafe static TessellatedShapeBuilder* GetProxyShapeBuilder(NativeBlock0963* e)
    {
        return (TessellatedShapeBuilder*)GetProxyTarget((ProxyLink*)e);
    }

    /// <summary>
    /// Proxy setter for TransformAPIUtils.
    /// </summary>
    internal unsafe static NativeBlock1022* SetProxyTransformUtils(NativeBlock1022* e, TransformAPIUtils* ptr)
    {
        ReferenceableClass* proxyLinked;
        if (ptr == null)
        {
            proxyLinked = null;
        }
        else
        {
            proxyLinked = LinkReferenceable((ReferenceableClass*)ptr);
        }
        SetProxyTarget((ProxyLink*)e, proxyLinked);
        return e;
    }

    internal unsafe static TransformAPIUtils* GetProxyTransformUtils(NativeBlock1022* e)
    {
        return (TransformAPIUtils*)GetProxyTarget((ProxyLink*)e);
    }

    /// <summary>
    /// Proxy setter for TransientGRepKeeper. ReleaseProxyGRepKeeper and UnlinkProxyGRepKeeper undo
    /// it.
    /// </summary>
    internal unsafe static NativeBlock1034* SetProxyGRepKeeper(NativeBlock1034* e, TransientGRepKeeper* ptr)
    {
        ReferenceableClass* proxyLinked;
        if (ptr == null)
        {
            proxyLinked = null;
        }
        else
        {
            proxyLinked = LinkReferenceable((ReferenceableClass*)ptr);
        }
        SetProxyTarget((ProxyLink*)e, proxyLinked);
        return e;
    }

    internal unsafe static TransientGRepKeeper* GetProxyGRepKeeper(NativeBlock1034* e)
    {
        return (TransientGRepKeeper*)GetProxyTarget((ProxyLink*)e);
    }

    /// <summary>
    /// Proxy setter for TransmissionData. ReleaseProxyTransmissionData and
    /// UnlinkProxyTransmissionData undo it.
    /// </summary>
    internal unsafe static NativeBlock1044* SetProxyTransmissionData(NativeBlock1044* e, TransmissionData* ptr)
    {
        ReferenceableClass* proxyLinked;
        if (ptr == null)
        {
            proxyLinked = null;
        }
        else
        {
            proxyLinked = LinkReferenceable((ReferenceableClass*)ptr);
        }
        SetProxyTarget((ProxyLink*)e, proxyLinked);
        return e;
    }

    internal unsafe static TransmissionData* GetProxyTransmissionData(NativeBlock1044* e)
    {
        return (TransmissionData*)GetProxyTarget((ProxyLink*)e);
    }

    /// <summary>
    /// Releases the proxy link first, then frees the proxy block itself only when bit 0 of flags is
    /// set.
    /// </summary>
    internal unsafe static void* ReleaseProxyOog(NativeBlock1015* e, uint flags)
    {
        // The link is released before any delete, so the block is never freed while it still
        // references its target.
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1U) != 0U)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// Same release sequence as ReleaseProxyOog, applied to a NativeBlock1005.
    /// </summary>
    internal unsafe static void* ReleaseProxyOoh(NativeBlock1005* e, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1U) != 0U)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// Drops the GRepKeeper link and frees the proxy block only when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* ReleaseProxyGRepKeeper(NativeBlock1034* e, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1U) != 0U)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    internal unsafe static void* ReleaseProxyTransmissionData(NativeBlock1044* e, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1U) != 0U)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// Same as ReleaseProxyOog with flags = 0. The link is released, the block's storage is kept,
    /// and nothing is returned.
    /// </summary>
    internal unsafe static void UnlinkProxyOog(NativeBlock1015* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    internal unsafe static void UnlinkProxyOoh(NativeBlock1005* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    /// <summary>
    /// Unlink counterparts of the GRepKeeper and TransmissionData release functions; neither frees
    /// the block.
    /// </summary>
    internal unsafe static void UnlinkProxyGRepKeeper(NativeBlock1034* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    internal unsafe static void UnlinkProxyTransmissionData(NativeBlock1044* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    internal unsafe static void DiscardBuffer(ulong count, void* buffer)
    {
    }

    internal unsafe static void DiscardBufferChunk(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// The pointer is read out of the block, so the contents are released before the block's own
    /// storage is freed. A zero handle skips that step. The block is freed only when bit 0 of flags
    /// is set.
    /// </summary>
    internal unsafe static void* ReleaseCombinedParameterData(NativeBlock0555* e, uint flags)
    {
        TableCellCombinedParameterData* ptr = (TableCellCombinedParameterData*)(*(ulong*)e);
        if (ptr != null)
        {
            // Destroy runs before Deallocate so the data's teardown sees live memory. Both steps
            // are skipped on a zero handle.
            DestroyCombinedParameterData(ptr);
            DeallocateCombinedParameterData((void*)ptr);
        }
        if ((flags & 1U) != 0U)
        {
            delete((void*)e);
        }
        return (void*)e;
    }

    /// <summary>
    /// Same content release as ReleaseCombinedParameterData, but the block itself is never freed
    /// and its handle is not cleared.
    /// </summary>
    internal unsafe static void UnlinkCombinedParameterData(NativeBlock0555* e)
    {
        TableCellCombinedParameterData* ptr = (TableCellCombinedParameterData*)(*(ulong*)e);
        if (ptr != null)
        {
            DestroyCombinedParameterData(ptr);
            DeallocateCombinedParameterData((void*)ptr);
        }
    }

    /// <summary>
    /// Tests only whether the first eight bytes are zero; the second argument is not read. The
    /// other Is...Null functions below work the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsCombinedParameterNull(NativeBlock0555* x, void* __unnamed001)
    {
        return *(long*)x == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsCellStyleHelperNull(NativeBlock0575* x, void* __unnamed001)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Hands the conversion to TableCellStyleOverrideOptionsToNative. The tagged version further
    /// down calls the same converter.
    /// </summary>
    internal unsafe static void MarshalCellStyleOverrideOptions(ref Autodesk.Revit.DB.TableCellStyleOverrideOptions managedObj, TableCellStyleHelper** nativeObj, ManagedToNativeParameter convParam)
    {
        TableCellStyleOverrideOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Enums cross as a raw 32-bit integer cast. Nothing checks the range, so a native value with
    /// no matching named member still arrives as that number.
    /// </summary>
    internal unsafe static void UnmarshalHorizontalAlignment(HorizontalAlignmentStyle.Enum* nativeObj, ref Autodesk.Revit.DB.HorizontalAlignmentStyle managedObj)
    {
        managedObj = (Autodesk.Revit.DB.HorizontalAlignmentStyle)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the enum's integer value straight through. convParam is not consulted, so enum
    /// arguments cannot be rejected here.
    /// </summary>
    internal unsafe static void MarshalHorizontalAlignment(ref Autodesk.Revit.DB.HorizontalAlignmentStyle managedObj, HorizontalAlignmentStyle.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void UnmarshalVerticalAlignment(VerticalAlignmentStyle.Enum* nativeObj, ref Autodesk.Revit.DB.VerticalAlignmentStyle managedObj)
    {
        managedObj = (Autodesk.Revit.DB.VerticalAlignmentStyle)(*(int*)nativeObj);
    }

    internal unsafe static void MarshalVerticalAlignment(ref Autodesk.Revit.DB.VerticalAlignmentStyle managedObj, VerticalAlignmentStyle.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Merged cells go through TableMergedCellToManaged and TableMergedCellToNative rather than a
    /// raw copy, because they are reference types.
    /// </summary>
    internal unsafe static void UnmarshalMergedCell(TableMergedCell* nativeObj, ref Autodesk.Revit.DB.TableMergedCell managedObj)
    {
        TableMergedCellToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void MarshalMergedCell(ref Autodesk.Revit.DB.TableMergedCell managedObj, TableMergedCell** nativeObj, ManagedToNativeParameter convParam)
    {
        TableMergedCellToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Cell type converts by integer cast, like the alignment enums above.
    /// </summary>
    internal unsafe static void UnmarshalCellType(CellType.Enum* nativeObj, ref Autodesk.Revit.DB.CellType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.CellType)(*(int*)nativeObj);
    }

    internal unsafe static void MarshalCellType(ref Autodesk.Revit.DB.CellType managedObj, CellType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Calculated-value data and table data are both passed to their ToNative converters along with
    /// convParam.
    /// </summary>
    internal unsafe static void MarshalCalculatedValueData(ref Autodesk.Revit.DB.TableCellCalculatedValueData managedObj, TableCellCalculatedValueData** nativeObj, ManagedToNativeParameter convParam)
    {
        TableCellCalculatedValueDataToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void MarshalTableData(ref Autodesk.Revit.DB.TableData managedObj, TableData** nativeObj, ManagedToNativeParameter convParam)
    {
        TableDataToNative(managedObj, nativeObj, convParam);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsGPolyMeshNull(NativeMesh* x, void* __unnamed001)
    {
        return *(long*)x == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsMeshResultNull(NativeBlock88* x, void* __unnamed001)
    {
        return *(long*)x == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsShapeResultNull(NativeBlock0675* x, void* __unnamed001)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Reads the builder outcome as a 32-bit integer. No marshal direction is defined for it here.
    /// </summary>
    internal unsafe static void UnmarshalShapeBuilderOutcome(TessellatedShapeBuilderOutcome.Enum* nativeObj, ref Autodesk.Revit.DB.TessellatedShapeBuilderOutcome managedObj)
    {
        managedObj = (Autodesk.Revit.DB.TessellatedShapeBuilderOutcome)(*(int*)nativeObj);
    }

    /// <summary>
    /// Tessellated faces use TessellatedFaceToNative; the target and fallback enums after it use
    /// the integer cast.
    /// </summary>
    internal unsafe static void MarshalTessellatedFace(ref Autodesk.Revit.DB.TessellatedFace managedObj, TessellatedFace** nativeObj, ManagedToNativeParameter convParam)
    {
        TessellatedFaceToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void MarshalShapeBuilderTarget(ref Autodesk.Revit.DB.TessellatedShapeBuilderTarget managedObj, TessellatedShapeBuilderTarget.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
       *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void MarshalShapeBuilderFallback(ref Autodesk.Revit.DB.TessellatedShapeBuilderFallback managedObj, TessellatedShapeBuilderFallback.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Thermal material type has both directions, each a plain integer cast.
    /// </summary>
    internal unsafe static void MarshalThermalMaterialType(ref Autodesk.Revit.DB.ThermalMaterialType managedObj, ThermalMaterialType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void UnmarshalThermalMaterialType(ThermalMaterialType.Enum* nativeObj, ref Autodesk.Revit.DB.ThermalMaterialType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ThermalMaterialType)(*(int*)nativeObj);
    }

    /// <summary>
    /// Native callback interfaces become managed ones through CentralLockedCallbackToManaged; only
    /// the native-to-managed direction exists here.
    /// </summary>
    internal unsafe static void UnmarshalCentralLockedCallback(ICentralLockedCallback* nativeObj, ref Autodesk.Revit.DB.ICentralLockedCallback managedObj)
    {
        CentralLockedCallbackToManaged(nativeObj, ref managedObj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsTransmissionDataNull(NativeBlock0845* x, void* __unnamed001)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Passes managedObj by value to MarshalTransmissionData, so the caller's reference is never
    /// replaced even though it is taken by ref.
    /// </summary>
    internal unsafe static void MarshalTransmissionDataRef(ref Autodesk.Revit.DB.TransmissionData managedObj, TransmissionData** nativeObj, ManagedToNativeParameter convParam)
    {
        MarshalTransmissionData(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// These Peek functions read a block's handle without clearing it, exactly like
    /// PeekTransmissionData and the earlier Peeks for the same block types.
    /// </summary>
    internal unsafe static TransmissionData* PeekTransmissionData(NativeBlock0845* e)
    {
        return (TransmissionData*)(*(ulong*)e);
    }

    internal unsafe static TableCellStyleHelper* PeekCellStyleHelper(NativeBlock0575* e)
    {
        return (TableCellStyleHelper*)(*(ulong*)e);
    }

    internal unsafe static TableCellCombinedParameterData* PeekCombinedParameterHandle(NativeBlock0555* e)
    {
        return (TableCellCombinedParameterData*)(*(ulong*)e);
    }

    internal unsafe static GPolyMesh* PeekGPolyMeshHandle(NativeMesh* e)
    {
        return (GPolyMesh*)(*(ulong*)e);
    }

    internal unsafe static MeshFromGeometryOperationResult* PeekMeshResultHandle(NativeBlock88* e)
    {
        return (MeshFromGeometryOperationResult*)(*(ulong*)e);
    }

    internal unsafe static TessellatedShapeBuilderResult* PeekShapeResultHandle(NativeBlock0675* e)
    {
        return (TessellatedShapeBuilderResult*)(*(ulong*)e);
    }

    /// <summary>
    /// Each Tagged function differs from its untagged twin only by the trailing tag argument. The
    /// body never reads that argument and performs the same conversion.
    /// </summary>
    internal unsafe static void MarshalCellStyleOverrideOptionsTagged(ref Autodesk.Revit.DB.TableCellStyleOverrideOptions managedObj, TableCellStyleHelper** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
    {
        TableCellStyleOverrideOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void UnmarshalHorizontalAlignmentTagged(HorizontalAlignmentStyle.Enum* nativeObj, ref Autodesk.Revit.DB.HorizontalAlignmentStyle managedObj, _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.HorizontalAlignmentStyle)(*(int*)nativeObj);
    }

    internal unsafe static void MarshalHorizontalAlignmentTagged(ref Autodesk.Revit.DB.HorizontalAlignmentStyle managedObj, HorizontalAlignmentStyle.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void UnmarshalVerticalAlignmentTagged(VerticalAlignmentStyle.Enum* nativeObj, ref Autodesk.Revit.DB.VerticalAlignmentStyle managedObj, _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.VerticalAlignmentStyle)(*(int*)nativeObj);
    }

    internal unsafe static void MarshalVerticalAlignmentTagged(ref Autodesk.Revit.DB.VerticalAlignmentStyle managedObj, VerticalAlignmentStyle.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void UnmarshalMergedCellTagged(TableMergedCell* nativeObj, ref Autodesk.Revit.DB.TableMergedCell managedObj, _api_type_tag_refclass __unnamed002)
    {
        TableMergedCellToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void MarshalMergedCellTagged(ref Autodesk.Revit.DB.TableMergedCell managedObj, TableMergedCell** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
    {
        TableMergedCellToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void UnmarshalCellTypeTagged(CellType.Enum* nativeObj, ref Autodesk.Revit.DB.CellType managedObj, _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.CellType)(*(int*)nativeObj);
    }

    internal unsafe static void MarshalCellTypeTagged(ref Autodesk.Revit.DB.CellType managedObj, CellType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void MarshalCalculatedValueDataTagged(ref Autodesk.Revit.DB.TableCellCalculatedValueData managedObj, TableCellCalculatedValueData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
    {
        TableCellCalculatedValueDataToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void MarshalTableDataTagged(ref Autodesk.Revit.DB.TableData managedObj, TableData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
    {
        TableDataToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged form of UnmarshalShapeBuilderOutcome; it is still a read-only integer cast.
    /// </summary>
    internal unsafe static void UnmarshalShapeBuilderOutcomeTagged(TessellatedShapeBuilderOutcome.Enum* nativeObj, ref Autodesk.Revit.DB.TessellatedShapeBuilderOutcome managedObj, _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.TessellatedShapeBuilderOutcome)(*(int*)nativeObj);
    }

    internal unsafe static void MarshalTessellatedFaceTagged(ref Autodesk.Revit.DB.TessellatedFace managedObj, TessellatedFace** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
    {
        TessellatedFaceToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void MarshalShapeBuilderTargetTagged(ref Autodesk.Revit.DB.TessellatedShapeBuilderTarget managedObj, TessellatedShapeBuilderTarget.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void MarshalShapeBuilderFallbackTagged(ref Autodesk.Revit.DB.TessellatedShapeBuilderFallback managedObj, TessellatedShapeBuilderFallback.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void MarshalThermalMaterialTypeTagged(ref Autodesk.Revit.DB.ThermalMaterialType managedObj, ThermalMaterialType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void UnmarshalThermalMaterialTypeTagged(ThermalMaterialType.Enum* nativeObj, ref Autodesk.Revit.DB.ThermalMaterialType managedObj, _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.ThermalMaterialType)(*(int*)nativeObj);
    }

    /// <summary>
    /// The interface tag sends the call to the same CentralLockedCallbackToManaged converter.
    /// </summary>
    internal unsafe static void UnmarshalCentralLockedCallbackTagged(ICentralLockedCallback* nativeObj, ref Autodesk.Revit.DB.ICentralLockedCallback managedObj, _api_type_tag_interface __unnamed002)
    {
        CentralLockedCallbackToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tagged entry into MarshalTransmissionData, so it follows the same null rules set by
    /// convParam.
    /// </summary>
    internal unsafe static void MarshalTransmissionDataTagged(ref Autodesk.Revit.DB.TransmissionData managedObj, TransmissionData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
    {
        MarshalTransmissionData(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Destroys and deletes the TransmissionData behind a NativeBlock0845 and skips both steps on a
    /// zero handle. The handle is not cleared afterwards.
    /// </summary>
    internal unsafe static void FreeTransmissionData(NativeBlock0845* e)
    {
        TransmissionData* ptr = (TransmissionData*)(*(ulong*)e);
        if (ptr != null)
        {
            DestroyTransmissionData(ptr);
            delete((void*)ptr);
        }
    }

    /// <summary>
    /// Same release as FreeCellStyleHelper, but for the NativeBlock0575 handle type.
    /// </summary>
    internal unsafe static void FreeCellStyleOptions(NativeBlock0575* e)
    {
        TableCellStyleHelper* ptr = (TableCellStyleHelper*)(*(ulong*)e);
        if (ptr != null)
        {
            DestroyCellStyleHelper(ptr);
            DeallocateCellStyleHelper((void*)ptr);
        }
    }

    /// <summary>
    /// The destination's first eight bytes are zeroed before MoveNativeEnvelope runs, so the move
    /// starts from an empty handle rather than whatever e held. Then e is returned for chaining.
    /// </summary>
    internal unsafe static NativeRecordHolder* MoveIntoGiu(NativeRecordHolder* e, OpaqueRecord023* ret)
    {
        *(long*)e = 0L;
        MoveNativeEnvelope((NativeEnvelope*)ret, (NativeEnvelope*)e);
        return e;
    }

    /// <summary>
    /// Hands the block to evgc with a fixed 64 as its third argument, where ReserveNjpBlocks passes
    /// 8. The two counts are passed through unchanged.
    /// </summary>
    internal unsafe static void ReserveGoeBlocks(NativeBlockVector* e, int n_objects, int extSize)
    {
        evgc((sbyte**)e, n_objects, 64, extSize);
    }

    /// <summary>
    /// Clears e, then moves ret's NativeSlot019 contents into it through MoveBuildIssueSource.
    /// </summary>
    internal unsafe static NativeBuildIssueSource* MoveIntoNjp(NativeBuildIssueSource* e, NativeSlot019* ret)
    {
        *(long*)e = 0L;
        MoveBuildIssueSource((NativeBuildIssueSource*)ret, e);
        return e;
    }

    internal unsafe static void ReserveNjpBlocks(NativeBuildIssueSource* e, int n_objects, int extSize)
    {
        evgc((sbyte**)e, n_objects, 8, extSize);
    }

    /// <summary>
    /// Clear-then-move for NativeSlot005, with an OpeningRecord as the source.
    /// </summary>
    internal unsafe static NativeSlot005* MoveIntoOpg(NativeSlot005* e, OpeningRecord* ret)
    {
        *(long*)e = 0L;
        MoveNativeSlot((NativeSlot005*)ret, e);
        return e;
    }

    /// <summary>
    /// Destroys and deletes the mesh result behind a NativeBlock88 and skips both steps on a zero
    /// handle.
    /// </summary>
    internal unsafe static void FreeMeshResult(NativeBlock88* e)
    {
        MeshFromGeometryOperationResult* ptr = (MeshFromGeometryOperationResult*)(*(ulong*)e);
        if (ptr != null)
        {
            DestroyMeshResult(ptr);
            delete((void*)ptr);
        }
    }

    /// <summary>
    /// Shape result counterpart of FreeMeshResult for NativeBlock0675.
    /// </summary>
    internal unsafe static void FreeShapeResult(NativeBlock0675* e)
    {
        TessellatedShapeBuilderResult* ptr = (TessellatedShapeBuilderResult*)(*(ulong*)e);
        if (ptr != null)
        {
            DestroyShapeResult(ptr);
            delete((void*)ptr);
        }
    }

    /// <summary>
    /// Clear-then-move for NativeSlab, with a PlacementRecord as the source.
    /// </summary>
    internal unsafe static NativeSlab* MoveIntoOqx(NativeSlab* e, PlacementRecord* ret)
    {
        *(long*)e = 0L;
        MoveNativeSlab((NativeSlab*)ret, e);
        return e;
    }

    /// <summary>
    /// Clear-then-move for NativeEnvelope from a NativeSlot096.
    /// </summary>
    internal unsafe static NativeEnvelope* MoveIntoOqz(NativeEnvelope* e, NativeSlot096* ret)
    {
        *(long*)e = 0L;
        MoveNativeEnvelope((NativeEnvelope*)ret, e);
        return e;
    }

    /// <summary>
    /// Calls MoveBuildIssueSource with the same argument order as MoveIntoNjp, so e is in the
    /// source position and other is in the destination. Unlike the MoveInto functions, the
    /// destination is not zeroed first.
    /// </summary>
    internal unsafe static void AssignNjp(NativeSlot019* e, NativeBuildIssueSource* other)
    {
        MoveBuildIssueSource((NativeBuildIssueSource*)e, other);
    }

    /// <summary>
    /// Same assignment pattern for slabs: e is the source and other the destination.
    /// </summary>
    internal unsafe static void AssignOqx(PlacementRecord* e, NativeSlab* other)
    {
        MoveNativeSlab((NativeSlab*)e, other);
    }

    internal unsafe static void AssignOpg(OpeningRecord* e, NativeSlot005* other)
    {
        MoveNativeSlot((NativeSlot005*)e, other);
    }

    internal unsafe static void AssignOqz(NativeSlot096* e, NativeEnvelope* other)
    {
        MoveNativeEnvelope((NativeEnvelope*)e, other);
    }

    /// <summary>
    /// Returns its argument unchanged; ReturnOpsRef and ReturnCombinedParameterDataRef do the same
    /// for their types.
    /// </summary>
    internal unsafe static ParapetBlock* ReturnCellStyleHelperRef(ParapetBlock* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Moves the handle from p into e. For example, if p holds 0x2000 and e holds 0, afterwards e
    /// holds 0x2000 and p holds 0, so only e is then responsible for releasing the helper. Whatever
    /// e held before is overwritten.
    /// </summary>
    internal unsafe static NativeBlock0575* MoveCellStyleHelper(NativeBlock0575* e, ParapetBlock* p)
    {
        ulong taken = *(ulong*)p;
        *(long*)p = 0L;
        *(long*)e = (long)taken;
        return e;
    }

    /// <summary>
    /// Works like UnwrapTransmissionData. A zero handle gives null; otherwise the block is cleared
    /// and the pointer is wrapped with owned set to true, so the block no longer holds it.
    /// </summary>
    internal unsafe static void UnmarshalCellStyleOverrideOptionsTagged(NativeBlock0575* nativeObj, ref Autodesk.Revit.DB.TableCellStyleOverrideOptions managedObj, _api_type_tag_owner __unnamed002)
    {
        ulong address = *(ulong*)nativeObj;
        if (address == 0UL)
        {
            managedObj = null;
            return;
        }
        TableCellStyleHelper* ptr = (TableCellStyleHelper*)address;
        *(long*)nativeObj = 0L;
        managedObj = new Autodesk.Revit.DB.TableCellStyleOverrideOptions(ptr, true);
    }

    internal unsafe static OpaqueRecord023* ReturnOpsRef(OpaqueRecord023* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes combined parameter data to TableCellCombinedParameterDataToNative with the caller's
    /// convParam.
    /// </summary>
    internal unsafe static void MarshalCombinedParameterDataTagged(ref Autodesk.Revit.DB.TableCellCombinedParameterData managedObj, TableCellCombinedParameterData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
    {
        TableCellCombinedParameterDataToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static TableCellCombinedParameterData* ReturnCombinedParameterDataRef(TableCellCombinedParameterData* t)
    {
        return t;
    }
}

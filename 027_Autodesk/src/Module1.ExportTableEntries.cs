internal partial class Module1
{
    /// <summary>
    /// evbt receives the tree-node handles from ReleaseTreeNodeF and ReleaseTreeNodeK,
    /// reinterpreted as allocation records. SuppressUnmanagedCodeSecurity skips the runtime's stack
    /// walk for unmanaged-code permission on every call. SetLastError makes the runtime capture the
    /// thread's last error as soon as the call returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RevitAPI", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void evbt(TreeNodeAllocator.AllocationInfo* p0);
#if REPEAT_DECLARATION
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, void* p1);
#endif
#if REPEAT_DECLARATION
    /// <summary>
    /// Single-argument delete frees a list object's storage after DeleteLvs, DeleteLwa or DeleteLwk
    /// has cleared it. It is reached from them only when bit 0 of their flags is set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RevitAPI", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);
#endif
    /// <summary>
    /// FreeLvsHandle forwards each element it is given to this routine.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RevitAPI", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeElectricalDemandFactorValue(ElectricalDemandFactorValue* p0);
    /// <summary>
    /// Enum reads copy the native value's 4 bytes into the managed enum unchanged. This holds only
    /// while both enums are int-sized and use the same numbering. No range check is made, so a
    /// native value with no managed name arrives as a bare number. Example: a native 7 becomes
    /// (gbXMLServiceType)7.
    /// </summary>
    internal static unsafe void ReadGbXmlServiceType(gbXMLServiceType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLServiceType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Analysis.gbXMLServiceType)(*(int*)nativeObj);
    }
    /// <summary>
    /// This is the mirror of the read. The managed value's int is stored into the native slot with
    /// no validation, so both sides must agree on every number.
    /// </summary>
    internal static unsafe void WriteGbXmlServiceType(ref Autodesk.Revit.DB.Analysis.gbXMLServiceType managedObj, gbXMLServiceType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void ReadGbXmlExportBuildingEnvelope(gbXMLExportBuildingEnvelope.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLExportBuildingEnvelope managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Analysis.gbXMLExportBuildingEnvelope)(*(int*)nativeObj);
    }
    internal static unsafe void WriteGbXmlExportBuildingEnvelope(ref Autodesk.Revit.DB.Analysis.gbXMLExportBuildingEnvelope managedObj, gbXMLExportBuildingEnvelope.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Empty means the holder's first 8 bytes, the pointer it owns, are zero. The result is
    /// marshalled as a one-byte bool (U1) for native callers, which is why it is built from a byte.
    /// The second argument is not read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExportFontInfoEmpty(ExportFontInfoNative* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    /// <summary>
    /// Moves ownership of the held pointer from p into e and returns e. Whatever e held before is
    /// overwritten without being released, so e is expected to be empty on entry.
    /// </summary>
    internal static unsafe ExportFontInfoNative* MoveExportFontInfo(ExportFontInfoNative* e, OpaqueRecord084* p)
    {
        // The pointer has to be read before p is zeroed. Zeroing p leaves it empty, so only e's
        // holder goes on to release the object and it is never released twice. Example: p holding
        // 0x10 and e holding 0 end as e holding 0x10 and p holding 0, and IsExportFontInfoEmpty(p)
        // is then true.
        ExportFontInfo* h = (ExportFontInfo*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExportFontKeyEmpty(ExportFontKeyNative* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    internal static unsafe ExportFontKeyNative* MoveExportFontKey(ExportFontKeyNative* e, OpaqueRecord085* p)
    {
        ExportFontKey* h = (ExportFontKey*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    /// <summary>
    /// Iterator handles move in the same way: e takes p's pointer and p is left zero.
    /// </summary>
    internal static unsafe ExportFontTableIteratorHandle* MoveExportFontTableIterator(ExportFontTableIteratorHandle* e, OpaqueRecord087* p)
    {
        ExportFontTableIterator* h = (ExportFontTableIterator*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    internal static unsafe void ReadExportFontTableIterator(ExportFontTableIterator* nativeObj, ref Autodesk.Revit.DB.ExportFontTableIterator managedObj)
    {
        NativeToExportFontTableIterator(nativeObj, ref managedObj);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExportLayerInfoEmpty(ExportLayerInfoNative* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    internal static unsafe ExportLayerInfoNative* MoveExportLayerInfo(ExportLayerInfoNative* e, OpaqueRecord088* p)
    {
        ExportLayerInfo* h = (ExportLayerInfo*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExportLayerKeyEmpty(ExportLayerKeyNative* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    internal static unsafe ExportLayerKeyNative* MoveExportLayerKey(ExportLayerKeyNative* e, OpaqueRecord089* p)
    {
        ExportLayerKey* h = (ExportLayerKey*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    internal static unsafe ExportLayerTableIteratorHandle* MoveExportLayerTableIterator(ExportLayerTableIteratorHandle* e, OpaqueRecord091* p)
    {
        ExportLayerTableIterator* h = (ExportLayerTableIterator*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    /// <summary>
    /// LayerModifier uses RampartBlock as its holder but moves exactly like the export-table
    /// handles. TakeLayerModifier empties the same holder.
    /// </summary>
    internal static unsafe LayerModifierHandle* MoveLayerModifier(LayerModifierHandle* e, RampartBlock* p)
    {
        LayerModifier* h = (LayerModifier*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    internal static unsafe void WriteModifierType(ref Autodesk.Revit.DB.ModifierType managedObj, ModifierType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void ReadModifierType(ModifierType.Enum* nativeObj, ref Autodesk.Revit.DB.ModifierType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ModifierType)(*(int*)nativeObj);
    }
    internal static unsafe void WriteSpecialType(ref Autodesk.Revit.DB.SpecialType managedObj, SpecialType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void ReadSpecialType(SpecialType.Enum* nativeObj, ref Autodesk.Revit.DB.SpecialType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.SpecialType)(*(int*)nativeObj);
    }
    internal static unsafe void ReadLayerCategoryType(LayerCategoryType.Enum* nativeObj, ref Autodesk.Revit.DB.LayerCategoryType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.LayerCategoryType)(*(int*)nativeObj);
    }
    internal static unsafe void WriteLayerCategoryType(ref Autodesk.Revit.DB.LayerCategoryType managedObj, LayerCategoryType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// For reference types, the write passes the address of the native pointer slot
    /// (LayerModifier**) to the converter. Enum writes, by contrast, store the value directly.
    /// </summary>
    internal static unsafe void WriteLayerModifier(ref Autodesk.Revit.DB.LayerModifier managedObj, LayerModifier** nativeObj, ManagedToNativeParameter convParam)
    {
        ManagedToNativeLayerModifier(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ReadExportLayerTableIterator(ExportLayerTableIterator* nativeObj, ref Autodesk.Revit.DB.ExportLayerTableIterator managedObj)
    {
        NativeToExportLayerTableIterator(nativeObj, ref managedObj);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExportLinetypeInfoEmpty(ExportLinetypeInfoNative* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    internal static unsafe ExportLinetypeInfoNative* MoveExportLinetypeInfo(ExportLinetypeInfoNative* e, OpaqueRecord092* p)
    {
        ExportLinetypeInfo* h = (ExportLinetypeInfo*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExportLinetypeKeyEmpty(ExportLinetypeKeyNative* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    internal static unsafe ExportLinetypeKeyNative* MoveExportLinetypeKey(ExportLinetypeKeyNative* e, OpaqueRecord093* p)
    {
        ExportLinetypeKey* h = (ExportLinetypeKey*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    internal static unsafe ExportLinetypeTableIteratorHandle* MoveExportLinetypeTableIterator(ExportLinetypeTableIteratorHandle* e, OpaqueRecord095* p)
    {
        ExportLinetypeTableIterator* h = (ExportLinetypeTableIterator*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    internal static unsafe void ReadExportLinetypeTableIterator(ExportLinetypeTableIterator* nativeObj, ref Autodesk.Revit.DB.ExportLinetypeTableIterator managedObj)
    {
        NativeToExportLinetypeTableIterator(nativeObj, ref managedObj);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExportLineweightInfoEmpty(ExportLineweightInfoNative* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    internal static unsafe ExportLineweightInfoNative* MoveExportLineweightInfo(ExportLineweightInfoNative* e, OpaqueRecord096* p)
    {
        ExportLineweightInfo* h = (ExportLineweightInfo*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExportLineweightKeyEmpty(ExportLineweightKeyNative* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    internal static unsafe ExportLineweightKeyNative* MoveExportLineweightKey(ExportLineweightKeyNative* e, OpaqueRecord097* p)
    {
        ExportLineweightKey* h = (ExportLineweightKey*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    internal static unsafe LineweightTableIteratorHandle* MoveExportLineweightTableIterator(LineweightTableIteratorHandle* e, OpaqueRecord099* p)
    {
        ExportLineweightTableIterator* h = (ExportLineweightTableIterator*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    internal static unsafe void ReadExportLineweightTableIterator(ExportLineweightTableIterator* nativeObj, ref Autodesk.Revit.DB.ExportLineweightTableIterator managedObj)
    {
        NativeToExportLineweightTableIterator(nativeObj, ref managedObj);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExportPatternInfoEmpty(ExportPatternInfoHandle* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    internal static unsafe ExportPatternInfoHandle* MoveExportPatternInfo(ExportPatternInfoHandle* e, OpaqueRecord100* p)
    {
        ExportPatternInfo* h = (ExportPatternInfo*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExportPatternKeyEmpty(ExportPatternKeyHandle* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    internal static unsafe ExportPatternKeyHandle* MoveExportPatternKey(ExportPatternKeyHandle* e, OpaqueRecord101* p)
    {
        ExportPatternKey* h = (ExportPatternKey*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    internal static unsafe ExportPatternTableIteratorHandle* MoveExportPatternTableIterator(ExportPatternTableIteratorHandle* e, OpaqueRecord103* p)
    {
        ExportPatternTableIterator* h = (ExportPatternTableIterator*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    internal static unsafe void WriteFillPatternTarget(ref Autodesk.Revit.DB.FillPatternTarget managedObj, FillPatternTarget.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void ReadFillPatternTarget(FillPatternTarget.Enum* nativeObj, ref Autodesk.Revit.DB.FillPatternTarget managedObj)
    {
        managedObj = (Autodesk.Revit.DB.FillPatternTarget)(*(int*)nativeObj);
    }
    internal static unsafe void ReadExportPatternTableIterator(ExportPatternTableIterator* nativeObj, ref Autodesk.Revit.DB.ExportPatternTableIterator managedObj)
    {
        NativeToExportPatternTableIterator(nativeObj, ref managedObj);
    }
    internal static unsafe void WriteParameterType(ref global::Autodesk.Revit.Parameters.ParameterType managedObj, ParameterType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void ReadParameterType(ParameterType.Enum* nativeObj, ref global::Autodesk.Revit.Parameters.ParameterType managedObj)
    {
        managedObj = (global::Autodesk.Revit.Parameters.ParameterType)(*(int*)nativeObj);
    }
    internal static unsafe void WriteExternalResourceMatchOptions(ref Autodesk.Revit.DB.ExternalResourceMatchOptions managedObj, ExternalResourceMatchOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        ManagedToNativeExternalResourceMatchOptions(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ReadExternalResourceMatchOptions(ExternalResourceMatchOptions* nativeObj, ref Autodesk.Revit.DB.ExternalResourceMatchOptions managedObj)
    {
        NativeToExternalResourceMatchOptions(nativeObj, ref managedObj);
    }
    internal static unsafe void ReadExternalResourceLoadStatus(ExternalResourceLoadStatus.Enum* nativeObj, ref Autodesk.Revit.DB.ExternalResourceLoadStatus managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ExternalResourceLoadStatus)(*(int*)nativeObj);
    }
    internal static unsafe void WriteExternalResourceLoadStatus(ref Autodesk.Revit.DB.ExternalResourceLoadStatus managedObj, ExternalResourceLoadStatus.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void ReadLoadOperationType(LoadOperationType.Enum* nativeObj, ref Autodesk.Revit.DB.LoadOperationType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.LoadOperationType)(*(int*)nativeObj);
    }
    internal static unsafe void ReadExternalResourceType(ExternalResourceType* nativeObj, ref Autodesk.Revit.DB.ExternalResourceType managedObj)
    {
        NativeToExternalResourceType(nativeObj, ref managedObj);
    }
    internal static unsafe void ReadExternalResourceLoadContext(ExternalResourceLoadContext* nativeObj, ref Autodesk.Revit.DB.ExternalResourceLoadContext managedObj)
    {
        NativeToExternalResourceLoadContext(nativeObj, ref managedObj);
    }
    internal static unsafe void WriteExternalResourceReference(ref Autodesk.Revit.DB.ExternalResourceReference managedObj, ExternalResourceReference** nativeObj, ManagedToNativeParameter convParam)
    {
        ManagedToNativeExternalResourceReference(managedObj, nativeObj, convParam);
    }
    internal static unsafe void WritePathType(ref Autodesk.Revit.DB.PathType managedObj, PathType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void ReadResourceVersionStatus(ResourceVersionStatus.Enum* nativeObj, ref Autodesk.Revit.DB.ResourceVersionStatus managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ResourceVersionStatus)(*(int*)nativeObj);
    }
    /// <summary>
    /// A null native pointer yields a null managed reference instead of a wrapper around null. Each
    /// non-null read builds a new wrapper, so two reads of the same pointer give two distinct
    /// managed objects.
    /// </summary>
    internal static unsafe void ReadRevitLinkOperations(RevitLinkOperations* nativeObj, ref Autodesk.Revit.DB.RevitLinkOperations managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.DB.RevitLinkOperations(nativeObj, false);
        }
    }
    /// <summary>
    /// ExternalServiceOptions moves from its OpaqueRecord105 holder with the same read, zero and
    /// store order.
    /// </summary>
    internal static unsafe ExternalServiceOptionsHandle* MoveExternalServiceOptions(ExternalServiceOptionsHandle* e, OpaqueRecord105* p)
    {
        ExternalServiceOptions* h = (ExternalServiceOptions*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    internal static unsafe void ReadExternalServiceId(ExternalServiceId* nativeObj, ref Autodesk.Revit.DB.ExternalService.ExternalServiceId managedObj)
    {
        NativeToExternalServiceId(nativeObj, ref managedObj);
    }
    internal static unsafe void ReadExternalServiceOptions(ExternalServiceOptions* nativeObj, ref Autodesk.Revit.DB.ExternalService.ExternalServiceOptions managedObj)
    {
        NativeToExternalServiceOptions(nativeObj, ref managedObj);
    }
    internal static unsafe void ReadIExternalServer(IExternalServer* nativeObj, ref Autodesk.Revit.DB.ExternalService.IExternalServer managedObj)
    {
        NativeToExternalServer(nativeObj, ref managedObj);
    }
    internal static unsafe void WriteExternalServiceOptions(ref Autodesk.Revit.DB.ExternalService.ExternalServiceOptions managedObj, ExternalServiceOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        ManagedToNativeExternalServiceOptions(managedObj, nativeObj, convParam);
    }
    internal static unsafe void WriteExecutionPolicy(ref Autodesk.Revit.DB.ExternalService.ExecutionPolicy managedObj, ExecutionPolicy.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Unlike the pointer-slot writes, this takes ExternalServiceId* directly. The converter fills
    /// a native value in place rather than setting a pointer.
    /// </summary>
    internal static unsafe void WriteExternalServiceId(ref Autodesk.Revit.DB.ExternalService.ExternalServiceId managedObj, ExternalServiceId* nativeObj, ManagedToNativeParameter convParam)
    {
        ManagedToNativeExternalServiceId(managedObj, nativeObj, convParam);
    }
    internal static unsafe void WriteIExternalData(ref Autodesk.Revit.DB.ExternalService.IExternalData managedObj, IExternalData** nativeObj, ManagedToNativeParameter convParam)
    {
        ManagedToNativeExternalData(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ReadExternalServiceResult(ExternalServiceResult.Enum* nativeObj, ref Autodesk.Revit.DB.ExternalService.ExternalServiceResult managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ExternalService.ExternalServiceResult)(*(int*)nativeObj);
    }
    /// <summary>
    /// This is the same zero-pointer test, applied to LayoutBlock44 as the extrusion analyzer's
    /// holder.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExtrusionAnalyzerEmpty(LayoutBlock44* x, void* unused)
    {
        return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
    }
    /// <summary>
    /// The analyzer moves from OpaqueRecord106 into LayoutBlock44. After the move,
    /// GetExtrusionAnalyzer on e returns the pointer, and p tests empty.
    /// </summary>
    internal static unsafe LayoutBlock44* MoveExtrusionAnalyzer(LayoutBlock44* e, OpaqueRecord106* p)
    {
        ExtrusionAnalyzer* h = (ExtrusionAnalyzer*)*(long*)p;
        *(long*)p = 0L;
        *(long*)e = (long)h;
        return e;
    }
    /// <summary>
    /// Destroy only empties the list through ClearLvs. The list object's own storage stays for its
    /// owner to release.
    /// </summary>
    internal static unsafe void DestroyLvs(Native.Layouts.StdLvsList* _Ptr)
    {
        ClearLvs(_Ptr);
    }
    /// <summary>
    /// This clears contents only, as in DestroyLvs. No storage is freed here.
    /// </summary>
    internal static unsafe void DestroyLwa(Native.Layouts.StdLwaList* _Ptr)
    {
        ClearLwa(_Ptr);
    }
    /// <summary>
    /// This clears contents only, as in DestroyLvs. No storage is freed here.
    /// </summary>
    internal static unsafe void DestroyLwk(Native.Layouts.NativeStdLwkHandle* _Ptr)
    {
        ClearLwk(_Ptr);
    }
    /// <summary>
    /// This is the deleting-destructor form. The contents are always cleared, and bit 0 of flags
    /// decides whether the list's own storage is freed too. Example: flags 1 or 3 free it, while
    /// flags 0 or 2 leave it for its owner. The return value is e either way, so after a freeing
    /// call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteLvs(Native.Layouts.StdLvsList* e, uint flags)
    {
        // ClearLvs reads through e, so it has to run while e's storage is still live, before
        // delete.
        ClearLvs(e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return (void*)e;
    }
    /// <summary>
    /// Same flag rule as DeleteLvs: the list is always cleared and freed only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DeleteLwa(Native.Layouts.StdLwaList* e, uint flags)
    {
        ClearLwa(e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return (void*)e;
    }
    /// <summary>
    /// Same flag rule as DeleteLvs: the list is always cleared and freed only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DeleteLwk(Native.Layouts.NativeStdLwkHandle* e, uint flags)
    {
        ClearLwk(e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return (void*)e;
    }
    /// <summary>
    /// This Take form has no destination. It returns the pointer and leaves the holder zero, so the
    /// caller becomes responsible for the object. An empty holder yields null and stays empty.
    /// </summary>
    internal static unsafe ESFieldBuilder* MoveESFieldBuilder(OpaqueRecord072* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ESFieldBuilder*)h;
    }
    internal static unsafe ESSchemaBuilder* MoveESSchemaBuilder(OpaqueRecord073* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ESSchemaBuilder*)h;
    }
    /// <summary>
    /// Get forms only read the pointer and leave the holder as it was. The result is valid only
    /// while the holder still owns the object, and the caller must not release it.
    /// </summary>
    internal static unsafe ExternalResourceReference* GetExternalResourceReference(LayoutBlock42* e)
    {
        return (ExternalResourceReference*)*(long*)e;
    }
    internal static unsafe ImportFileData* GetImportFileData(DcuHandle* e)
    {
        return (ImportFileData*)*(long*)e;
    }
    internal static unsafe EnergyAnalysisDetailModel* GetEnergyAnalysisDetailModel(LayoutBlock19* e)
    {
        return (EnergyAnalysisDetailModel*)*(long*)e;
    }
    internal static unsafe Polyloop* GetPolyloop(LongRecord42* e)
    {
        return (Polyloop*)*(long*)e;
    }
    /// <summary>
    /// This gives the raw-pointer counterpart of MoveExportFontKey. After it, IsExportFontKeyEmpty
    /// on the same holder returns true.
    /// </summary>
    internal static unsafe ExportFontKey* TakeExportFontKey(OpaqueRecord085* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportFontKey*)h;
    }
    internal static unsafe ExportFontInfo* TakeExportFontInfo(OpaqueRecord084* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportFontInfo*)h;
    }
    internal static unsafe ExportFontTableIterator* TakeExportFontTableIterator(OpaqueRecord087* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportFontTableIterator*)h;
    }
    internal static unsafe LayerModifier* TakeLayerModifier(RampartBlock* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (LayerModifier*)h;
    }
    internal static unsafe ExportLayerKey* TakeExportLayerKey(OpaqueRecord089* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportLayerKey*)h;
    }
    internal static unsafe ExportLayerInfo* TakeExportLayerInfo(OpaqueRecord088* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportLayerInfo*)h;
    }
    internal static unsafe ExportLayerTableIterator* TakeExportLayerTableIterator(OpaqueRecord091* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportLayerTableIterator*)h;
    }
    internal static unsafe ExportLinetypeKey* TakeExportLinetypeKey(OpaqueRecord093* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportLinetypeKey*)h;
    }
    internal static unsafe ExportLinetypeInfo* TakeExportLinetypeInfo(OpaqueRecord092* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportLinetypeInfo*)h;
    }
    internal static unsafe ExportLinetypeTableIterator* TakeExportLinetypeTableIterator(OpaqueRecord095* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportLinetypeTableIterator*)h;
    }
    internal static unsafe ExportLineweightKey* TakeExportLineweightKey(OpaqueRecord097* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportLineweightKey*)h;
    }
    internal static unsafe ExportLineweightInfo* TakeExportLineweightInfo(OpaqueRecord096* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportLineweightInfo*)h;
    }
    internal static unsafe ExportLineweightTableIterator* TakeExportLineweightTableIterator(OpaqueRecord099* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportLineweightTableIterator*)h;
    }
    internal static unsafe ExportPatternKey* TakeExportPatternKey(OpaqueRecord101* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportPatternKey*)h;
    }
    internal static unsafe ExportPatternInfo* TakeExportPatternInfo(OpaqueRecord100* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportPatternInfo*)h;
    }
    internal static unsafe ExportPatternTableIterator* TakeExportPatternTableIterator(OpaqueRecord103* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExportPatternTableIterator*)h;
    }
    /// <summary>
    /// Unlike TakeExportFontInfo, this leaves the handle owning the object. When
    /// IsExportFontInfoEmpty is true for e, the result is null.
    /// </summary>
    internal static unsafe ExportFontInfo* GetExportFontInfo(ExportFontInfoNative* e)
    {
        return (ExportFontInfo*)*(long*)e;
    }
    internal static unsafe ExportFontKey* GetExportFontKey(ExportFontKeyNative* e)
    {
        return (ExportFontKey*)*(long*)e;
    }
    internal static unsafe ExportLayerInfo* GetExportLayerInfo(ExportLayerInfoNative* e)
    {
        return (ExportLayerInfo*)*(long*)e;
    }
    internal static unsafe ExportLayerKey* GetExportLayerKey(ExportLayerKeyNative* e)
    {
        return (ExportLayerKey*)*(long*)e;
    }
    internal static unsafe ExportLinetypeInfo* GetExportLinetypeInfo(ExportLinetypeInfoNative* e)
    {
        return (ExportLinetypeInfo*)*(long*)e;
    }
    internal static unsafe ExportLinetypeKey* GetExportLinetypeKey(ExportLinetypeKeyNative* e)
    {
        return (ExportLinetypeKey*)*(long*)e;
    }
    internal static unsafe ExportLineweightInfo* GetExportLineweightInfo(ExportLineweightInfoNative* e)
    {
        return (ExportLineweightInfo*)*(long*)e;
    }
    internal static unsafe ExportLineweightKey* GetExportLineweightKey(ExportLineweightKeyNative* e)
    {
        return (ExportLineweightKey*)*(long*)e;
    }
    internal static unsafe ExportPatternInfo* GetExportPatternInfo(ExportPatternInfoHandle* e)
    {
        return (ExportPatternInfo*)*(long*)e;
    }
    internal static unsafe ExportPatternKey* GetExportPatternKey(ExportPatternKeyHandle* e)
    {
        return (ExportPatternKey*)*(long*)e;
    }
    internal static unsafe ExternalServiceOptions* TakeExternalServiceOptions(OpaqueRecord105* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExternalServiceOptions*)h;
    }
    internal static unsafe ExtrusionAnalyzer* TakeExtrusionAnalyzer(OpaqueRecord106* e)
    {
        long h = *(long*)e;
        *(long*)e = 0L;
        return (ExtrusionAnalyzer*)h;
    }
    /// <summary>
    /// This reads the LayoutBlock44 holder that MoveExtrusionAnalyzer fills, without clearing it.
    /// </summary>
    internal static unsafe ExtrusionAnalyzer* GetExtrusionAnalyzer(LayoutBlock44* e)
    {
        return (ExtrusionAnalyzer*)*(long*)e;
    }
    /// <summary>
    /// The ridge and wren handles are both reinterpreted as TreeNodeAllocator.AllocationInfo for
    /// evbt. Each handle's memory must therefore read correctly as that record.
    /// </summary>
    internal static unsafe void ReleaseTreeNodeF(NativeRidgeHandle* e)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)e);
    }
    internal static unsafe void ReleaseTreeNodeK(NativeWrenHandle* e)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)e);
    }
    /// <summary>
    /// Not-equal is the negation of the const-iterator comparison. The mutable iterator is cast to
    /// const_iterator, which works only while the two share one layout.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLvsIteratorNotEqual(Native.Layouts.StdLvsList.iterator* e, Native.Layouts.StdLvsList.const_iterator* _X)
    {
        return (byte)(!LvsConstIteratorEquals((Native.Layouts.StdLvsList.const_iterator*)e, _X) ? 1 : 0) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLwaIteratorNotEqual(Native.Layouts.StdLwaList.iterator* e, Native.Layouts.StdLwaList.const_iterator* _X)
    {
        return (byte)(!LwaConstIteratorEquals((Native.Layouts.StdLwaList.const_iterator*)e, _X) ? 1 : 0) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLwkIteratorNotEqual(Native.Layouts.NativeStdLwkHandle.iterator* e, Native.Layouts.NativeStdLwkHandle.const_iterator* _X)
    {
        return (byte)(!LwkConstIteratorEquals((Native.Layouts.NativeStdLwkHandle.const_iterator*)e, _X) ? 1 : 0) != 0;
    }
    /// <summary>
    /// This releases one element, _P, through FreeElectricalDemandFactorValue. Nothing in the list
    /// e is changed here.
    /// </summary>
    internal static unsafe void FreeLvsHandle(Native.Layouts.StdLvsList* e, ElectricalDemandFactorValue* _P)
    {
        FreeElectricalDemandFactorValue(_P);
    }
    /// <summary>
    /// The address stays the same and only the type changes. The caller can then read or write the
    /// node's first pointer-sized field.
    /// </summary>
    internal static unsafe Native.Layouts.StdLwaList._Node** CastLwaNodePointer(Native.Layouts.StdLwaList._Node* _P)
    {
        return (Native.Layouts.StdLwaList._Node**)_P;
    }
    internal static unsafe Native.Layouts.NativeStdLwkHandle._Node** CastLwkNodePointer(Native.Layouts.NativeStdLwkHandle._Node* _P)
    {
        return (Native.Layouts.NativeStdLwkHandle._Node**)_P;
    }
    internal static unsafe void ConstructLwk(Native.Layouts.NativeStdLwkHandle* e, Native.Layouts.LwkElement* _P)
    {
    }
    /// <summary>
    /// This is a prefix increment. It advances e in place through the const-iterator routine and
    /// returns the same pointer, not a copy of the old position.
    /// </summary>
    internal static unsafe Native.Layouts.StdLvsList.iterator* IncrementLvsIterator(Native.Layouts.StdLvsList.iterator* e)
    {
        AdvanceLvsConstIterator((Native.Layouts.StdLvsList.const_iterator*)e);
        return e;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLvsIteratorEqual(Native.Layouts.StdLvsList.iterator* e, Native.Layouts.StdLvsList.const_iterator* _X)
    {
        // Equality casts the mutable iterator to const_iterator, so both iterator kinds must keep
        // identical layouts.
        return LvsConstIteratorEquals((Native.Layouts.StdLvsList.const_iterator*)e, _X);
    }
    internal static unsafe Native.Layouts.StdLwaList.iterator* IncrementLwaIterator(Native.Layouts.StdLwaList.iterator* e)
    {
        AdvanceLwaConstIterator((Native.Layouts.StdLwaList.const_iterator*)e);
        return e;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLwaIteratorEqual(Native.Layouts.StdLwaList.iterator* e, Native.Layouts.StdLwaList.const_iterator* _X)
    {
        return LwaConstIteratorEquals((Native.Layouts.StdLwaList.const_iterator*)e, _X);
    }
    internal static unsafe Native.Layouts.NativeStdLwkHandle.iterator* IncrementLwkIterator(Native.Layouts.NativeStdLwkHandle.iterator* e)
    {
        AdvanceLwkConstIterator((Native.Layouts.NativeStdLwkHandle.const_iterator*)e);
        return e;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLwkIteratorEqual(Native.Layouts.NativeStdLwkHandle.iterator* e, Native.Layouts.NativeStdLwkHandle.const_iterator* _X)
    {
        return LwkConstIteratorEquals((Native.Layouts.NativeStdLwkHandle.const_iterator*)e, _X);
    }
    /// <summary>
    /// The managed schema and the address of the native ESSchema slot are forwarded to
    /// ManagedToNativeSchema.
    /// </summary>
    internal static unsafe void WriteExtensibleStorageSchema(ref Autodesk.Revit.DB.ExtensibleStorage.Schema managedObj, ESSchema** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ManagedToNativeSchema(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// This follows the same null-to-null rule as ReadRevitLinkOperations. A schema wrapper is
    /// built only for a non-null pointer.
    /// </summary>
    internal static unsafe void ReadExtensibleStorageSchema(ESSchema* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.Schema managedObj, _api_type_tag_refclass tag)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.DB.ExtensibleStorage.Schema(nativeObj, false);
        }
    }
    /// <summary>
    /// The native ESContainerType and the managed ContainerType have different names, but the int
    /// is copied unchanged. Their numbering must match.
    /// </summary>
    internal static unsafe void ReadContainerType(ESContainerType.Enum* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.ContainerType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.ExtensibleStorage.ContainerType)(*(int*)nativeObj);
    }
    /// <summary>
    /// The display unit is stored as its raw int, with the same numbering rule as the other enum
    /// writes.
    /// </summary>
    internal static unsafe void WriteDisplayUnitType(ref global::Autodesk.Revit.Enums.DisplayUnitType managedObj, DisplayUnitType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void WriteFieldBuilder(ref Autodesk.Revit.DB.ExtensibleStorage.FieldBuilder managedObj, ESFieldBuilder** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ManagedToNativeFieldBuilder(managedObj, nativeObj, convParam);
    }
    internal static unsafe void WriteSchemaBuilder(ref Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder managedObj, ESSchemaBuilder** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ManagedToNativeSchemaBuilder(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ReadFieldBuilder(ESFieldBuilder* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.FieldBuilder managedObj, _api_type_tag_refclass tag)
    {
        NativeToFieldBuilder(nativeObj, ref managedObj);
    }
    /// <summary>
    /// AccessLevel is copied as a raw int. A value unknown to the managed enum passes through as a
    /// number.
    /// </summary>
    internal static unsafe void ReadAccessLevel(ESAccessLevel.Enum* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.AccessLevel managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.ExtensibleStorage.AccessLevel)(*(int*)nativeObj);
    }
    /// <summary>
    /// A null field pointer gives a null Field. Otherwise a fresh wrapper is built on every call.
    /// </summary>
    internal static unsafe void ReadField(ESField* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.Field managedObj, _api_type_tag_refclass tag)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.DB.ExtensibleStorage.Field(nativeObj, false);
        }
    }
    internal static unsafe void WriteAccessLevel(ref Autodesk.Revit.DB.ExtensibleStorage.AccessLevel managedObj, ESAccessLevel.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void ReadSchemaBuilder(ESSchemaBuilder* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder managedObj, _api_type_tag_refclass tag)
    {
        NativeToSchemaBuilder(nativeObj, ref managedObj);
    }
    internal static unsafe void ReadElectricalDemandFactorRule(ElectricalDemandFactorRule.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.ElectricalDemandFactorRule managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Electrical.ElectricalDemandFactorRule)(*(int*)nativeObj);
    }
    internal static unsafe void WriteElectricalDemandFactorRule(ref Autodesk.Revit.DB.Electrical.ElectricalDemandFactorRule managedObj, ElectricalDemandFactorRule.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void WriteElectricalDemandFactorValue(ref Autodesk.Revit.DB.Electrical.ElectricalDemandFactorValue managedObj, ElectricalDemandFactorValue** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ManagedToNativeElectricalDemandFactorValue(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ReadElectricalLoadClassificationSpace(ElectricalLoadClassificationSpace.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.ElectricalLoadClassificationSpace managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Electrical.ElectricalLoadClassificationSpace)(*(int*)nativeObj);
    }
    internal static unsafe void WriteElectricalLoadClassificationSpace(ref Autodesk.Revit.DB.Electrical.ElectricalLoadClassificationSpace managedObj, ElectricalLoadClassificationSpace.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void ReadCircuitSequence(CircuitSequence.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.CircuitSequence managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Electrical.CircuitSequence)(*(int*)nativeObj);
    }
    internal static unsafe void WriteCircuitSequence(ref Autodesk.Revit.DB.Electrical.CircuitSequence managedObj, CircuitSequence.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// As with ExternalServiceId, the native ExternalResourceType is filled in place through a
    /// single pointer, not stored through a pointer slot.
    /// </summary>
    internal static unsafe void WriteExternalResourceType(ref Autodesk.Revit.DB.ExternalResourceType managedObj, ExternalResourceType* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_guid tag)
    {
        ManagedToNativeExternalResourceType(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ReadExternalResourceReference(ExternalResourceReference* nativeObj, ref Autodesk.Revit.DB.ExternalResourceReference managedObj, _api_type_tag_refclass tag)
    {
        NativeToExternalResourceReference(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The managed Solid is handed over as a GBRep pointer slot and a Line as a GLine slot. The
    /// native type names differ from the managed ones.
    /// </summary>
    internal static unsafe void WriteSolid(ref Autodesk.Revit.DB.Solid managedObj, GBRep** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ManagedToNativeSolid(managedObj, nativeObj, convParam);
    }
    internal static unsafe void WriteLine(ref Autodesk.Revit.DB.Line managedObj, GLine** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ManagedToNativeLine(managedObj, nativeObj, convParam);
    }
    internal static unsafe void WriteCopyPasteOptions(ref Autodesk.Revit.DB.CopyPasteOptions managedObj, CopyPasteOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ManagedToNativeCopyPasteOptions(managedObj, nativeObj, convParam);
    }
}

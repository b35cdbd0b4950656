/*
 * Moves Revit objects between native memory and their managed wrappers, all through static members
 * of Module1. Creator methods wrap a native pointer in the matching managed class and pass on an
 * ownership flag. Release and delete methods run a per-type teardown call, then free memory only
 * when bit 0 of a flags word is set. Holder helpers treat the first pointer-sized slot of a holder
 * block as a single owned pointer that can be set, taken, moved, cleared or released, and
 * proxy-link helpers store or read a target through a ProxyLink view of a holder. Converters map
 * enums by plain numeric casts and map option, field and filter objects by wrapping, forwarding or
 * delegating to named helpers.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    #region Element creators

    /// <summary>
    /// Each creator wraps the native pointer in its managed class and passes owned to that class's
    /// constructor unchanged. The U1 attribute marshals the flag as a one-byte boolean. The native
    /// and managed type names do not always match, so the pairing in each method name is the one to
    /// follow.
    /// </summary>
    internal static unsafe object StructuralSection_StructuralSection_Creator(
        StructuralSection* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSection(pNativeObj, owned);
    }

    internal static unsafe object StructuralSettings_StructuralSettings_Creator(
        StructuralSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Structure.StructuralSettings(pNativeObj, owned);
    }

    internal static unsafe object StructuralWallUsageFilter_StructuralWallUsageFilter_Creator(
        StructuralWallUsageFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Structure.StructuralWallUsageFilter(pNativeObj, owned);
    }

    internal static unsafe object SubTransaction_SubTransaction_Creator(
        SubTransaction* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.SubTransaction(pNativeObj, owned);
    }

    internal static unsafe object SunAndShadowSettings_SunAndShadowSettings_Creator(
        SunAndShadowSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.SunAndShadowSettings(pNativeObj, owned);
    }

    /// <summary>
    /// Pairs the native SweepElem with the managed Sweep class.
    /// </summary>
    internal static unsafe object Sweep_SweepElem_Creator(SweepElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Sweep(pNativeObj, owned);
    }

    /// <summary>
    /// Pairs the native SweepHostAttr with the managed HostedSweepType.
    /// </summary>
    internal static unsafe object HostedSweepType_SweepHostAttr_Creator(
        SweepHostAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.HostedSweepType(pNativeObj, owned);
    }

    internal static unsafe object SweptBlend_SweptBlendElem_Creator(
        SweptBlendElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.SweptBlend(pNativeObj, owned);
    }

    /// <summary>
    /// Pairs the native SysMullionFamSym with the managed MullionType, and the next creator pairs
    /// SysPanelFamSym with PanelType.
    /// </summary>
    internal static unsafe object MullionType_SysMullionFamSym_Creator(
        SysMullionFamSym* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.MullionType(pNativeObj, owned);
    }

    internal static unsafe object PanelType_SysPanelFamSym_Creator(SysPanelFamSym* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.PanelType(pNativeObj, owned);
    }

    #endregion

    #region Native object destruction

    /// <summary>
    /// Runs fhlx on the object first, then frees its memory only when bit 0 of flags is set. With
    /// flags 0 the object is torn down in place; with flags 1 it is torn down and freed. Only bit 0
    /// is tested, so flags 3 also frees and flags 2 does not. The same pointer is returned either
    /// way, so after a freeing call the caller must not dereference it.
    /// </summary>
    internal static unsafe void* ReleaseStructuralSectionsServiceData(
        StructuralSectionsServiceData* nativeObj, uint flags)
    {
        fhlx(nativeObj);
        if ((flags & 1u) != 0u) {
            delete(nativeObj);
        }
        return nativeObj;
    }

    /// <summary>
    /// Always returns false without reading nativeObj, and the result is marshalled as a one-byte
    /// boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanUndoCommitPhase(UndoCommitPhaseCore* nativeObj)
    {
        return false;
    }

    /// <summary>
    /// Same teardown-then-optional-free pattern, with eyaq as the teardown call and bit 0 of flags
    /// deciding whether delete runs.
    /// </summary>
    internal static unsafe void* ReleaseSubTransaction(SubTransaction* nativeObj, uint flags)
    {
        eyaq(nativeObj);
        if ((flags & 1u) != 0u) {
            delete(nativeObj);
        }
        return nativeObj;
    }

    /// <summary>
    /// Same pattern with fhmu as the teardown call.
    /// </summary>
    internal static unsafe void* ReleaseSynchronizeWithCentralOptions(
        SynchronizeWithCentralOptions* nativeObj, uint flags)
    {
        fhmu(nativeObj);
        if ((flags & 1u) != 0u) {
            delete(nativeObj);
        }
        return nativeObj;
    }

    /// <summary>
    /// Same pattern with fhne as the teardown call. ReleaseSaveAsOptionsHandle pairs fhne with
    /// delete in the same order, so both paths tear down a WorksharingSaveAsOptions the same way.
    /// </summary>
    internal static unsafe void* DeleteWorksharingSaveAsOptions(WorksharingSaveAsOptions* nativeObj, uint flags)
    {
        fhne(nativeObj);
        if ((flags & 1u) != 0u) {
            delete(nativeObj);
        }
        return nativeObj;
    }

    /// <summary>
    /// For TableCellStyle, the freeing step calls fhfj instead of delete.
    /// ReleaseTableCellStyleHandle uses the same fifp then fhfj pair.
    /// </summary>
    internal static unsafe void* DeleteTableCellStyle(TableCellStyle* nativeObj, uint flags)
    {
        fifp(nativeObj);
        if ((flags & 1u) != 0u) {
            fhfj(nativeObj);
        }
        return nativeObj;
    }

    #endregion

    #region RelinquishOptions

    /// <summary>
    /// A null native pointer gives a null managed object. Otherwise the object is wrapped with
    /// owned set to false, the same flag the creators pass on.
    /// </summary>
    internal static unsafe void ConvertRelinquishOptionsToManaged(
        RelinquishOptions* nativeObj, ref Autodesk.Revit.DB.RelinquishOptions managedObj)
    {
        managedObj = nativeObj == null ? null : new Autodesk.Revit.DB.RelinquishOptions(nativeObj, false);
    }

    /// <summary>
    /// Writes the native pointer of managedObj into *nativeObj. Only a null managedObj is checked,
    /// and how it is handled depends on convParam.
    /// </summary>
    internal static unsafe void ConvertRelinquishOptionsToNative(
        Autodesk.Revit.DB.RelinquishOptions managedObj, RelinquishOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            // With no conversion parameter, the method returns and leaves *nativeObj holding
            // whatever the caller put there.
            if (convParam == null)
            {
                return;
            }
            // NullAllowed is the only option under which a null managed object turns into a null
            // native pointer.
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = null;
                return;
            }
            // Any other option rejects the null with an ArgumentNullException that names the
            // converter function and carries convParam's argument name and its string form.
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                new Autodesk.Revit.Exceptions.FunctionId(
                    "D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRelinquishOptionsTypeConverter.h",
                    77, "APIRelinquishOptionsTypeConverter::ManagedToNative"),
                convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRelinquishOptions();
    }

    #endregion

    #region Native handle holders

    /// <summary>
    /// Reinterprets the holder as a ctx pointer and hands it to fhmy. The holder's contents are not
    /// read here.
    /// </summary>
    internal static unsafe void DisposeContextHolder(AnchorRecord* holder)
    {
        fhmy((ctx*)holder);
    }

    /// <summary>
    /// Each holder keeps its pointer in its first pointer-sized slot. Set overwrites that slot
    /// without releasing what was there, so a slot that may already hold a pointer should be
    /// released or taken first.
    /// </summary>
    internal static unsafe NativeBlock0145* SetStairsLogicJoin(NativeBlock0145* holder, StairsLogicJoin* p)
    {
        *(StairsLogicJoin**)holder = p;
        return holder;
    }

    /// <summary>
    /// Releases the held pointer with fimv then fhds, and does nothing when the slot is null. The
    /// slot is left unchanged, so each stored pointer should be released only once.
    /// </summary>
    internal static unsafe void ReleaseStairsLogicJoinHandle(NativeBlock0145* holder)
    {
        StairsLogicJoin* p = *(StairsLogicJoin**)holder;
        if (p != null)
        {
            fimv(p);
            fhds(p);
        }
    }

    /// <summary>
    /// Take returns the held pointer and nulls the slot. Ownership passes to the caller, and a
    /// later Release on this holder finds null and does nothing.
    /// </summary>
    internal static unsafe StairsLogicJoin* TakeStairsLogicJoin(NativeBlock0145* holder)
    {
        StairsLogicJoin* p = *(StairsLogicJoin**)holder;
        *(StairsLogicJoin**)holder = null;
        return p;
    }

    /// <summary>
    /// Nulls the slot without releasing the pointer it held and returns the holder, which suits
    /// preparing a holder before a Set.
    /// </summary>
    internal static unsafe CurveLoopHandle3* ClearCurveLoopHandle(CurveLoopHandle3* holder)
    {
        *(CurveLoop**)holder = null;
        return holder;
    }

    /// <summary>
    /// Releases a held CurveLoop with evkz then evfb, skipping an empty slot. Like the other
    /// releases, it does not clear the slot.
    /// </summary>
    internal static unsafe void ReleaseCurveLoopHandle(CurveLoopHandle3* holder)
    {
        CurveLoop* p = *(CurveLoop**)holder;
        if (p != null)
        {
            evkz(p);
            evfb(p);
        }
    }

    /// <summary>
    /// Hands the CurveLoop to the caller and empties the holder, so ReleaseCurveLoopHandle will
    /// then skip it.
    /// </summary>
    internal static unsafe CurveLoop* TakeCurveLoop(CurveLoopHandle3* holder)
    {
        CurveLoop* p = *(CurveLoop**)holder;
        *(CurveLoop**)holder = null;
        return p;
    }

    /// <summary>
    /// Stores the pointer in the holder's first slot and overwrites any previous one without
    /// releasing it.
    /// </summary>
    internal static unsafe SaveAsOptionsHandle* SetWorksharingSaveAsOptions(SaveAsOptionsHandle* holder, WorksharingSaveAsOptions* p)
    {
        *(WorksharingSaveAsOptions**)holder = p;
        return holder;
    }

    /// <summary>
    /// Tears down with fhne and frees with delete, matching DeleteWorksharingSaveAsOptions when bit
    /// 0 of its flags is set.
    /// </summary>
    internal static unsafe void ReleaseSaveAsOptionsHandle(SaveAsOptionsHandle* holder)
    {
        WorksharingSaveAsOptions* p = *(WorksharingSaveAsOptions**)holder;
        if (p != null)
        {
            fhne(p);
            delete(p);
        }
    }

    /// <summary>
    /// Transfers ownership out of the holder by returning the pointer and nulling the slot.
    /// </summary>
    internal static unsafe WorksharingSaveAsOptions* TakeWorksharingSaveAsOptions(SaveAsOptionsHandle* holder)
    {
        WorksharingSaveAsOptions* p = *(WorksharingSaveAsOptions**)holder;
        *(WorksharingSaveAsOptions**)holder = null;
        return p;
    }

    /// <summary>
    /// Reads a SchedulableField from the first slot of a ButtressBlock and releases it with fihf
    /// then delete. This is the same teardown as the SchedulableFieldHandle variant, and
    /// MoveSchedulableField reads a ButtressBlock's first slot the same way.
    /// </summary>
    internal static unsafe void ReleaseSchedulableFieldRef(ButtressBlock* holder)
    {
        SchedulableField* p = *(SchedulableField**)holder;
        if (p != null)
        {
            fihf(p);
            delete(p);
        }
    }

    /// <summary>
    /// Same fihf-then-delete release as the ButtressBlock variant, applied to a
    /// SchedulableFieldHandle. An empty slot is skipped.
    /// </summary>
    internal static unsafe void ReleaseSchedulableFieldHandle(SchedulableFieldHandle* holder)
    {
        SchedulableField* p = *(SchedulableField**)holder;
        if (p != null)
        {
            fihf(p);
            delete(p);
        }
    }

    /// <summary>
    /// Returns the held field and nulls the slot, so the handle's release becomes a no-op.
    /// </summary>
    internal static unsafe SchedulableField* TakeSchedulableField(SchedulableFieldHandle* holder)
    {
        SchedulableField* p = *(SchedulableField**)holder;
        *(SchedulableField**)holder = null;
        return p;
    }

    /// <summary>
    /// Moves the pointer from source to holder and nulls the source, so only the destination's
    /// release frees it. For example, if source holds P and holder holds Q, afterwards source is
    /// null, holder holds P, and this call does not release Q.
    /// </summary>
    internal static unsafe SchedulableFieldHandle* MoveSchedulableField(SchedulableFieldHandle* holder, ButtressBlock* source)
    {
        SchedulableField* p = *(SchedulableField**)source;
        *(SchedulableField**)source = null;
        *(SchedulableField**)holder = p;
        return holder;
    }

    /// <summary>
    /// Stores a TableCellStyle pointer and overwrites any previous one without releasing it.
    /// </summary>
    internal static unsafe NativeBlock0565* SetTableCellStyle(NativeBlock0565* holder, TableCellStyle* p)
    {
        *(TableCellStyle**)holder = p;
        return holder;
    }

    /// <summary>
    /// Releases with fifp then fhfj, the same pair DeleteTableCellStyle uses when its flag bit is
    /// set.
    /// </summary>
    internal static unsafe void ReleaseTableCellStyleHandle(NativeBlock0565* holder)
    {
        TableCellStyle* p = *(TableCellStyle**)holder;
        if (p != null)
        {
            fifp(p);
            fhfj(p);
        }
    }

    /// <summary>
    /// Returns the held style and empties the holder.
    /// </summary>
    internal static unsafe TableCellStyle* TakeTableCellStyle(NativeBlock0565* holder)
    {
        TableCellStyle* p = *(TableCellStyle**)holder;
        *(TableCellStyle**)holder = null;
        return p;
    }

    /// <summary>
    /// Releases a ScheduleFilter held in a CulvertBlock with fifi then fhfm.
    /// ReleaseScheduleFilterHandle uses the same pair, and MoveScheduleFilter takes a CulvertBlock
    /// as its source.
    /// </summary>
    internal static unsafe void ReleaseScheduleFilterRef(CulvertBlock* holder)
    {
        ScheduleFilter* p = *(ScheduleFilter**)holder;
        if (p != null)
        {
            fifi(p);
            fhfm(p);
        }
    }

    /// <summary>
    /// Releases a ScheduleSortGroupField held in a DowelBlock with ficn then fhfq, matching
    /// ReleaseScheduleSortGroupHandle.
    /// </summary>
    internal static unsafe void ReleaseScheduleSortGroupFieldRef(DowelBlock* holder)
    {
        ScheduleSortGroupField* p = *(ScheduleSortGroupField**)holder;
        if (p != null)
        {
            ficn(p);
            fhfq(p);
        }
    }

    /// <summary>
    /// Clears the slot through an untyped pointer because no typed value is read, and releases
    /// nothing. The B and C variants below do the same for their holder types.
    /// </summary>
    internal static unsafe ScheduleRefHolder* ClearScheduleRefHolder(ScheduleRefHolder* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    internal static unsafe ScheduleRefHolderB* ClearScheduleRefHolderB(ScheduleRefHolderB* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    internal static unsafe ScheduleRefHolderC* ClearScheduleRefHolderC(ScheduleRefHolderC* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// Same fifi-then-fhfm release as ReleaseScheduleFilterRef, for the handle type. An empty slot
    /// is skipped.
    /// </summary>
    internal static unsafe void ReleaseScheduleFilterHandle(ScheduleFilterHandle* holder)
    {
        ScheduleFilter* p = *(ScheduleFilter**)holder;
        if (p != null)
        {
            fifi(p);
            fhfm(p);
        }
    }

    /// <summary>
    /// Returns the filter and nulls the slot, passing ownership to the caller.
    /// </summary>
    internal static unsafe ScheduleFilter* TakeScheduleFilter(ScheduleFilterHandle* holder)
    {
        ScheduleFilter* p = *(ScheduleFilter**)holder;
        *(ScheduleFilter**)holder = null;
        return p;
    }

    /// <summary>
    /// Moves a filter from a CulvertBlock into this handle and nulls the source. Any pointer the
    /// handle held before is overwritten without being released.
    /// </summary>
    internal static unsafe ScheduleFilterHandle* MoveScheduleFilter(ScheduleFilterHandle* holder, CulvertBlock* source)
    {
        ScheduleFilter* p = *(ScheduleFilter**)source;
        *(ScheduleFilter**)source = null;
        *(ScheduleFilter**)holder = p;
        return holder;
    }

    /// <summary>
    /// Releases with ficn then fhfq, the same pair used for the DowelBlock variant.
    /// </summary>
    internal static unsafe void ReleaseScheduleSortGroupHandle(ScheduleSortGroupHandle* holder)
    {
        ScheduleSortGroupField* p = *(ScheduleSortGroupField**)holder;
        if (p != null)
        {
            ficn(p);
            fhfq(p);
        }
    }

    /// <summary>
    /// Returns the sort/group field and empties the handle.
    /// </summary>
    internal static unsafe ScheduleSortGroupField* TakeScheduleSortGroupField(ScheduleSortGroupHandle* holder)
    {
        ScheduleSortGroupField* p = *(ScheduleSortGroupField**)holder;
        *(ScheduleSortGroupField**)holder = null;
        return p;
    }

    /// <summary>
    /// Moves the pointer out of a DowelBlock into the handle and nulls the source, so exactly one
    /// holder owns it afterwards.
    /// </summary>
    internal static unsafe ScheduleSortGroupHandle* MoveScheduleSortGroupField(ScheduleSortGroupHandle* holder, DowelBlock* source)
    {
        ScheduleSortGroupField* p = *(ScheduleSortGroupField**)source;
        *(ScheduleSortGroupField**)source = null;
        *(ScheduleSortGroupField**)holder = p;
        return holder;
    }

    /// <summary>
    /// Takes a SiteSubRegion out of a NativeRecord77 holder. Its release works on a different
    /// holder type, EmbankmentBlock.
    /// </summary>
    internal static unsafe SiteSubRegion* TakeSiteSubRegion(NativeRecord77* holder)
    {
        SiteSubRegion* p = *(SiteSubRegion**)holder;
        *(SiteSubRegion**)holder = null;
        return p;
    }

    /// <summary>
    /// Releases a held SiteSubRegion with fhfu then delete, skipping an empty slot.
    /// </summary>
    internal static unsafe void ReleaseSiteSubRegionHandle(EmbankmentBlock* holder)
    {
        SiteSubRegion* p = *(SiteSubRegion**)holder;
        if (p != null)
        {
            fhfu(p);
            delete(p);
        }
    }

    /// <summary>
    /// Passes the stored pointer straight to delete, with no per-type teardown call before it.
    /// </summary>
    internal static unsafe void ReleaseNativeHandleHaa(OpaqueRecord063* holder)
    {
        delete(*(void**)holder);
    }

    /// <summary>
    /// Returns the SolidCurveIntersection and nulls the NativeRecord81 slot.
    /// </summary>
    internal static unsafe SolidCurveIntersection* TakeSolidCurveIntersection(NativeRecord81* holder)
    {
        SolidCurveIntersection* p = *(SolidCurveIntersection**)holder;
        *(SolidCurveIntersection**)holder = null;
        return p;
    }

    /// <summary>
    /// Frees the stored CurveExtents pointer with delete alone, with no teardown call.
    /// TakeCurveExtents empties the same holder type, and after that this call receives null.
    /// </summary>
    internal static unsafe void ReleaseNativeHandleLhv(CurveExtentsPointerHolder* holder)
    {
        delete(*(void**)holder);
    }

    internal static unsafe CurveExtents* TakeCurveExtents(CurveExtentsPointerHolder* holder)
    {
        CurveExtents* p = *(CurveExtents**)holder;
        *(CurveExtents**)holder = null;
        return p;
    }

    /// <summary>
    /// Returns the triangulated solid or shell and empties the NativeBlock0873 slot.
    /// </summary>
    internal static unsafe TriangulatedSolidOrShell* TakeTriangulatedSolidOrShell(NativeBlock0873* holder)
    {
        TriangulatedSolidOrShell* p = *(TriangulatedSolidOrShell**)holder;
        *(TriangulatedSolidOrShell**)holder = null;
        return p;
    }

    /// <summary>
    /// Releases a held TriangulatedSolidOrShell from a VestibuleBlock with fhgh then delete.
    /// </summary>
    internal static unsafe void ReleaseTriangulatedSolidHandle(VestibuleBlock* holder)
    {
        TriangulatedSolidOrShell* p = *(TriangulatedSolidOrShell**)holder;
        if (p != null)
        {
            fhgh(p);
            delete(p);
        }
    }

    /// <summary>
    /// Releases a held SolidCurveIntersection from a FlumeBlock with fhgi then delete.
    /// </summary>
    internal static unsafe void ReleaseSolidCurveIntersectionHandle(FlumeBlock* holder)
    {
        SolidCurveIntersection* p = *(SolidCurveIntersection**)holder;
        if (p != null)
        {
            fhgi(p);
            delete(p);
        }
    }

    /// <summary>
    /// Releases an AnalysisResultSchema with ezju then eyvt. The pointer-holder variant below uses
    /// the same pair.
    /// </summary>
    internal static unsafe void ReleaseAnalysisResultSchemaRef(OpaqueRecord045* holder)
    {
        AnalysisResultSchema* p = *(AnalysisResultSchema**)holder;
        if (p != null)
        {
            ezju(p);
            eyvt(p);
        }
    }

    /// <summary>
    /// Same ezju-then-eyvt release for the AnalysisResultSchemaPointerHolder type, skipping an
    /// empty slot.
    /// </summary>
    internal static unsafe void ReleaseAnalysisResultSchemaHandle(AnalysisResultSchemaPointerHolder* holder)
    {
        AnalysisResultSchema* p = *(AnalysisResultSchema**)holder;
        if (p != null)
        {
            ezju(p);
            eyvt(p);
        }
    }

    /// <summary>
    /// Returns the schema and nulls the slot, so ReleaseAnalysisResultSchemaHandle then does
    /// nothing.
    /// </summary>
    internal static unsafe AnalysisResultSchema* TakeAnalysisResultSchema(AnalysisResultSchemaPointerHolder* holder)
    {
        AnalysisResultSchema* p = *(AnalysisResultSchema**)holder;
        *(AnalysisResultSchema**)holder = null;
        return p;
    }

    #endregion

    #region Proxy links

    /// <summary>
    /// Turns a non-null pointer into a ReferenceableClass target through evbu and stores it in the
    /// holder, viewed as a ProxyLink, through evbv. A null ptr skips evbu and stores null. Every
    /// Set...Proxy method below follows these same steps and returns the holder.
    /// </summary>
    internal static unsafe NativeBlock0892* SetSynchronizeWithCentralOptionsProxy(NativeBlock0892* holder, SynchronizeWithCentralOptions* ptr)
    {
        ReferenceableClass* target = ptr != null ? evbu((ReferenceableClass*)ptr) : null;
        evbv((ProxyLink*)holder, target);
        return holder;
    }

    /// <summary>
    /// Reads the link's target through evbq and casts it back to the element type. This getter,
    /// like the others, assumes the holder was filled by the matching setter.
    /// </summary>
    internal static unsafe SynchronizeWithCentralOptions* GetSynchronizeWithCentralOptionsProxy(NativeBlock0892* holder)
    {
        return (SynchronizeWithCentralOptions*)evbq((ProxyLink*)holder);
    }

    /// <summary>
    /// Same proxy pattern, storing a ScheduleField.
    /// </summary>
    internal static unsafe NativeBlock0795* SetScheduleFieldProxy(NativeBlock0795* holder, ScheduleField* ptr)
    {
        ReferenceableClass* target = ptr != null ? evbu((ReferenceableClass*)ptr) : null;
        evbv((ProxyLink*)holder, target);
        return holder;
    }

    internal static unsafe ScheduleField* GetScheduleFieldProxy(NativeBlock0795* holder)
    {
        return (ScheduleField*)evbq((ProxyLink*)holder);
    }

    /// <summary>
    /// Same proxy pattern, storing a ScheduleSchema.
    /// </summary>
    internal static unsafe NativeBlock0802* SetScheduleSchemaProxy(NativeBlock0802* holder, ScheduleSchema* ptr)
    {
        ReferenceableClass* target = ptr != null ? evbu((ReferenceableClass*)ptr) : null;
        evbv((ProxyLink*)holder, target);
        return holder;
    }

    internal static unsafe ScheduleSchema* GetScheduleSchemaProxy(NativeBlock0802* holder)
    {
        return (ScheduleSchema*)evbq((ProxyLink*)holder);
    }

    /// <summary>
    /// Same proxy pattern, storing a SiteSubRegion.
    /// </summary>
    internal static unsafe NativeBlock0814* SetSiteSubRegionProxy(NativeBlock0814* holder, SiteSubRegion* ptr)
    {
        ReferenceableClass* target = ptr != null ? evbu((ReferenceableClass*)ptr) : null;
        evbv((ProxyLink*)holder, target);
        return holder;
    }

    internal static unsafe SiteSubRegion* GetSiteSubRegionProxy(NativeBlock0814* holder)
    {
        return (SiteSubRegion*)evbq((ProxyLink*)holder);
    }

    /// <summary>
    /// Same proxy pattern, storing a TriangleInShellComponent.
    /// </summary>
    internal static unsafe NativeBlock105* SetTriangleInShellProxy(NativeBlock105* holder, TriangleInShellComponent* ptr)
    {
        ReferenceableClass* target = ptr != null ? evbu((ReferenceableClass*)ptr) : null;
        evbv((ProxyLink*)holder, target);
        return holder;
    }

    internal static unsafe TriangleInShellComponent* GetTriangleInShellProxy(NativeBlock105* holder)
    {
        return (TriangleInShellComponent*)evbq((ProxyLink*)holder);
    }

    /// <summary>
    /// Same proxy pattern, storing a TriangulatedShellComponent.
    /// </summary>
    internal static unsafe NativeBlock1062* SetTriangulatedShellProxy(NativeBlock1062* holder, TriangulatedShellComponent* ptr)
    {
        ReferenceableClass* target = ptr != null ? evbu((ReferenceableClass*)ptr) : null;
        evbv((ProxyLink*)holder, target);
        return holder;
    }

    internal static unsafe TriangulatedShellComponent* GetTriangulatedShellProxy(NativeBlock1062* holder)
    {
        return (TriangulatedShellComponent*)evbq((ProxyLink*)holder);
    }

    /// <summary>
    /// Same proxy pattern, storing a TriangulatedSolidOrShell.
    /// </summary>
    internal static unsafe NativeBlock107* SetTriangulatedSolidProxy(NativeBlock107* holder, TriangulatedSolidOrShell* ptr)
    {
        ReferenceableClass* target = ptr != null ? evbu((ReferenceableClass*)ptr) : null;
        evbv((ProxyLink*)holder, target);
        return holder;
    }

    internal static unsafe TriangulatedSolidOrShell* GetTriangulatedSolidProxy(NativeBlock107* holder)
    {
        return (TriangulatedSolidOrShell*)evbq((ProxyLink*)holder);
    }

    /// <summary>
    /// Same proxy pattern, storing a SolidCurveIntersection.
    /// </summary>
    internal static unsafe NativeBlock083* SetSolidCurveIntersectionProxy(NativeBlock083* holder, SolidCurveIntersection* ptr)
    {
        ReferenceableClass* target = ptr != null ? evbu((ReferenceableClass*)ptr) : null;
        evbv((ProxyLink*)holder, target);
        return holder;
    }

    internal static unsafe SolidCurveIntersection* GetSolidCurveIntersectionProxy(NativeBlock083* holder)
    {
        return (SolidCurveIntersection*)evbq((ProxyLink*)holder);
    }

    /// <summary>
    /// Same proxy pattern, storing StructuralSectionsServiceData.
    /// </summary>
    internal static unsafe NativeBlock0875* SetStructuralSectionsDataProxy(NativeBlock0875* holder, StructuralSectionsServiceData* ptr)
    {
        ReferenceableClass* target = ptr != null ? evbu((ReferenceableClass*)ptr) : null;
        evbv((ProxyLink*)holder, target);
        return holder;
    }

    internal static unsafe StructuralSectionsServiceData* GetStructuralSectionsDataProxy(NativeBlock0875* holder)
    {
        return (StructuralSectionsServiceData*)evbq((ProxyLink*)holder);
    }

    /// <summary>
    /// Releases the proxy link first and then frees the holder block itself, only when bit 0 of
    /// flags is set. The holder pointer is returned either way.
    /// </summary>
    internal static unsafe void* DeleteScheduleFieldProxy(NativeBlock0795* holder, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)holder);
        if ((flags & 1u) != 0u) {
            delete(holder);
        }
        return holder;
    }

    /// <summary>
    /// Same as DeleteScheduleFieldProxy, for the SiteSubRegion proxy holder.
    /// </summary>
    internal static unsafe void* DeleteSiteSubRegionProxy(NativeBlock0814* holder, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)holder);
        if ((flags & 1u) != 0u) {
            delete(holder);
        }
        return holder;
    }

    /// <summary>
    /// Releases only the link and never frees the holder, so the holder's storage stays with the
    /// caller.
    /// </summary>
    internal static unsafe void ReleaseScheduleFieldProxy(NativeBlock0795* holder)
    {
        ReleaseProxyLink((ProxyLink*)holder);
    }

    internal static unsafe void ReleaseSiteSubRegionProxy(NativeBlock0814* holder)
    {
        ReleaseProxyLink((ProxyLink*)holder);
    }

    #endregion

    #region Stairs and railing enums

    /// <summary>
    /// Every enum converter here is a plain numeric cast, so the native and managed enums must keep
    /// identical underlying values. No range check is made, so an unknown value passes through
    /// unchanged. Each ToNative direction ignores convParam.
    /// </summary>
    internal static unsafe void ConvertNativeToCutMarkSymbol(CutMarkSymbol.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.CutMarkSymbol managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.CutMarkSymbol)(*nativeObj);
    }

    internal static unsafe void ConvertCutMarkSymbolToNative(ref Autodesk.Revit.DB.Architecture.CutMarkSymbol managedObj, CutMarkSymbol.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (CutMarkSymbol.Enum)managedObj;
    }

    internal static unsafe void ConvertNativeToCutLineType(CutLineType.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.CutLineType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.CutLineType)(*nativeObj);
    }

    internal static unsafe void ConvertCutLineTypeToNative(ref Autodesk.Revit.DB.Architecture.CutLineType managedObj, CutLineType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (CutLineType.Enum)managedObj;
    }

    internal static unsafe void ConvertNativeToRailSupportsLayout(RailSupportsLayout.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.RailSupportsLayout managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.RailSupportsLayout)(*nativeObj);
    }

    internal static unsafe void ConvertRailSupportsLayoutToNative(ref Autodesk.Revit.DB.Architecture.RailSupportsLayout managedObj, RailSupportsLayout.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (RailSupportsLayout.Enum)managedObj;
    }

    internal static unsafe void ConvertNativeToRailSupportJustification(RailSupportJustification.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.RailSupportJustification managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.RailSupportJustification)(*nativeObj);
    }

    internal static unsafe void ConvertRailSupportJustificationToNative(ref Autodesk.Revit.DB.Architecture.RailSupportJustification managedObj, RailSupportJustification.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (RailSupportJustification.Enum)managedObj;
    }

    internal static unsafe void ConvertNativeToNumberSystemDisplayRule(NumberSystemDisplayRule.Enum* nativeObj, ref Autodesk.Revit.DB.NumberSystemDisplayRule managedObj)
    {
        managedObj = (Autodesk.Revit.DB.NumberSystemDisplayRule)(*nativeObj);
    }

    internal static unsafe void ConvertNumberSystemDisplayRuleToNative(ref Autodesk.Revit.DB.NumberSystemDisplayRule managedObj, NumberSystemDisplayRule.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (NumberSystemDisplayRule.Enum)managedObj;
    }

    internal static unsafe void ConvertNativeToNumberSystemJustifyOption(NumberSystemJustifyOption.Enum* nativeObj, ref Autodesk.Revit.DB.NumberSystemJustifyOption managedObj)
    {
        managedObj = (Autodesk.Revit.DB.NumberSystemJustifyOption)(*nativeObj);
    }

    internal static unsafe void ConvertNumberSystemJustifyOptionToNative(ref Autodesk.Revit.DB.NumberSystemJustifyOption managedObj, NumberSystemJustifyOption.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (NumberSystemJustifyOption.Enum)managedObj;
    }

    /// <summary>
    /// StairsComponentLogicJoinEndType maps onto StairsComponentConnectionEndType, and only the
    /// native-to-managed direction is defined here.
    /// </summary>
    internal static unsafe void ConvertNativeToStairsComponentConnectionEndType(StairsComponentLogicJoinEndType.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.StairsComponentConnectionEndType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.StairsComponentConnectionEndType)(*nativeObj);
    }

    /// <summary>
    /// The native TextOrientation maps onto StairsTextOrientation in both directions.
    /// </summary>
    internal static unsafe void ConvertNativeToStairsTextOrientation(TextOrientation.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.StairsTextOrientation managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.StairsTextOrientation)(*nativeObj);
    }

    internal static unsafe void ConvertStairsTextOrientationToNative(ref Autodesk.Revit.DB.Architecture.StairsTextOrientation managedObj, TextOrientation.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (TextOrientation.Enum)managedObj;
    }

    /// <summary>
    /// The native LineShape maps onto StairsPathLineShapeAtCorner.
    /// </summary>
    internal static unsafe void ConvertNativeToStairsPathLineShapeAtCorner(LineShape.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.StairsPathLineShapeAtCorner managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.StairsPathLineShapeAtCorner)(*nativeObj);
    }

    internal static unsafe void ConvertStairsPathLineShapeAtCornerToNative(ref Autodesk.Revit.DB.Architecture.StairsPathLineShapeAtCorner managedObj, LineShape.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (LineShape.Enum)managedObj;
    }

    /// <summary>
    /// Only the native-to-managed direction is defined for StairsPathDirection.
    /// </summary>
    internal static unsafe void ConvertNativeToStairsPathDirection(StairsPathDirection.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.StairsPathDirection managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.StairsPathDirection)(*nativeObj);
    }

    /// <summary>
    /// The native InternalRunType maps onto StairsRunStyle, native-to-managed only.
    /// </summary>
    internal static unsafe void ConvertNativeToStairsRunStyle(InternalRunType.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.StairsRunStyle managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.StairsRunStyle)(*nativeObj);
    }

    /// <summary>
    /// StairsRunLocationPathJustification maps onto StairsRunJustification.
    /// </summary>
    internal static unsafe void ConvertNativeToStairsRunJustification(StairsRunLocationPathJustification.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.StairsRunJustification managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.StairsRunJustification)(*nativeObj);
    }

    internal static unsafe void ConvertStairsRunJustificationToNative(ref Autodesk.Revit.DB.Architecture.StairsRunJustification managedObj, StairsRunLocationPathJustification.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (StairsRunLocationPathJustification.Enum)managedObj;
    }

    /// <summary>
    /// Only the managed-to-native direction is defined for StairsNumberSystemReferenceOption.
    /// </summary>
    internal static unsafe void ConvertStairsNumberSystemReferenceOptionToNative(ref Autodesk.Revit.DB.Architecture.StairsNumberSystemReferenceOption managedObj, StairsNumberSystemReferenceOption.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (StairsNumberSystemReferenceOption.Enum)managedObj;
    }

    /// <summary>
    /// StairsUndersideSurfaceType maps onto StairsUndersideSurfaceStyle.
    /// </summary>
    internal static unsafe void ConvertNativeToStairsUndersideSurfaceStyle(StairsUndersideSurfaceType.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.StairsUndersideSurfaceStyle managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.StairsUndersideSurfaceStyle)(*nativeObj);
    }

    internal static unsafe void ConvertStairsUndersideSurfaceStyleToNative(ref Autodesk.Revit.DB.Architecture.StairsUndersideSurfaceStyle managedObj, StairsUndersideSurfaceType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (StairsUndersideSurfaceType.Enum)managedObj;
    }

    /// <summary>
    /// StairsNosingPlacement maps onto TreadNosingPosition.
    /// </summary>
    internal static unsafe void ConvertNativeToTreadNosingPosition(StairsNosingPlacement.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.TreadNosingPosition managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.TreadNosingPosition)(*nativeObj);
    }

    internal static unsafe void ConvertTreadNosingPositionToNative(ref Autodesk.Revit.DB.Architecture.TreadNosingPosition managedObj, StairsNosingPlacement.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (StairsNosingPlacement.Enum)managedObj;
    }

    /// <summary>
    /// StairsRiserToTreadConnection maps onto RiserToTreadConnectionOption.
    /// </summary>
    internal static unsafe void ConvertNativeToRiserToTreadConnectionOption(StairsRiserToTreadConnection.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.RiserToTreadConnectionOption managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.RiserToTreadConnectionOption)(*nativeObj);
    }

    internal static unsafe void ConvertRiserToTreadConnectionOptionToNative(ref Autodesk.Revit.DB.Architecture.RiserToTreadConnectionOption managedObj, StairsRiserToTreadConnection.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (StairsRiserToTreadConnection.Enum)managedObj;
    }

    /// <summary>
    /// StairsGeomUnjoinedEndCutStyle maps onto StairsEndConnectionType.
    /// </summary>
    internal static unsafe void ConvertNativeToStairsEndConnectionType(StairsGeomUnjoinedEndCutStyle.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.StairsEndConnectionType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.StairsEndConnectionType)(*nativeObj);
    }

    internal static unsafe void ConvertStairsEndConnectionTypeToNative(ref Autodesk.Revit.DB.Architecture.StairsEndConnectionType managedObj, StairsGeomUnjoinedEndCutStyle.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (StairsGeomUnjoinedEndCutStyle.Enum)managedObj;
    }

    /// <summary>
    /// Only the native-to-managed direction is defined for StairsConstructionMethod.
    /// </summary>
    internal static unsafe void ConvertNativeToStairsConstructionMethod(StairsConstructionMethod.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.StairsConstructionMethod managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Architecture.StairsConstructionMethod)(*nativeObj);
    }

    #endregion

    #region Worksharing options

    /// <summary>
    /// Hands the conversion to eskd, which fills managedObj through the ref parameter.
    /// </summary>
    internal static unsafe void ConvertNativeToWorksharingSaveAsOptions(WorksharingSaveAsOptions* nativeObj, ref Autodesk.Revit.DB.WorksharingSaveAsOptions managedObj)
    {
        eskd(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to WriteWorksharingSaveAsOptions with the same three arguments, so null handling
    /// depends on that method.
    /// </summary>
    internal static unsafe void ConvertWorksharingSaveAsOptionsToNative(ref Autodesk.Revit.DB.WorksharingSaveAsOptions managedObj, WorksharingSaveAsOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        WriteWorksharingSaveAsOptions(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A null pointer gives null. Otherwise a non-owning wrapper is made with owned set to false.
    /// </summary>
    internal static unsafe void ConvertNativeToSynchronizeWithCentralOptions(SynchronizeWithCentralOptions* nativeObj, ref Autodesk.Revit.DB.SynchronizeWithCentralOptions managedObj)
    {
        managedObj = nativeObj == null ? null : new Autodesk.Revit.DB.SynchronizeWithCentralOptions(nativeObj, false);
    }

    #endregion

    #region Schedules

    internal static unsafe void ConvertScheduleFieldTypeToNative(ref Autodesk.Revit.DB.ScheduleFieldType managedObj, ScheduleFieldType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (ScheduleFieldType.Enum)managedObj;
    }

    internal static unsafe void ConvertNativeToScheduleFieldType(ScheduleFieldType.Enum* nativeObj, ref Autodesk.Revit.DB.ScheduleFieldType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ScheduleFieldType)(*nativeObj);
    }

    /// <summary>
    /// Reads the first four bytes of the native id as an int and builds the managed id from it. For
    /// example, a stored 5 becomes ScheduleFieldId(5).
    /// </summary>
    internal static unsafe void ConvertNativeToScheduleFieldId(ScheduleFieldId* nativeObj, ref Autodesk.Revit.DB.ScheduleFieldId managedObj)
    {
        int value = *(int*)nativeObj;
        managedObj = new Autodesk.Revit.DB.ScheduleFieldId(value);
    }

    /// <summary>
    /// The reverse direction is handed to esjr together with convParam.
    /// </summary>
    internal static unsafe void ConvertScheduleFieldIdToNative(ref Autodesk.Revit.DB.ScheduleFieldId managedObj, ScheduleFieldId* nativeObj, ManagedToNativeParameter convParam)
    {
        esjr(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertNativeToScheduleHorizontalAlignment(ScheduleHorizontalAlignment.Enum* nativeObj, ref Autodesk.Revit.DB.ScheduleHorizontalAlignment managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ScheduleHorizontalAlignment)(*nativeObj);
    }

    internal static unsafe void ConvertScheduleHorizontalAlignmentToNative(ref Autodesk.Revit.DB.ScheduleHorizontalAlignment managedObj, ScheduleHorizontalAlignment.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (ScheduleHorizontalAlignment.Enum)managedObj;
    }

    internal static unsafe void ConvertNativeToScheduleHeadingOrientation(ScheduleHeadingOrientation.Enum* nativeObj, ref Autodesk.Revit.DB.ScheduleHeadingOrientation managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ScheduleHeadingOrientation)(*nativeObj);
    }

    internal static unsafe void ConvertScheduleHeadingOrientationToNative(ref Autodesk.Revit.DB.ScheduleHeadingOrientation managedObj, ScheduleHeadingOrientation.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (ScheduleHeadingOrientation.Enum)managedObj;
    }

    /// <summary>
    /// Hands the conversion to esku, which writes managedObj through the ref parameter.
    /// </summary>
    internal static unsafe void ConvertNativeToTableCellStyle(TableCellStyle* nativeObj, ref Autodesk.Revit.DB.TableCellStyle managedObj)
    {
        esku(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The call passes managedObj without ref, so it resolves to the overload that takes the
    /// managed style by value rather than to this method.
    /// </summary>
    internal static unsafe void ConvertTableCellStyleToNative(ref Autodesk.Revit.DB.TableCellStyle managedObj, TableCellStyle** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertTableCellStyleToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Hands the conversion to eskl.
    /// </summary>
    internal static unsafe void ConvertNativeToSchedulableField(SchedulableField* nativeObj, ref Autodesk.Revit.DB.SchedulableField managedObj)
    {
        eskl(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertScheduleFilterTypeToNative(ref Autodesk.Revit.DB.ScheduleFilterType managedObj, ScheduleFilterType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (ScheduleFilterType.Enum)managedObj;
    }

    internal static unsafe void ConvertNativeToScheduleFilterType(ScheduleFilterType.Enum* nativeObj, ref Autodesk.Revit.DB.ScheduleFilterType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ScheduleFilterType)(*nativeObj);
    }

    internal static unsafe void ConvertNativeToViewportRotation(ViewportRotation.Enum* nativeObj, ref Autodesk.Revit.DB.ViewportRotation managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ViewportRotation)(*nativeObj);
    }

    internal static unsafe void ConvertViewportRotationToNative(ref Autodesk.Revit.DB.ViewportRotation managedObj, ViewportRotation.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (ViewportRotation.Enum)managedObj;
    }

    /// <summary>
    /// Passes managedObj without ref, which selects the by-value overload of the same name.
    /// </summary>
    internal static unsafe void ConvertSchedulableFieldToNative(ref Autodesk.Revit.DB.SchedulableField managedObj, SchedulableField** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertSchedulableFieldToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A null pointer gives null. Otherwise a ScheduleField wrapper is made that does not own the
    /// native object.
    /// </summary>
    internal static unsafe void ConvertNativeToScheduleField2(ScheduleField* nativeObj, ref Autodesk.Revit.DB.ScheduleField managedObj)
    {
        managedObj = nativeObj == null ? null : new Autodesk.Revit.DB.ScheduleField(nativeObj, false);
    }

    /// <summary>
    /// Passes managedObj without ref, which selects the by-value overload of the same name.
    /// </summary>
    internal static unsafe void ConvertScheduleSortGroupFieldToNative(ref Autodesk.Revit.DB.ScheduleSortGroupField managedObj, ScheduleSortGroupField** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertScheduleSortGroupFieldToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Hands the conversion to eslf.
    /// </summary>
    internal static unsafe void ConvertNativeToScheduleSortGroupField(ScheduleSortGroupField* nativeObj, ref Autodesk.Revit.DB.ScheduleSortGroupField managedObj)
    {
        eslf(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Passes managedObj without ref, which selects the by-value overload of the same name.
    /// </summary>
    internal static unsafe void ConvertScheduleFilterToNative(ref Autodesk.Revit.DB.ScheduleFilter managedObj, ScheduleFilter** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertScheduleFilterToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Hands the conversion to esla, which fills managedObj through the ref parameter.
    /// </summary>
    internal static unsafe void ConvertNativeToScheduleFilter(ScheduleFilter* nativeObj, ref Autodesk.Revit.DB.ScheduleFilter managedObj)
    {
        esla(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertScheduleSortOrderToNative(ref Autodesk.Revit.DB.ScheduleSortOrder managedObj, ScheduleSortOrder.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = (ScheduleSortOrder.Enum)managedObj;
    }

    /// <summary>
    /// Plain cast from the native sort order to the managed one, keeping the numeric value
    /// unchanged.
    /// </summary>
    internal static unsafe void ConvertNativeToScheduleSortOrder(ScheduleSortOrder.Enum* nativeObj, ref Autodesk.Revit.DB.ScheduleSortOrder managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ScheduleSortOrder)(*nativeObj);
    }

    #endregion
}

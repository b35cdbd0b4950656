/*
 * Bridges native objects and managed wrapper types through small static helpers in one partial
 * class. Creator functions wrap a native pointer in a new managed object and pass an ownership
 * flag straight to its constructor. Marshal and unmarshal helpers copy enums as raw 32-bit
 * integers, or hand objects to separate converter routines. Slot helpers treat the first 8 bytes
 * of a native block as a held pointer and can zero it, read it, detach it (read, then clear),
 * release its target or test it for null. Link helpers store and read targets through a ProxyLink,
 * and deleting helpers free the block itself only when bit 0 of their flags is set.
 */
using System;
using System.Runtime.InteropServices;

unsafe internal partial class Module1 {
    /// <summary>
    /// Creators return object rather than the concrete wrapper type, so every creator shares one
    /// signature shape. The owned flag arrives as a one-byte boolean and is forwarded unchanged to
    /// the wrapper constructor.
    /// </summary>
    internal static object PointLoad_PointLoad_Creator(PointLoad *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.Structure.PointLoad(pNativeObj, owned); }
    internal static object PointLoadType_PointLoadType_Creator(PointLoadType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.Structure.PointLoadType(pNativeObj, owned); }
    internal static object PointLocationOnCurve_PointLocationOnCurve_Creator(PointLocationOnCurve *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.PointLocationOnCurve(pNativeObj, owned); }
    internal static object Polyloop_Polyloop_Creator(Polyloop *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.Analysis.Polyloop(pNativeObj, owned); }
    /// <summary>
    /// Deleting-destructor shape: fdtn always runs on e first, and only then is the memory freed,
    /// and only when bit 0 of flags is set. With flags = 1 the object is cleaned up and freed. With
    /// flags = 0 or 2 it is cleaned up only and the memory stays with the caller. e is returned in
    /// every case.
    /// </summary>
    internal static void* ReleasePolymeshTopology(PolymeshTopology *e, uint flags) { fdtn(e); if ((flags & 1) != 0) delete(e); return e; }
    internal static object PresetInitialColor_PresetInitialColor_Creator(PresetInitialColor *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.Lighting.PresetInitialColor(pNativeObj, owned); }
    internal static object PrimaryDesignOptionMemberFilter_PrimaryDesignOptionMemberFilter_Creator(PrimaryDesignOptionMemberFilter *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.PrimaryDesignOptionMemberFilter(pNativeObj, owned); }
    internal static object PrimarySizeCriterion_PrimarySizeCriterion_Creator(PrimarySizeCriterion *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.PrimarySizeCriterion(pNativeObj, owned); }
    /// <summary>
    /// The native and managed names differ here: a native PrintSettings becomes a managed
    /// PrintSetting. This function alone defines that pairing, as do the similar mismatched pairs
    /// below (ProfileRoof to FootPrintRoof, ProjectPhase to Phase, ProjectRevision to Revision,
    /// Property to PropertyLine).
    /// </summary>
    internal static object PrintSetting_PrintSettings_Creator(PrintSettings *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.PrintSetting(pNativeObj, owned); }
    internal static object FootPrintRoof_ProfileRoof_Creator(ProfileRoof *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.FootPrintRoof(pNativeObj, owned); }
    internal static object ProgressChangedEventArgs_ProgressChangedEventArgs_Creator(ProgressChangedEventArgs *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.Events.ProgressChangedEventArgs(pNativeObj, owned); }
    internal static object ProjectInfo_ProjectInfo_Creator(ProjectInfo *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.ProjectInfo(pNativeObj, owned); }
    internal static object Phase_ProjectPhase_Creator(ProjectPhase *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.Phase(pNativeObj, owned); }
    internal static object Revision_ProjectRevision_Creator(ProjectRevision *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.Revision(pNativeObj, owned); }
    /// <summary>
    /// A non-null managed asset writes its own native pointer into *nativeObj. A null asset throws
    /// ArgumentNullException, naming convParam.ArgName, only when convParam is present and its
    /// Option is not NullAllowed. Otherwise, including when convParam itself is null, *nativeObj is
    /// set to null. nativeObj must point at writable storage in every branch.
    /// </summary>
    internal static void MarshalStructuralAssetToNative(Autodesk.Revit.DB.StructuralAsset managedObj, StructuralAsset **nativeObj, ManagedToNativeParameter convParam) { if (managedObj != null) { *nativeObj = managedObj.getNativeObjectAsStructuralAsset(); } else { if (convParam != null && convParam.Option != ManagedToNativeOption.NullAllowed) { throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIStructuralAssetTypeConverter.h", 81, "APIStructuralAssetTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString()); } else { *nativeObj = null; } } }
    /// <summary>
    /// The null rules match the structural-asset marshaller above. Only the asset type and the
    /// native accessor differ.
    /// </summary>
    internal static void MarshalThermalAssetToNative(Autodesk.Revit.DB.ThermalAsset managedObj, ThermalAsset **nativeObj, ManagedToNativeParameter convParam) { if (managedObj != null) { *nativeObj = managedObj.getNativeObjectAsThermalAsset(); } else { if (convParam != null && convParam.Option != ManagedToNativeOption.NullAllowed) { throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIThermalAssetTypeConverter.h", 81, "APIThermalAssetTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString()); } else { *nativeObj = null; } } }
    internal static object PropertySetElement_PropertySetElement_Creator(PropertySetElement *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.PropertySetElement(pNativeObj, owned); }
    internal static object PropertySetLibrary_PropertySetLibrary_Creator(PropertySetLibrary *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.PropertySetLibrary(pNativeObj, owned); }
    internal static object PropertyLine_Property_Creator(Property *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) { return new Autodesk.Revit.DB.PropertyLine(pNativeObj, owned); }
    /// <summary>
    /// Writes 8 zero bytes at the start of e, whatever the declared size of the handle type, and
    /// returns e so the call can be chained. Any bytes past the first 8 are left as they were.
    /// </summary>
    internal static Native.AzimuthHandle* ZeroAzimuthHandle(Native.AzimuthHandle* e) { *(ulong *)e = 0; return e; }
    internal static NativeBlock1210* ZeroBoundsHandle(NativeBlock1210* e) { *(ulong *)e = 0; return e; }
    internal static NativeRef* ZeroSurfaceHandle(NativeRef* e) { *(ulong *)e = 0; return e; }
    /// <summary>
    /// Detach reads the held pointer, clears the slot and returns the old value, so the caller now
    /// holds the pointer. After this, the slot release helpers for LongRecord22 find zero and
    /// destroy nothing, and IsConnectorDataNull reports true.
    /// </summary>
    internal static PipeFittingAndAccessoryConnectorData* DetachPipeConnectorData(LongRecord22* e) { ulong held = *(ulong *)e; *(ulong *)e = 0; return (PipeFittingAndAccessoryConnectorData*)held; }
    /// <summary>
    /// Destroys the held target with ffca and then delete, but only when the slot is non-zero. The
    /// slot itself is not cleared, so it still holds the old address afterwards.
    /// </summary>
    internal static void ReleasePipeAccessoryDataRef(LongRecord23* e) { PipeFittingAndAccessoryData* held = *(PipeFittingAndAccessoryData**)e; if (held != null) { ffca(held); delete(held); } }
    internal static PipeFittingAndAccessoryData* DetachPipeAccessoryData(LongRecord23* e) { ulong held = *(ulong *)e; *(ulong *)e = 0; return (PipeFittingAndAccessoryData*)held; }
    /// <summary>
    /// Applies the same release steps as the LongRecord23 helper, reading the first 8 bytes of a
    /// different holder type as the same pointer kind.
    /// </summary>
    internal static void ReleasePipeAccessoryDataHolder(QuillonBlock* e) { PipeFittingAndAccessoryData* held = *(PipeFittingAndAccessoryData**)e; if (held != null) { ffca(held); delete(held); } }
    internal static Native.CpnHandle* ZeroCpnHandle(Native.CpnHandle* e) { *(ulong *)e = 0; return e; }
    /// <summary>
    /// Hands the whole handle to epur; no null test is made at this level.
    /// </summary>
    internal static void DisposeCyiHandle(Native.Layouts.CyiHandle* e) { epur(e); }
    /// <summary>
    /// Stores p as the first 8 bytes of e, overwriting any pointer already there without releasing
    /// it, and returns e.
    /// </summary>
    internal static LongRecord29* SetPointCloudColorSettingsRef(LongRecord29* e, PointCloudColorSettings* p) { *(ulong *)e = (ulong)p; return e; }
    /// <summary>
    /// Unlike the pipe-data releasers, the target is torn down with the ffiq and ffdu pair instead
    /// of delete. Nothing happens when the slot is zero.
    /// </summary>
    internal static void ReleasePointCloudColorSettingsRef(LongRecord29* e) { PointCloudColorSettings* held = *(PointCloudColorSettings**)e; if (held != null) { ffiq(held); ffdu(held); } }
    internal static PointCloudColorSettings* DetachPointCloudColorSettings(LongRecord29* e) { ulong held = *(ulong *)e; *(ulong *)e = 0; return (PointCloudColorSettings*)held; }
    /// <summary>
    /// Get reads the slot without clearing it, so the slot keeps the pointer and any later release
    /// will still act on it. The Detach helper below it reads and clears instead.
    /// </summary>
    internal static PointCloudFilter* GetPointCloudFilterRef(LongRecord30* e) { return (PointCloudFilter*)*(ulong *)e; }
    internal static PointCloudFilter* DetachPointCloudFilter(LongRecord30* e) { ulong held = *(ulong *)e; *(ulong *)e = 0; return (PointCloudFilter*)held; }
    internal static GiwHandle* ZeroGiwHandle(GiwHandle* e) { *(ulong *)e = 0; return e; }
    internal static PointCollection* DetachPointCollection(LongRecord35* e) { ulong held = *(ulong *)e; *(ulong *)e = 0; return (PointCollection*)held; }
    internal static void ReleasePointCloudOverrideRef(LongRecord32* e) { PointCloudOverrideSettings* held = *(PointCloudOverrideSettings**)e; if (held != null) { ffim(held); ffdy(held); } }
    internal static PointCloudOverrideSettings* DetachPointCloudOverrideSettings(LongRecord32* e) { ulong held = *(ulong *)e; *(ulong *)e = 0; return (PointCloudOverrideSettings*)held; }
    internal static void ReleasePointCloudOverrideHolder(UplandBlock* e) { PointCloudOverrideSettings* held = *(PointCloudOverrideSettings**)e; if (held != null) { ffim(held); ffdy(held); } }
    /// <summary>
    /// Get and Detach for structural assets follow the same read versus read-and-clear split as the
    /// point-cloud filter helpers.
    /// </summary>
    internal static StructuralAsset* GetStructuralAssetRef(NativeBlock0214* e) { return (StructuralAsset*)*(ulong *)e; }
    internal static StructuralAsset* DetachStructuralAsset(NativeBlock0214* e) { ulong held = *(ulong *)e; *(ulong *)e = 0; return (StructuralAsset*)held; }
    internal static ThermalAsset* GetThermalAssetRef(NativeBlock0744* e) { return (ThermalAsset*)*(ulong *)e; }
    internal static ThermalAsset* DetachThermalAsset(NativeBlock0744* e) { ulong held = *(ulong *)e; *(ulong *)e = 0; return (ThermalAsset*)held; }
    /// <summary>
    /// The cleanup call ffeq matches the one DeleteStructuralAsset uses, so a holder release and a
    /// direct delete tear the asset down the same way.
    /// </summary>
    internal static void ReleaseStructuralAssetHolder(MullionBlock* e) { StructuralAsset* held = *(StructuralAsset**)e; if (held != null) { ffeq(held); delete(held); } }
    internal static void ReleaseThermalAssetHolder(ReredosBlock* e) { ThermalAsset* held = *(ThermalAsset**)e; if (held != null) { ffer(held); delete(held); } }
    /// <summary>
    /// Same flags rule as the other deleting helpers. The cleanup step receives the handle
    /// reinterpreted as the layout type that cqrh expects.
    /// </summary>
    internal static void* DeleteFuHandle(Native.FuHandle* e, uint flags) { cqrh((Native.Layouts.ha *)e); if ((flags & 1) != 0) delete(e); return e; }
    /// <summary>
    /// When bit 0 is set, the memory is freed with ffdr rather than delete, so this type is
    /// released through its own routine.
    /// </summary>
    internal static void* DeleteRbsSize(RbsSize* e, uint flags) { ewrt(e); if ((flags & 1) != 0) ffdr(e); return e; }
    /// <summary>
    /// The structural and thermal deleters pair ffeq and ffer with delete in the same order as
    /// their holder releasers.
    /// </summary>
    internal static void* DeleteStructuralAsset(StructuralAsset* e, uint flags) { ffeq(e); if ((flags & 1) != 0) delete(e); return e; }
    internal static void* DeleteThermalAsset(ThermalAsset* e, uint flags) { ffer(e); if ((flags & 1) != 0) delete(e); return e; }
    internal static Native.CpoHandle* ZeroCpoHandle(Native.CpoHandle* e) { *(ulong *)e = 0; return e; }
    internal static AocHandle* ZeroAocHandle(AocHandle* e) { *(ulong *)e = 0; return e; }
    /// <summary>
    /// Reads the first 8 bytes of e as a base address and adds n * 8, so the entries are 8 bytes
    /// apart. The multiply is done in 64-bit arithmetic (8L), so a large n does not overflow int.
    /// For example, a base of 0x1000 with n = 3 gives 0x1018, and a negative n steps backwards.
    /// There is no bounds check on n.
    /// </summary>
    internal static AocEntryHandle* OffsetAocEntry(AocHandle* e, int n) { return (AocEntryHandle*)(n * 8L + *(long *)e); }
    /// <summary>
    /// Link setter shape: a non-null ptr is first passed through evbu as a ReferenceableClass, and
    /// the result is stored with evbv into e viewed as a ProxyLink. A null ptr stores null
    /// directly, skipping evbu. Each Set…Link below follows this shape for its own block and target
    /// type.
    /// </summary>
    internal static NativeBlock0403* SetParameterFilterRuleFactoryLink(NativeBlock0403* e, ParameterFilterRuleFactory* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    /// <summary>
    /// Link getter shape: reads the current target through evbq and casts it back to the concrete
    /// type. It returns whatever was last stored, including null.
    /// </summary>
    internal static ParameterFilterRuleFactory* GetParameterFilterRuleFactoryLink(NativeBlock0403* e) { return (ParameterFilterRuleFactory *)evbq((ProxyLink *)e); }
    internal static NativeBlock0433* SetPerformanceAdviserLink(NativeBlock0433* e, PerformanceAdviser* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    internal static PerformanceAdviser* GetPerformanceAdviserLink(NativeBlock0433* e) { return (PerformanceAdviser *)evbq((ProxyLink *)e); }
    internal static NativeBlock0163* SetPerformanceAdviserRuleLink(NativeBlock0163* e, IPerformanceAdviserRule* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    internal static IPerformanceAdviserRule* GetPerformanceAdviserRuleLink(NativeBlock0163* e) { return (IPerformanceAdviserRule *)evbq((ProxyLink *)e); }
    internal static void SkipBuffer(ulong count, void* buffer) {  }
    internal static NativeBlock0444* SetPipeConnectorDataLink(NativeBlock0444* e, PipeFittingAndAccessoryConnectorData* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    internal static PipeFittingAndAccessoryConnectorData* GetPipeConnectorDataLink(NativeBlock0444* e) { return (PipeFittingAndAccessoryConnectorData *)evbq((ProxyLink *)e); }
    internal static NativeBlock0453* SetPipeAccessoryDataLink(NativeBlock0453* e, PipeFittingAndAccessoryData* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    internal static PipeFittingAndAccessoryData* GetPipeAccessoryDataLink(NativeBlock0453* e) { return (PipeFittingAndAccessoryData *)evbq((ProxyLink *)e); }
    internal static NativeBlock0473* SetPipePressureDropItemLink(NativeBlock0473* e, PipeFittingAndAccessoryPressureDropItem* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    internal static PipeFittingAndAccessoryPressureDropItem* GetPipePressureDropItemLink(NativeBlock0473* e) { return (PipeFittingAndAccessoryPressureDropItem *)evbq((ProxyLink *)e); }
    internal static NativeBlock0464* SetPipePressureDropDataLink(NativeBlock0464* e, PipeFittingAndAccessoryPressureDropData* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    internal static PipeFittingAndAccessoryPressureDropData* GetPipePressureDropDataLink(NativeBlock0464* e) { return (PipeFittingAndAccessoryPressureDropData *)evbq((ProxyLink *)e); }
    internal static NativeBlock0483* SetPipePlumbingFlowLink(NativeBlock0483* e, PipePlumbingFixtureFlowData* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    internal static PipePlumbingFixtureFlowData* GetPipePlumbingFlowLink(NativeBlock0483* e) { return (PipePlumbingFixtureFlowData *)evbq((ProxyLink *)e); }
    internal static NativeBlock0493* SetPipePressureLink(NativeBlock0493* e, PipePressureDropData* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    internal static PipePressureDropData* GetPipePressureLink(NativeBlock0493* e) { return (PipePressureDropData *)evbq((ProxyLink *)e); }
    internal static NativeBlock0523* SetPointCloudOverridesLink(NativeBlock0523* e, PointCloudOverrides* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    internal static PointCloudOverrides* GetPointCloudOverridesLink(NativeBlock0523* e) { return (PointCloudOverrides *)evbq((ProxyLink *)e); }
    internal static NativeBlock0572* SetPolymeshLink(NativeBlock0572* e, PolymeshTopology* ptr) { ReferenceableClass* target = ptr != null?evbu((ReferenceableClass *)ptr):null; evbv((ProxyLink *)e, target); return e; }
    internal static PolymeshTopology* GetPolymeshLink(NativeBlock0572* e) { return (PolymeshTopology *)evbq((ProxyLink *)e); }
    /// <summary>
    /// Releases the link through ReleaseProxyLink first, then frees the block itself only when bit
    /// 0 of flags is set. This is the same flags rule as the other deleting helpers.
    /// </summary>
    internal static void* ReleaseParameterFilterLink(NativeBlock0403* e, uint flags) { ReleaseProxyLink((ProxyLink *)e); if ((flags & 1) != 0) delete(e); return e; }
    internal static void* ReleasePerformanceAdviserLink(NativeBlock0433* e, uint flags) { ReleaseProxyLink((ProxyLink *)e); if ((flags & 1) != 0) delete(e); return e; }
    internal static void* ReleasePipeConnectorDataLink(NativeBlock0444* e, uint flags) { ReleaseProxyLink((ProxyLink *)e); if ((flags & 1) != 0) delete(e); return e; }
    internal static void* ReleasePipeAccessoryDataLink(NativeBlock0453* e, uint flags) { ReleaseProxyLink((ProxyLink *)e); if ((flags & 1) != 0) delete(e); return e; }
    internal static void* ReleaseNmsLink(NativeBlock0753* e, uint flags) { ReleaseProxyLink((ProxyLink *)e); if ((flags & 1) != 0) delete(e); return e; }
    internal static void* ReleaseNmtLink(NativeBlock0743* e, uint flags) { ReleaseProxyLink((ProxyLink *)e); if ((flags & 1) != 0) delete(e); return e; }
    internal static void* ReleaseNmuLink(NativeBlock0853* e, uint flags) { ReleaseProxyLink((ProxyLink *)e); if ((flags & 1) != 0) delete(e); return e; }
    internal static void* ReleaseNmvLink(NativeBlock0984* e, uint flags) { ReleaseProxyLink((ProxyLink *)e); if ((flags & 1) != 0) delete(e); return e; }
    /// <summary>
    /// First destroys the held connector data (ffbz, then delete) if the slot is non-zero. Then,
    /// separately, it frees the LongRecord22 block itself when bit 0 of flags is set. Connector
    /// data uses ffbz, while accessory data uses ffca.
    /// </summary>
    internal static void* ReleasePipeConnectorDataHandle(LongRecord22* e, uint flags) { PipeFittingAndAccessoryConnectorData* held = *(PipeFittingAndAccessoryConnectorData**)e; if (held != null) { ffbz(held); delete(held); } if ((flags & 1) != 0) delete(e); return e; }
    /// <summary>
    /// Unlink runs the same ReleaseProxyLink step as the matching Release…Link helper, but never
    /// frees the block's own memory.
    /// </summary>
    internal static void UnlinkParameterFilterLink(NativeBlock0403* e) { ReleaseProxyLink((ProxyLink *)e); }
    internal static void UnlinkPerformanceAdviserLink(NativeBlock0433* e) { ReleaseProxyLink((ProxyLink *)e); }
    internal static void UnlinkPipeConnectorDataLink(NativeBlock0444* e) { ReleaseProxyLink((ProxyLink *)e); }
    internal static void UnlinkPipeAccessoryDataLink(NativeBlock0453* e) { ReleaseProxyLink((ProxyLink *)e); }
    internal static void UnlinkNmsLink(NativeBlock0753* e) { ReleaseProxyLink((ProxyLink *)e); }
    internal static void UnlinkNmtLink(NativeBlock0743* e) { ReleaseProxyLink((ProxyLink *)e); }
    internal static void UnlinkNmuLink(NativeBlock0853* e) { ReleaseProxyLink((ProxyLink *)e); }
    internal static void UnlinkNmvLink(NativeBlock0984* e) { ReleaseProxyLink((ProxyLink *)e); }
    /// <summary>
    /// Frees only the pointee, exactly as the first half of ReleasePipeConnectorDataHandle does.
    /// The LongRecord22 block is left in place and its slot still holds the old address.
    /// </summary>
    internal static void ReleasePipeConnectorDataOnly(LongRecord22* e) { PipeFittingAndAccessoryConnectorData* held = *(PipeFittingAndAccessoryConnectorData**)e; if (held != null) { ffbz(held); delete(held); } }
    internal static Native.Layouts.CyiHandle* ZeroCyiHandle(Native.Layouts.CyiHandle* e) { *(ulong *)e = 0; return e; }
    /// <summary>
    /// True when the first 8 bytes of the handle are non-zero, so a handle just passed through
    /// ZeroCyiHandle reports false. The result crosses as a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCyiHandleSet(Native.Layouts.CyiHandle* e) { return ((*(ulong *)e == 0?0:1)) != 0; }
    /// <summary>
    /// Returns the base address stored in the slot itself, which is the same value OffsetAocEntry
    /// gives for n = 0.
    /// </summary>
    internal static AocEntryHandle* GetAocEntry(AocHandle* e) { return (AocEntryHandle*)*(ulong *)e; }
    internal static void SkipCountedBuffer(ulong count, void* buffer) {  }
    internal static Native.DwcHandle* PassThroughDwc(Native.DwcHandle* e) { return e; }
    internal static void ReleaseDwcHandle(Native.DwcHandle* e) {  }
    /// <summary>
    /// Only p is forwarded to evcl; the handle and the third argument do not take part.
    /// </summary>
    internal static void EmitDwcBuffer(Native.DwcHandle* e, void* p, uint unused) { evcl(p); }
    internal static void IgnoreCountedBuffer(ulong count, void* buffer) {  }
    /// <summary>
    /// Enum unmarshal shape: reads 4 bytes as int and casts them to the managed enum, so values
    /// pass through by number. A native value with no matching managed member still yields an enum
    /// holding that number, since no range check is made.
    /// </summary>
    internal static void UnmarshalPanelScheduleType(PanelScheduleType.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.PanelScheduleType managedObj) { managedObj = (Autodesk.Revit.DB.Electrical.PanelScheduleType)(*(int *)nativeObj); }
    internal static void UnmarshalPanelConfiguration(PanelConfiguration.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.PanelConfiguration managedObj) { managedObj = (Autodesk.Revit.DB.Electrical.PanelConfiguration)(*(int *)nativeObj); }
    internal static void UnmarshalPanelSchedulePhaseLoadType(PanelSchedulePhaseLoadType.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.PanelSchedulePhaseLoadType managedObj) { managedObj = (Autodesk.Revit.DB.Electrical.PanelSchedulePhaseLoadType)(*(int *)nativeObj); }
    /// <summary>
    /// Enum marshal shape: writes the managed value's int as 4 bytes at nativeObj. convParam is
    /// accepted but never read, so no null or range rule applies here.
    /// </summary>
    internal static void MarshalSectionType(ref Autodesk.Revit.DB.SectionType managedObj, SectionType.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
    internal static void MarshalPanelSchedulePhaseLoadType(ref Autodesk.Revit.DB.Electrical.PanelSchedulePhaseLoadType managedObj, PanelSchedulePhaseLoadType.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
    internal static void MarshalPanelScheduleType(ref Autodesk.Revit.DB.Electrical.PanelScheduleType managedObj, PanelScheduleType.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
    internal static void MarshalPanelConfiguration(ref Autodesk.Revit.DB.Electrical.PanelConfiguration managedObj, PanelConfiguration.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
    /// <summary>
    /// Object marshallers like this one delegate all three arguments to a converter routine (here
    /// epmy). Null handling and the conversion itself are decided there, not in this wrapper.
    /// </summary>
    internal static void MarshalPanelScheduleTemplate(ref Autodesk.Revit.DB.Electrical.PanelScheduleTemplate managedObj, PanelScheduleTemplate** nativeObj, ManagedToNativeParameter convParam) { epmy(managedObj, nativeObj, convParam); }
    internal static void MarshalPanelScheduleData(ref Autodesk.Revit.DB.Electrical.PanelScheduleData managedObj, PanelScheduleData** nativeObj, ManagedToNativeParameter convParam) { epmo(managedObj, nativeObj, convParam); }
    internal static void MarshalPart(ref Autodesk.Revit.DB.Part managedObj, DPart** nativeObj, ManagedToNativeParameter convParam) { epnv(managedObj, nativeObj, convParam); }
    internal static void MarshalPartMaker(ref Autodesk.Revit.DB.PartMaker managedObj, PartMaker** nativeObj, ManagedToNativeParameter convParam) { epns(managedObj, nativeObj, convParam); }
    internal static void MarshalPathReinforcement(ref Autodesk.Revit.DB.Structure.PathReinforcement managedObj, PathReinforcement** nativeObj, ManagedToNativeParameter convParam) { epog(managedObj, nativeObj, convParam); }
    internal static void MarshalArrayAnchorMember(ref Autodesk.Revit.DB.ArrayAnchorMember managedObj, ArrayAnchorMember.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
    /// <summary>
    /// A null native pointer gives a null managed reference. Otherwise a new wrapper is built with
    /// owned set to false, unlike the creators, which forward their caller's flag.
    /// </summary>
    internal static void UnmarshalPerformanceAdviser(PerformanceAdviser* nativeObj, ref Autodesk.Revit.DB.PerformanceAdviser managedObj) { if (nativeObj == null) managedObj = null; else managedObj = new Autodesk.Revit.DB.PerformanceAdviser(nativeObj, false); }
    internal static void MarshalPerformanceAdviserRuleId(ref Autodesk.Revit.DB.PerformanceAdviserRuleId managedObj, PerformanceAdviserRuleId* nativeObj, ManagedToNativeParameter convParam) { epot(managedObj, nativeObj, convParam); }
    /// <summary>
    /// Delegates to epos, which fills managedObj by reference.
    /// </summary>
    internal static void UnmarshalPerformanceAdviserRuleId(PerformanceAdviserRuleId* nativeObj, ref Autodesk.Revit.DB.PerformanceAdviserRuleId managedObj) { epos(nativeObj, ref managedObj); }
    internal static void UnmarshalPhaseStatusPresentation(PhaseStatusPresentation.Enum* nativeObj, ref Autodesk.Revit.DB.PhaseStatusPresentation managedObj) { managedObj = (Autodesk.Revit.DB.PhaseStatusPresentation)(*(int *)nativeObj); }
    internal static void MarshalPhaseStatusPresentation(ref Autodesk.Revit.DB.PhaseStatusPresentation managedObj, PhaseStatusPresentation.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
    internal static void MarshalPhotometricWebLightDistribution(ref Autodesk.Revit.DB.Lighting.PhotometricWebLightDistribution managedObj, PhotometricWebLightDistribution** nativeObj, ManagedToNativeParameter convParam) { eppm(managedObj, nativeObj, convParam); }
    /// <summary>
    /// True when the slot's first 8 bytes are zero, for example after DetachPipeConnectorData has
    /// run. The second argument is ignored and the result crosses as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsConnectorDataNull(LongRecord22* x, void* unused) { return (((*(ulong *)x == 0?1:0)) != 0); }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAccessoryDataNull(LongRecord23* x, void* unused) { return (((*(ulong *)x == 0?1:0)) != 0); }
    internal static void UnmarshalPipeFlowConfigurationType(PipeFlowConfigurationType.Enum* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFlowConfigurationType managedObj) { managedObj = (Autodesk.Revit.DB.Plumbing.PipeFlowConfigurationType)(*(int *)nativeObj); }
    internal static void UnmarshalFlowConversionMode(FlowConversionMode.Enum* nativeObj, ref Autodesk.Revit.DB.Plumbing.FlowConversionMode managedObj) { managedObj = (Autodesk.Revit.DB.Plumbing.FlowConversionMode)(*(int *)nativeObj); }
    internal static void UnmarshalPipeFlowState(PipeFlowState.Enum* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFlowState managedObj) { managedObj = (Autodesk.Revit.DB.Plumbing.PipeFlowState)(*(int *)nativeObj); }
    internal static void MarshalPipeFlowState(ref Autodesk.Revit.DB.Plumbing.PipeFlowState managedObj, PipeFlowState.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
    internal static void MarshalPlanViewPlane(ref Autodesk.Revit.DB.PlanViewPlane managedObj, PlanViewPlane.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
    /// <summary>
    /// Follows the same zero-slot test as the pipe-data checks, applied to the point-cloud filter
    /// slot that GetPointCloudFilterRef and DetachPointCloudFilter read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPointCloudFilterNull(LongRecord30* x, void* unused) { return (((*(ulong *)x == 0?1:0)) != 0); }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPointCollectionNull(LongRecord35* x, void* unused) { return (((*(ulong *)x == 0?1:0)) != 0); }
    internal static void UnmarshalSelectionFilterAction(SelectionFilterAction.Enum* nativeObj, ref Autodesk.Revit.DB.SelectionFilterAction managedObj) { managedObj = (Autodesk.Revit.DB.SelectionFilterAction)(*(int *)nativeObj); }
    internal static void MarshalSelectionFilterAction(ref Autodesk.Revit.DB.SelectionFilterAction managedObj, SelectionFilterAction.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
    /// <summary>
    /// Reports true after DetachPointCloudOverrideSettings has cleared the slot. In that case, the
    /// override releasers above do nothing for this slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPointCloudOverrideSettingsNull(LongRecord32* x, void* unused) { return (((*(ulong *)x == 0?1:0)) != 0); }
    /// <summary>
    /// Copies the mode as a raw int with no validation, the inverse of UnmarshalPointCloudColorMode
    /// below.
    /// </summary>
    internal static void MarshalPointCloudColorMode(ref Autodesk.Revit.DB.PointCloudColorMode managedObj, PointCloudColorMode.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
    internal static void MarshalPointCloudColorSettings(ref Autodesk.Revit.DB.PointClouds.PointCloudColorSettings managedObj, PointCloudColorSettings** nativeObj, ManagedToNativeParameter convParam) { epqh(managedObj, nativeObj, convParam); }
    internal static void MarshalPointCloudOverrideSettings(ref Autodesk.Revit.DB.PointClouds.PointCloudOverrideSettings managedObj, PointCloudOverrideSettings** nativeObj, ManagedToNativeParameter convParam) { epqr(managedObj, nativeObj, convParam); }
    internal static void UnmarshalPointCloudColorMode(PointCloudColorMode.Enum* nativeObj, ref Autodesk.Revit.DB.PointCloudColorMode managedObj) { managedObj = (Autodesk.Revit.DB.PointCloudColorMode)(*(int *)nativeObj); }
    /// <summary>
    /// Color settings unmarshal through the converter epqg by reference, while the color mode next
    /// to it is copied as a plain int.
    /// </summary>
    internal static void UnmarshalPointCloudColorSettings(PointCloudColorSettings* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCloudColorSettings managedObj) { epqg(nativeObj, ref managedObj); }
    internal static void MarshalPointCloudOverrides(ref Autodesk.Revit.DB.PointClouds.PointCloudOverrides managedObj, PointCloudOverrides** nativeObj, ManagedToNativeParameter convParam) { epqs(managedObj, nativeObj, convParam); }
    internal static void UnmarshalPointCloudFoundStatus(PointCloudFoundStatus.Enum* nativeObj, ref Autodesk.Revit.DB.PointCloudFoundStatus managedObj) { managedObj = (Autodesk.Revit.DB.PointCloudFoundStatus)(*(int *)nativeObj); }
    /// <summary>
    /// A light shape is marshalled as an object through the converter eprc into a
    /// pointer-to-pointer, not copied as an int like the enum values around it.
    /// </summary>
    internal static void MarshalPointLightShape(ref Autodesk.Revit.DB.Lighting.PointLightShape managedObj, PointLightShape** nativeObj, ManagedToNativeParameter convParam) { eprc(managedObj, nativeObj, convParam); }
    /// <summary>
    /// Writes the measurement type's int value directly. convParam is ignored, as in every enum
    /// marshaller in this class.
    /// </summary>
    internal static void MarshalPointOnCurveMeasurementType(ref Autodesk.Revit.DB.PointOnCurveMeasurementType managedObj, PointOnCurveMeasurementType.Enum* nativeObj, ManagedToNativeParameter convParam) { *(int *)nativeObj = (int)managedObj; }
}

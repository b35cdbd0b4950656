/*
 * Converts values between native storage and Revit managed API objects, and supplies small
 * pointer, copy, swap and iterator helpers for native containers. Enum conversions reinterpret the
 * native storage as a 32-bit int and cast it in either direction. Reference-class, interface and
 * guid conversions forward to NativeTo* or ManagedToNative* helpers, passing the ref target or the
 * conversion parameter through. Owner-tagged unmarshal methods read the slot's first 64-bit word,
 * map zero to null, and are fed by the Transfer* methods, which move that word out of one slot and
 * zero it. InitializeCopy* methods zero a destination's first word before calling a copy routine,
 * while AssignCopy* methods call the same routine directly.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Reads exactly four bytes at nativeObj as an int and casts it, with no range check, so an int
    /// that matches no named member still becomes a managed value. For example, native storage
    /// holding 3 yields the managed value whose underlying int is 3. nativeObj must point at
    /// readable storage, and the tag is never read.
    /// </summary>
    internal static unsafe void UnmarshalEnergyAnalysisDetailModelTier(EnergyAnalysisDetailModelTier.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModelTier managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModelTier)(*(int*)nativeObj);

    /// <summary>
    /// The inverse of the unmarshal above: only the first four bytes at nativeObj are written, and
    /// convParam and tag are ignored. A value produced by the unmarshal method and passed back here
    /// writes the same int it came from.
    /// </summary>
    internal static unsafe void MarshalEnergyAnalysisDetailModelTier(ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModelTier managedObj, EnergyAnalysisDetailModelTier.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    /// <summary>
    /// managedObj is taken by ref but is not reassigned here. The helper receives a
    /// pointer-to-pointer slot and the caller's convParam unchanged.
    /// </summary>
    internal static unsafe void MarshalEnergyAnalysisDetailModelOptions(ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModelOptions managedObj, EnergyAnalysisDetailModelOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag) => ManagedToNativeEnergyAnalysisDetailModelOptions(managedObj, nativeObj, convParam);

    internal static unsafe void MarshalEnergyAnalysisDetailModel(ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModel managedObj, EnergyAnalysisDetailModel** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag) => ManagedToNativeEnergyAnalysisDetailModel(managedObj, nativeObj, convParam);

    /// <summary>
    /// Follows the same four-byte reinterpretation as the tier conversion. This enum and the
    /// opening-type and surface-type enums that follow have no marshal counterpart in this class,
    /// so they only travel from native to managed here.
    /// </summary>
    internal static unsafe void UnmarshalGbXmlOpeningType(gbXMLOpeningType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLOpeningType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.gbXMLOpeningType)(*(int*)nativeObj);

    internal static unsafe void UnmarshalEnergyAnalysisOpeningType(EnergyAnalysisOpeningType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.EnergyAnalysisOpeningType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.EnergyAnalysisOpeningType)(*(int*)nativeObj);

    internal static unsafe void UnmarshalGbXmlSurfaceType(gbXMLSurfaceType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLSurfaceType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.gbXMLSurfaceType)(*(int*)nativeObj);

    internal static unsafe void UnmarshalEnergyAnalysisSurfaceType(EnergyAnalysisSurfaceType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.EnergyAnalysisSurfaceType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.EnergyAnalysisSurfaceType)(*(int*)nativeObj);

    /// <summary>
    /// Pairs with the marshal method below, so an export-complexity value can cross the boundary in
    /// both directions using the same int.
    /// </summary>
    internal static unsafe void UnmarshalGbXmlExportComplexity(gbXMLExportComplexity.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLExportComplexity managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.gbXMLExportComplexity)(*(int*)nativeObj);

    internal static unsafe void MarshalGbXmlExportComplexity(ref Autodesk.Revit.DB.Analysis.gbXMLExportComplexity managedObj, gbXMLExportComplexity.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    /// <summary>
    /// Each remaining enum pair follows one rule: unmarshal is *(int*) read plus cast, and marshal
    /// is cast plus *(int*) write. This holds for the construction-class, report-type, schedule,
    /// HVAC, building-type, service-type and envelope enums.
    /// </summary>
    internal static unsafe void UnmarshalHvacLoadConstructionClass(HVACLoadConstructionClass.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.HVACLoadConstructionClass managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.HVACLoadConstructionClass)(*(int*)nativeObj);

    internal static unsafe void MarshalHvacLoadConstructionClass(ref Autodesk.Revit.DB.Analysis.HVACLoadConstructionClass managedObj, HVACLoadConstructionClass.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalHvacLoadLoadsReportType(HVACLoadLoadsReportType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.HVACLoadLoadsReportType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.HVACLoadLoadsReportType)(*(int*)nativeObj);

    internal static unsafe void MarshalHvacLoadLoadsReportType(ref Autodesk.Revit.DB.Analysis.HVACLoadLoadsReportType managedObj, HVACLoadLoadsReportType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalGbXmlBuildingOperatingSchedule(gbXMLBuildingOperatingSchedule.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLBuildingOperatingSchedule managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.gbXMLBuildingOperatingSchedule)(*(int*)nativeObj);

    internal static unsafe void MarshalGbXmlBuildingOperatingSchedule(ref Autodesk.Revit.DB.Analysis.gbXMLBuildingOperatingSchedule managedObj, gbXMLBuildingOperatingSchedule.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalGbXmlBuildingHvacSystem(gbXMLBuildingHVACSystem.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLBuildingHVACSystem managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.gbXMLBuildingHVACSystem)(*(int*)nativeObj);

    internal static unsafe void MarshalGbXmlBuildingHvacSystem(ref Autodesk.Revit.DB.Analysis.gbXMLBuildingHVACSystem managedObj, gbXMLBuildingHVACSystem.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalGbXmlBuildingType(gbXMLBuildingType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLBuildingType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.gbXMLBuildingType)(*(int*)nativeObj);

    internal static unsafe void MarshalGbXmlBuildingType(ref Autodesk.Revit.DB.Analysis.gbXMLBuildingType managedObj, gbXMLBuildingType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalGbXmlServiceType(gbXMLServiceType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLServiceType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.gbXMLServiceType)(*(int*)nativeObj);

    internal static unsafe void MarshalGbXmlServiceType(ref Autodesk.Revit.DB.Analysis.gbXMLServiceType managedObj, gbXMLServiceType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalGbXmlExportBuildingEnvelope(gbXMLExportBuildingEnvelope.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLExportBuildingEnvelope managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.Analysis.gbXMLExportBuildingEnvelope)(*(int*)nativeObj);

    internal static unsafe void MarshalGbXmlExportBuildingEnvelope(ref Autodesk.Revit.DB.Analysis.gbXMLExportBuildingEnvelope managedObj, gbXMLExportBuildingEnvelope.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    /// <summary>
    /// Iterator objects only come from native code here. The native pointer goes to the helper as
    /// is, and the helper sets managedObj through the ref.
    /// </summary>
    internal static unsafe void UnmarshalExportFontTableIterator(ExportFontTableIterator* nativeObj, ref Autodesk.Revit.DB.ExportFontTableIterator managedObj, _api_type_tag_refclass tag) => NativeToExportFontTableIterator(nativeObj, ref managedObj);

    /// <summary>
    /// Marshal is declared before unmarshal for this enum. Declaration order has no effect, because
    /// each method reads or writes only its own arguments.
    /// </summary>
    internal static unsafe void MarshalModifierType(ref Autodesk.Revit.DB.ModifierType managedObj, ModifierType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalModifierType(ModifierType.Enum* nativeObj, ref Autodesk.Revit.DB.ModifierType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.ModifierType)(*(int*)nativeObj);

    internal static unsafe void MarshalSpecialType(ref Autodesk.Revit.DB.SpecialType managedObj, SpecialType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalSpecialType(SpecialType.Enum* nativeObj, ref Autodesk.Revit.DB.SpecialType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.SpecialType)(*(int*)nativeObj);

    internal static unsafe void UnmarshalLayerCategoryType(LayerCategoryType.Enum* nativeObj, ref Autodesk.Revit.DB.LayerCategoryType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.LayerCategoryType)(*(int*)nativeObj);

    internal static unsafe void MarshalLayerCategoryType(ref Autodesk.Revit.DB.LayerCategoryType managedObj, LayerCategoryType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    /// <summary>
    /// Like the other refclass marshals, this passes a LayerModifier** slot to the helper rather
    /// than the storage itself.
    /// </summary>
    internal static unsafe void MarshalLayerModifier(ref Autodesk.Revit.DB.LayerModifier managedObj, LayerModifier** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag) => ManagedToNativeLayerModifier(managedObj, nativeObj, convParam);

    internal static unsafe void UnmarshalExportLayerTableIterator(ExportLayerTableIterator* nativeObj, ref Autodesk.Revit.DB.ExportLayerTableIterator managedObj, _api_type_tag_refclass tag) => NativeToExportLayerTableIterator(nativeObj, ref managedObj);

    internal static unsafe void UnmarshalExportLinetypeTableIterator(ExportLinetypeTableIterator* nativeObj, ref Autodesk.Revit.DB.ExportLinetypeTableIterator managedObj, _api_type_tag_refclass tag) => NativeToExportLinetypeTableIterator(nativeObj, ref managedObj);

    internal static unsafe void UnmarshalExportLineweightTableIterator(ExportLineweightTableIterator* nativeObj, ref Autodesk.Revit.DB.ExportLineweightTableIterator managedObj, _api_type_tag_refclass tag) => NativeToExportLineweightTableIterator(nativeObj, ref managedObj);

    /// <summary>
    /// FillPatternTarget uses the same int reinterpretation in both directions as the other enums.
    /// </summary>
    internal static unsafe void MarshalFillPatternTarget(ref Autodesk.Revit.DB.FillPatternTarget managedObj, FillPatternTarget.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalFillPatternTarget(FillPatternTarget.Enum* nativeObj, ref Autodesk.Revit.DB.FillPatternTarget managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.FillPatternTarget)(*(int*)nativeObj);

    internal static unsafe void UnmarshalExportPatternTableIterator(ExportPatternTableIterator* nativeObj, ref Autodesk.Revit.DB.ExportPatternTableIterator managedObj, _api_type_tag_refclass tag) => NativeToExportPatternTableIterator(nativeObj, ref managedObj);

    /// <summary>
    /// The managed type is written with global::, so name lookup starts at the root namespace. This
    /// keeps the managed ParameterType distinct from the ParameterType.Enum native type used in the
    /// same signature.
    /// </summary>
    internal static unsafe void MarshalParameterType(ref global::Autodesk.Revit.Parameters.ParameterType managedObj, ParameterType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalParameterType(ParameterType.Enum* nativeObj, ref global::Autodesk.Revit.Parameters.ParameterType managedObj, _api_type_tag_enum tag) => managedObj = (global::Autodesk.Revit.Parameters.ParameterType)(*(int*)nativeObj);

    /// <summary>
    /// Marshal and unmarshal for match options use different pointer shapes. Marshal receives a
    /// slot for a native pointer (**), and unmarshal receives the native object pointer (*).
    /// </summary>
    internal static unsafe void MarshalExternalResourceMatchOptions(ref Autodesk.Revit.DB.ExternalResourceMatchOptions managedObj, ExternalResourceMatchOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag) => ManagedToNativeExternalResourceMatchOptions(managedObj, nativeObj, convParam);

    internal static unsafe void UnmarshalExternalResourceMatchOptions(ExternalResourceMatchOptions* nativeObj, ref Autodesk.Revit.DB.ExternalResourceMatchOptions managedObj, _api_type_tag_refclass tag) => NativeToExternalResourceMatchOptions(nativeObj, ref managedObj);

    /// <summary>
    /// Load status is converted in both directions, but LoadOperationType below only from native.
    /// </summary>
    internal static unsafe void UnmarshalExternalResourceLoadStatus(ExternalResourceLoadStatus.Enum* nativeObj, ref Autodesk.Revit.DB.ExternalResourceLoadStatus managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.ExternalResourceLoadStatus)(*(int*)nativeObj);

    internal static unsafe void MarshalExternalResourceLoadStatus(ref Autodesk.Revit.DB.ExternalResourceLoadStatus managedObj, ExternalResourceLoadStatus.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalLoadOperationType(LoadOperationType.Enum* nativeObj, ref Autodesk.Revit.DB.LoadOperationType managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.LoadOperationType)(*(int*)nativeObj);

    /// <summary>
    /// Has the same parameter list and body as UnmarshalExternalResourceTypeValue. Both forward the
    /// guid-tagged native value to NativeToExternalResourceType.
    /// </summary>
    internal static unsafe void UnmarshalExternalResourceTypeHandle(ExternalResourceType* nativeObj, ref Autodesk.Revit.DB.ExternalResourceType managedObj, _api_type_tag_guid tag) => NativeToExternalResourceType(nativeObj, ref managedObj);

    internal static unsafe void UnmarshalExternalResourceLoadContext(ExternalResourceLoadContext* nativeObj, ref Autodesk.Revit.DB.ExternalResourceLoadContext managedObj, _api_type_tag_refclass tag) => NativeToExternalResourceLoadContext(nativeObj, ref managedObj);

    internal static unsafe void MarshalExternalResourceReference(ref Autodesk.Revit.DB.ExternalResourceReference managedObj, ExternalResourceReference** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag) => ManagedToNativeExternalResourceReference(managedObj, nativeObj, convParam);

    /// <summary>
    /// PathType only travels managed to native here, and only four bytes are written.
    /// </summary>
    internal static unsafe void MarshalPathType(ref Autodesk.Revit.DB.PathType managedObj, PathType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    internal static unsafe void UnmarshalResourceVersionStatus(ResourceVersionStatus.Enum* nativeObj, ref Autodesk.Revit.DB.ResourceVersionStatus managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.ResourceVersionStatus)(*(int*)nativeObj);

    /// <summary>
    /// Unlike most refclass unmarshals here, this one builds the managed wrapper itself instead of
    /// calling a NativeTo* helper.
    /// </summary>
    internal static unsafe void UnmarshalRevitLinkOperations(RevitLinkOperations* nativeObj, ref Autodesk.Revit.DB.RevitLinkOperations managedObj, _api_type_tag_refclass tag)
    {
        // A null native pointer becomes a null managed reference rather than a wrapper around a
        // null pointer.
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // The wrapper is constructed straight from the raw pointer; the second constructor
            // argument is passed as false.
            managedObj = new Autodesk.Revit.DB.RevitLinkOperations(nativeObj, false);
        }
    }

    /// <summary>
    /// The guid-tagged id is read from the storage at nativeObj through NativeToExternalServiceId.
    /// </summary>
    internal static unsafe void UnmarshalExternalServiceId(ExternalServiceId* nativeObj, ref Autodesk.Revit.DB.ExternalService.ExternalServiceId managedObj, _api_type_tag_guid tag) => NativeToExternalServiceId(nativeObj, ref managedObj);

    internal static unsafe void UnmarshalExternalServiceOptions(ExternalServiceOptions* nativeObj, ref Autodesk.Revit.DB.ExternalService.ExternalServiceOptions managedObj, _api_type_tag_refclass tag) => NativeToExternalServiceOptions(nativeObj, ref managedObj);

    /// <summary>
    /// Interface-tagged conversion. The native interface pointer goes to NativeToIExternalServer,
    /// which sets managedObj.
    /// </summary>
    internal static unsafe void UnmarshalIExternalServer(IExternalServer* nativeObj, ref Autodesk.Revit.DB.ExternalService.IExternalServer managedObj, _api_type_tag_interface tag) => NativeToIExternalServer(nativeObj, ref managedObj);

    internal static unsafe void MarshalExternalServiceOptions(ref Autodesk.Revit.DB.ExternalService.ExternalServiceOptions managedObj, ExternalServiceOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag) => ManagedToNativeExternalServiceOptions(managedObj, nativeObj, convParam);

    /// <summary>
    /// ExecutionPolicy only travels managed to native, using the four-byte int write.
    /// </summary>
    internal static unsafe void MarshalExecutionPolicy(ref Autodesk.Revit.DB.ExternalService.ExecutionPolicy managedObj, ExecutionPolicy.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag) => *(int*)nativeObj = (int)managedObj;

    /// <summary>
    /// Takes a single ExternalServiceId* instead of a pointer-to-pointer. The helper therefore
    /// receives the destination storage itself, not a slot for an object pointer as the refclass
    /// marshals do.
    /// </summary>
    internal static unsafe void MarshalExternalServiceId(ref Autodesk.Revit.DB.ExternalService.ExternalServiceId managedObj, ExternalServiceId* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_guid tag) => ManagedToNativeExternalServiceId(managedObj, nativeObj, convParam);

    /// <summary>
    /// Interface marshal: the managed implementation and an IExternalData** slot are handed to the
    /// helper with convParam.
    /// </summary>
    internal static unsafe void MarshalIExternalData(ref Autodesk.Revit.DB.ExternalService.IExternalData managedObj, IExternalData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface tag) => ManagedToNativeIExternalData(managedObj, nativeObj, convParam);

    /// <summary>
    /// Service results are only read from native, using the same int cast as the other enums.
    /// </summary>
    internal static unsafe void UnmarshalExternalServiceResult(ExternalServiceResult.Enum* nativeObj, ref Autodesk.Revit.DB.ExternalService.ExternalServiceResult managedObj, _api_type_tag_enum tag) => managedObj = (Autodesk.Revit.DB.ExternalService.ExternalServiceResult)(*(int*)nativeObj);

    /// <summary>
    /// Returns its argument unchanged, so null in gives null out.
    /// </summary>
    internal static unsafe ElectricalDemandFactorValue* IdentityElectricalDemandFactorValue(ElectricalDemandFactorValue* _Arg) => _Arg;

    /// <summary>
    /// Forwards the pointer to DeleteElectricalDemandFactorValue without a null check of its own.
    /// </summary>
    internal static unsafe void ReleaseElectricalDemandFactorValue(ElectricalDemandFactorValue* _Ptr) => DeleteElectricalDemandFactorValue(_Ptr);

    /// <summary>
    /// Does nothing with any pointer it receives, including null.
    /// </summary>
    internal static unsafe void ReleaseEmptyPointer(NativeMarshal.EmptyValue* _Ptr)
    {
    }

    /// <summary>
    /// Zeroes only the first eight bytes of e, then calls CopyValue with the NativeSlot028 pointer
    /// first and the NativeBlock0811 pointer second, here ret then e. AssignCopyFromValue keeps
    /// that argument order. Returning e lets a caller use the freshly set up block in the same
    /// expression.
    /// </summary>
    internal static unsafe NativeBlock0811* InitializeCopyFromValue(NativeBlock0811* e, NativeSlot028* ret)
    {
        *(long*)e = 0;
        // The zeroing above runs first, so CopyValue never sees the bytes e held before in its
        // first word.
        CopyValue((NativeBlock0811*)ret, e);
        return e;
    }

    /// <summary>
    /// Same pattern as InitializeCopyFromValue: the first word is cleared, then CopyHandle gets the
    /// NativeSlot027 pointer first and e second.
    /// </summary>
    internal static unsafe NativeBlock0710* InitializeCopyFromHandle(NativeBlock0710* e, NativeSlot027* ret)
    {
        *(long*)e = 0;
        CopyHandle((NativeBlock0710*)ret, e);
        return e;
    }

    /// <summary>
    /// h is caller-supplied iterator storage that GetFirstIterator fills from the container at e.
    /// The same h is returned, so no new memory comes from this method.
    /// </summary>
    internal static unsafe NativeMarshal.StdLyhPointer.iterator* CreateIteratorFirst(NativeCore.NativeCoreSlotLwx* e, NativeMarshal.StdLyhPointer.iterator* h)
    {
        GetFirstIterator((NativeMarshal.StdLyhPointer*)e, h);
        return h;
    }

    /// <summary>
    /// Mirror of CreateIteratorFirst: the same container cast is used, but GetLastIterator fills h.
    /// </summary>
    internal static unsafe NativeMarshal.StdLyhPointer.iterator* CreateIteratorLast(NativeCore.NativeCoreSlotLwx* e, NativeMarshal.StdLyhPointer.iterator* h)
    {
        GetLastIterator((NativeMarshal.StdLyhPointer*)e, h);
        return h;
    }

    /// <summary>
    /// The slot's first word is treated as an ImportFileData pointer. A zero word skips both calls,
    /// so releasing an empty slot has no effect.
    /// </summary>
    internal static unsafe void ReleaseImportFileData(DcuHandle* e)
    {
        ImportFileData* h = (ImportFileData*)*(long*)e;
        if (h != null)
        {
            // The same pointer goes to DestroyImportFileData first and FreeMemory second. The word
            // in e is not reset here.
            DestroyImportFileData(h);
            FreeMemory(h);
        }
    }

    /// <summary>
    /// Same as CreateIteratorFirst but for the StdLymPointer container, whose iterators are filled
    /// by GetFirstIteratorAlt.
    /// </summary>
    internal static unsafe NativeMarshal.StdLymPointer.iterator* CreateIteratorFirstAlt(NativeCore.NativeCoreSlotLxk* e, NativeMarshal.StdLymPointer.iterator* h)
    {
        GetFirstIteratorAlt((NativeMarshal.StdLymPointer*)e, h);
        return h;
    }

    internal static unsafe NativeMarshal.StdLymPointer.iterator* CreateIteratorLastAlt(NativeCore.NativeCoreSlotLxk* e, NativeMarshal.StdLymPointer.iterator* h)
    {
        GetLastIteratorAlt((NativeMarshal.StdLymPointer*)e, h);
        return h;
    }

    /// <summary>
    /// Forwards e as sbyte**, the count, the fixed third argument 8 and extSize to evgc.
    /// AllocateObjectsWide differs only in passing 16.
    /// </summary>
    internal static unsafe void AllocateObjects(ObjectArrayBuffer* e, int n_objects, int extSize) => evgc((sbyte**)e, n_objects, 8, extSize);

    /// <summary>
    /// Clears the first word of e, then calls CopySource with the NativeSlot034 pointer first and e
    /// second. AssignCopyFromSource uses the same order.
    /// </summary>
    internal static unsafe NativeBlock1110* InitializeCopy(NativeBlock1110* e, NativeSlot034* ret)
    {
        *(long*)e = 0;
        CopySource((NativeBlock1110*)ret, e);
        return e;
    }

    /// <summary>
    /// Follows the zero-then-copy pattern with CopyBlock. The NativeSlot035 pointer is first and
    /// the NativeBlock129 pointer second, matching AssignCopyFromBlock.
    /// </summary>
    internal static unsafe NativeBlock129* InitializeCopyFromSource(NativeBlock129* e, NativeSlot035* ret)
    {
        *(long*)e = 0;
        CopyBlock((NativeBlock129*)ret, e);
        return e;
    }

    /// <summary>
    /// Follows the zero-then-copy pattern with CopyChunk, NativeSlot033 first.
    /// </summary>
    internal static unsafe NativeBlock1010* InitializeCopyFromBuffer(NativeBlock1010* e, NativeSlot033* ret)
    {
        *(long*)e = 0;
        CopyChunk((NativeBlock1010*)ret, e);
        return e;
    }

    /// <summary>
    /// CopyNodeRef works on NativeKey pointers, so both the OpaqueRecord013 and PackedLongRecord31
    /// pointers are cast to NativeKey. InitializeCopyFromNodeRef calls the same routine with e
    /// already a NativeKey.
    /// </summary>
    internal static unsafe PackedLongRecord31* InitializeCopyFromNode(PackedLongRecord31* e, OpaqueRecord013* ret)
    {
        *(long*)e = 0;
        CopyNodeRef((NativeKey*)ret, (NativeKey*)e);
        return e;
    }

    /// <summary>
    /// LayerModifierSource is the block type here. The NativeSlot068 pointer is cast and passed
    /// first, matching AssignCopyFromRange.
    /// </summary>
    internal static unsafe LayerModifierSource* InitializeCopyFromRange(LayerModifierSource* e, NativeSlot068* ret)
    {
        *(long*)e = 0;
        CopyRange((LayerModifierSource*)ret, e);
        return e;
    }

    /// <summary>
    /// Identical to AllocateObjects except for the third argument, 16 instead of 8, and the
    /// LayerModifierSource* parameter type.
    /// </summary>
    internal static unsafe void AllocateObjectsWide(LayerModifierSource* e, int n_objects, int extSize) => evgc((sbyte**)e, n_objects, 16, extSize);

    /// <summary>
    /// Each remaining InitializeCopyFrom* follows this shape: zero the first word of e, call the
    /// matching Copy* routine with the slot pointer first and e second, and return e.
    /// </summary>
    internal static unsafe NativeBlock143* InitializeCopyFromSlot(NativeBlock143* e, NativeSlot037* ret)
    {
        *(long*)e = 0;
        CopySlot((NativeBlock143*)ret, e);
        return e;
    }

    internal static unsafe NativeBlock137* InitializeCopyFromTable(NativeBlock137* e, NativeSlot036* ret)
    {
        *(long*)e = 0;
        CopyTable((NativeBlock137*)ret, e);
        return e;
    }

    internal static unsafe NativeBlock163* InitializeCopyFromCursor(NativeBlock163* e, NativeSlot039* ret)
    {
        *(long*)e = 0;
        CopyCursor((NativeBlock163*)ret, e);
        return e;
    }

    internal static unsafe NativeBlock153* InitializeCopyFromList(NativeBlock153* e, NativeSlot038* ret)
    {
        *(long*)e = 0;
        CopyList((NativeBlock153*)ret, e);
        return e;
    }

    /// <summary>
    /// The types are swapped compared with most siblings: e is a NativeSlot006 and ret a
    /// MaterialBinding. The MaterialBinding pointer still goes first, as in AssignCopyFromMap.
    /// </summary>
    internal static unsafe NativeSlot006* InitializeCopyFromMap(NativeSlot006* e, MaterialBinding* ret)
    {
        *(long*)e = 0;
        CopyMap((NativeSlot006*)ret, e);
        return e;
    }

    internal static unsafe NativeBlock183* InitializeCopyFromSet(NativeBlock183* e, NativeSlot041* ret)
    {
        *(long*)e = 0;
        CopySet((NativeBlock183*)ret, e);
        return e;
    }

    internal static unsafe NativeBlock173* InitializeCopyFromQueue(NativeBlock173* e, NativeSlot040* ret)
    {
        *(long*)e = 0;
        CopyQueue((NativeBlock173*)ret, e);
        return e;
    }

    internal static unsafe NativeBlock203* InitializeCopyFromStack(NativeBlock203* e, NativeSlot043* ret)
    {
        *(long*)e = 0;
        CopyStack((NativeBlock203*)ret, e);
        return e;
    }

    internal static unsafe NativeBlock193* InitializeCopyFromDeque(NativeBlock193* e, NativeSlot042* ret)
    {
        *(long*)e = 0;
        CopyDeque((NativeBlock193*)ret, e);
        return e;
    }

    internal static unsafe NativeBlock223* InitializeCopyFromHeap(NativeBlock223* e, NativeSlot045* ret)
    {
        *(long*)e = 0;
        CopyHeap((NativeBlock223*)ret, e);
        return e;
    }

    internal static unsafe NativeBlock213* InitializeCopyFromTree(NativeBlock213* e, NativeSlot044* ret)
    {
        *(long*)e = 0;
        CopyTree((NativeBlock213*)ret, e);
        return e;
    }

    /// <summary>
    /// CopyString receives the NativeSlot046 pointer first and the NativeBlock232 pointer second,
    /// the same order used by AssignCopyFromString.
    /// </summary>
    internal static unsafe NativeBlock232* InitializeCopyFromString(NativeBlock232* e, NativeSlot046* ret)
    {
        *(long*)e = 0;
        CopyString((NativeBlock232*)ret, e);
        return e;
    }

    /// <summary>
    /// ExternalResourceServerIterator is the block type for CopyPair. The NativeSlot065 pointer is
    /// cast to it and passed first.
    /// </summary>
    internal static unsafe ExternalResourceServerIterator* InitializeCopyFromPair(ExternalResourceServerIterator* e, NativeSlot065* ret)
    {
        *(long*)e = 0;
        CopyPair((ExternalResourceServerIterator*)ret, e);
        return e;
    }

    internal static unsafe NativeBlock242* InitializeCopyFromGrid(NativeBlock242* e, NativeSlot048* ret)
    {
        *(long*)e = 0;
        CopyGrid((NativeBlock242*)ret, e);
        return e;
    }

    /// <summary>
    /// Unlike InitializeCopyFromValue, nothing is zeroed first, so whatever e already holds is
    /// passed to CopyValue as is. The argument order, slot first and block second, is the same.
    /// </summary>
    internal static unsafe void AssignCopyFromValue(NativeSlot028* e, NativeBlock0811* other) => CopyValue((NativeBlock0811*)e, other);

    internal static unsafe void AssignCopyFromHandle(NativeSlot027* e, NativeBlock0710* other) => CopyHandle((NativeBlock0710*)e, other);

    internal static unsafe void AssignCopyFromSource(NativeSlot034* e, NativeBlock1110* other) => CopySource((NativeBlock1110*)e, other);

    internal static unsafe void AssignCopyFromBlock(NativeSlot035* e, NativeBlock129* other) => CopyBlock((NativeBlock129*)e, other);

    internal static unsafe void AssignCopyFromChunk(NativeSlot033* e, NativeBlock1010* other) => CopyChunk((NativeBlock1010*)e, other);

    /// <summary>
    /// The same routine as InitializeCopyFromNode, but e needs no cast because it is already a
    /// NativeKey.
    /// </summary>
    internal static unsafe NativeKey* InitializeCopyFromNodeRef(NativeKey* e, NativeSlot086* ret)
    {
        *(long*)e = 0;
        CopyNodeRef((NativeKey*)ret, e);
        return e;
    }

    internal static unsafe void AssignCopyFromSlot(NativeSlot037* e, NativeBlock143* other) => CopySlot((NativeBlock143*)e, other);

    internal static unsafe void AssignCopyFromTable(NativeSlot036* e, NativeBlock137* other) => CopyTable((NativeBlock137*)e, other);

    /// <summary>
    /// Range assignment passes the NativeSlot068 pointer, cast to LayerModifierSource, first and
    /// other second.
    /// </summary>
    internal static unsafe void AssignCopyFromRange(NativeSlot068* e, LayerModifierSource* other) => CopyRange((LayerModifierSource*)e, other);

    internal static unsafe void AssignCopyFromCursor(NativeSlot039* e, NativeBlock163* other) => CopyCursor((NativeBlock163*)e, other);

    internal static unsafe void AssignCopyFromList(NativeSlot038* e, NativeBlock153* other) => CopyList((NativeBlock153*)e, other);

    /// <summary>
    /// MaterialBinding e is cast to NativeSlot006 and passed first, matching InitializeCopyFromMap.
    /// </summary>
    internal static unsafe void AssignCopyFromMap(MaterialBinding* e, NativeSlot006* other) => CopyMap((NativeSlot006*)e, other);

    internal static unsafe void AssignCopyFromSet(NativeSlot041* e, NativeBlock183* other) => CopySet((NativeBlock183*)e, other);

    internal static unsafe void AssignCopyFromQueue(NativeSlot040* e, NativeBlock173* other) => CopyQueue((NativeBlock173*)e, other);

    internal static unsafe void AssignCopyFromStack(NativeSlot043* e, NativeBlock203* other) => CopyStack((NativeBlock203*)e, other);

    internal static unsafe void AssignCopyFromDeque(NativeSlot042* e, NativeBlock193* other) => CopyDeque((NativeBlock193*)e, other);

    internal static unsafe void AssignCopyFromHeap(NativeSlot045* e, NativeBlock223* other) => CopyHeap((NativeBlock223*)e, other);

    internal static unsafe void AssignCopyFromTree(NativeSlot044* e, NativeBlock213* other) => CopyTree((NativeBlock213*)e, other);

    internal static unsafe void AssignCopyFromString(NativeSlot046* e, NativeBlock232* other) => CopyString((NativeBlock232*)e, other);

    /// <summary>
    /// Pair assignment keeps the slot-first order of InitializeCopyFromPair.
    /// </summary>
    internal static unsafe void AssignCopyFromPair(NativeSlot065* e, ExternalResourceServerIterator* other) => CopyPair((ExternalResourceServerIterator*)e, other);

    internal static unsafe void AssignCopyFromGrid(NativeSlot048* e, NativeBlock242* other) => CopyGrid((NativeBlock242*)e, other);

    /// <summary>
    /// Only the first eight bytes are cleared. Returning e lets the reset handle be used directly.
    /// </summary>
    internal static unsafe NativeCore.NativeCoreHandleN* ResetHandle(NativeCore.NativeCoreHandleN* e)
    {
        *(long*)e = 0;
        return e;
    }

    /// <summary>
    /// Exchanges only the first 64-bit word through the local h. If e and _X are the same pointer,
    /// the trace gives h = v, then *e = v, then *_X = v, so the value is kept.
    /// </summary>
    internal static unsafe void SwapHandles(NativeCore.NativeCoreHandleN* e, NativeCore.NativeCoreHandleN* _X)
    {
        long h = *(long*)e;
        *(long*)e = *(long*)_X;
        *(long*)_X = h;
    }

    /// <summary>
    /// Reinterprets the first word as a StdLwaValue pointer without dereferencing it. A zero word
    /// yields null.
    /// </summary>
    internal static unsafe NativeMarshal.StdLwaValue* GetHandleValue(NativeMarshal.StdLymPointer* e) => (NativeMarshal.StdLwaValue*)*(long*)e;

    internal static unsafe void AssignCopyFromNodeRef(NativeSlot086* e, NativeKey* other) => CopyNodeRef((NativeKey*)e, other);

    /// <summary>
    /// Same eight-byte reset as ResetHandle, for the StdMdw handle type.
    /// </summary>
    internal static unsafe NativeMarshal.NativeStdMdwHandle* ResetSlot(NativeMarshal.NativeStdMdwHandle* e)
    {
        *(long*)e = 0;
        return e;
    }

    /// <summary>
    /// Same word swap as SwapHandles. Passing the same pointer twice leaves the value as it was.
    /// </summary>
    internal static unsafe void SwapSlots(NativeMarshal.NativeStdMdwHandle* e, NativeMarshal.NativeStdMdwHandle* _X)
    {
        long h = *(long*)e;
        *(long*)e = *(long*)_X;
        *(long*)_X = h;
    }

    /// <summary>
    /// BorealRib storage is treated as TreeNodeAllocator.AllocationInfo for setup.
    /// ReleaseTreeNodeAllocator passes the same cast to evbt, so the two calls work as a pair on
    /// one object.
    /// </summary>
    internal static unsafe BorealRib* InitializeTreeNodeAllocator(BorealRib* e)
    {
        InitializeAllocationInfo((TreeNodeAllocator.AllocationInfo*)e);
        return e;
    }

    internal static unsafe void ReleaseTreeNodeAllocator(BorealRib* e) => evbt((TreeNodeAllocator.AllocationInfo*)e);

    /// <summary>
    /// The bool crosses the boundary as a single byte (U1). The comparer e is never read, so the
    /// result depends only on AreElectricalDemandFactorValuesEqual.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualElectricalDemandFactorValues(NativeMarshal.StdMipComparer* e, ElectricalDemandFactorValue* _Left, ElectricalDemandFactorValue* _Right) => AreElectricalDemandFactorValuesEqual(_Left, _Right);

    /// <summary>
    /// LichenFerrule uses the same AllocationInfo setup as BorealRib, and ReleaseNodeAllocator is
    /// its counterpart.
    /// </summary>
    internal static unsafe LichenFerrule* InitializeNodeAllocator(LichenFerrule* e)
    {
        InitializeAllocationInfo((TreeNodeAllocator.AllocationInfo*)e);
        return e;
    }

    internal static unsafe void ReleaseNodeAllocator(LichenFerrule* e) => evbt((TreeNodeAllocator.AllocationInfo*)e);

    /// <summary>
    /// The functor e is ignored, and x is returned unchanged.
    /// </summary>
    internal static unsafe ElectricalDemandFactorValue* IdentityElectricalDemandFactorValueAlt(NativeMarshal.StdMiyIdentity* e, ElectricalDemandFactorValue* x) => x;

    /// <summary>
    /// The buffer object e is not read. The count n goes to AllocateRaw as the second argument,
    /// between the fixed 1u and 0L, and the result is reinterpreted as sbyte*.
    /// </summary>
    internal static unsafe sbyte* AllocateBytes(NativeCore.NativeCoreBufferMeh* e, uint n) => (sbyte*)AllocateRaw(1u, n, 0L);

    /// <summary>
    /// The mutable iterator is passed as a const_iterator, so one routine serves both kinds. The
    /// same pointer is returned.
    /// </summary>
    internal static unsafe NativeMarshal.StdLvsList.iterator* NormalizeIterator(NativeMarshal.StdLvsList.iterator* e)
    {
        NormalizeConstIterator((NativeMarshal.StdLvsList.const_iterator*)e);
        return e;
    }

    internal static unsafe NativeSlot028* IdentityCopyHandle(NativeSlot028* _Arg) => _Arg;

    internal static unsafe NativeSlot027* IdentityCopyHandleAlt(NativeSlot027* _Arg) => _Arg;

    /// <summary>
    /// Interface marshal: the managed preprocessor goes to the helper together with an
    /// IFailuresPreprocessor** slot.
    /// </summary>
    internal static unsafe void MarshalIFailuresPreprocessor(ref Autodesk.Revit.DB.IFailuresPreprocessor managedObj, IFailuresPreprocessor** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface tag) => ManagedToNativeIFailuresPreprocessor(managedObj, nativeObj, convParam);

    internal static unsafe ElectricalDemandFactorValue* IdentityElectricalDemandFactorPointer(ElectricalDemandFactorValue* t) => t;

    /// <summary>
    /// The native value is read through NativeToElectricalDemandFactorValue, which sets managedObj.
    /// </summary>
    internal static unsafe void UnmarshalElectricalDemandFactorValue(ElectricalDemandFactorValue* nativeObj, ref Autodesk.Revit.DB.Electrical.ElectricalDemandFactorValue managedObj, _api_type_tag_refclass tag) => NativeToElectricalDemandFactorValue(nativeObj, ref managedObj);

    internal static unsafe DataLink* IdentityPointerOne(DataLink* _Arg) => _Arg;

    internal static unsafe Spool* IdentityPointerTwo(Spool* _Arg) => _Arg;

    internal static unsafe KestrelBlock* IdentityPointerThree(KestrelBlock* _Arg) => _Arg;

    /// <summary>
    /// Moves the 64-bit word out of p into e. It is read before p is zeroed, otherwise the value
    /// would be lost. If p holds X, afterwards e holds X and p holds 0, so ReleaseImportFileData on
    /// p does nothing. When e and p are the same pointer, the final write restores X. Whatever e
    /// held before is overwritten.
    /// </summary>
    internal static unsafe DcuHandle* TransferImportFileData(DcuHandle* e, KestrelBlock* p)
    {
        long h = *(long*)p;
        *(long*)p = 0;
        *(long*)e = h;
        return e;
    }

    /// <summary>
    /// A zero first word means an empty owner slot and gives null. Otherwise the slot pointer
    /// itself, not the word it holds, goes to NativeToExternalFileReference, and the slot is not
    /// cleared here.
    /// </summary>
    internal static unsafe void UnmarshalExternalFileReference(DcuHandle* nativeObj, ref Autodesk.Revit.DB.ExternalFileReference managedObj, _api_type_tag_owner tag)
    {
        if (*(long*)nativeObj == 0)
        {
            managedObj = null;
        }
        else
        {
            NativeToExternalFileReference(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Same conversion as UnmarshalExternalResourceTypeHandle.
    /// </summary>
    internal static unsafe void UnmarshalExternalResourceTypeValue(ExternalResourceType* nativeObj, ref Autodesk.Revit.DB.ExternalResourceType managedObj, _api_type_tag_guid tag) => NativeToExternalResourceType(nativeObj, ref managedObj);

    internal static unsafe void UnmarshalExternalResourceReference(ExternalResourceReference* nativeObj, ref Autodesk.Revit.DB.ExternalResourceReference managedObj, _api_type_tag_refclass tag) => NativeToExternalResourceReference(nativeObj, ref managedObj);

    internal static unsafe NativeSlot061* IdentityPointerFour(NativeSlot061* _Arg) => _Arg;

    internal static unsafe ElementFilter* IdentityElementFilterPointer(ElementFilter* t) => t;

    internal static unsafe OpaqueRecord077* IdentityPointerFive(OpaqueRecord077* _Arg) => _Arg;

    /// <summary>
    /// Same move as TransferImportFileData: read p's word, zero p, store the word in e and return
    /// e.
    /// </summary>
    internal static unsafe LayoutBlock19* TransferEnergyAnalysisDetailModel(LayoutBlock19* e, OpaqueRecord077* p)
    {
        long h = *(long*)p;
        *(long*)p = 0;
        *(long*)e = h;
        return e;
    }

    /// <summary>
    /// The slot's word is read once as an unsigned value. Zero gives null and leaves the slot
    /// untouched.
    /// </summary>
    internal static unsafe void UnmarshalEnergyAnalysisDetailModel(LayoutBlock19* nativeObj, ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModel managedObj, _api_type_tag_owner tag)
    {
        var e = (ulong)(*(long*)nativeObj);
        if (e == 0)
        {
            managedObj = null;
        }
        else
        {
            // The slot is cleared before the wrapper is built. After this the wrapper is the only
            // holder of h taken from this slot, and the slot stays zero even if the constructor
            // throws.
            EnergyAnalysisDetailModel* h = (EnergyAnalysisDetailModel*)e;
            *(long*)nativeObj = 0;
            managedObj = new Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModel(h);
        }
    }

    internal static unsafe NativeSlot034* IdentityPointerSix(NativeSlot034* _Arg) => _Arg;

    internal static unsafe NativeSlot035* IdentityPointerSeven(NativeSlot035* _Arg) => _Arg;

    internal static unsafe NativeSlot033* IdentityPointerEight(NativeSlot033* _Arg) => _Arg;

    internal static unsafe XenolithBlock* IdentityPointerNine(XenolithBlock* _Arg) => _Arg;

    /// <summary>
    /// Moves ownership of the polyloop's pointer word from p to e, zeroing p, in the same steps as
    /// the other Transfer methods.
    /// </summary>
    internal static unsafe LongRecord42* TransferPolyloop(LongRecord42* e, XenolithBlock* p)
    {
        long h = *(long*)p;
        *(long*)p = 0;
        *(long*)e = h;
        return e;
    }

    /// <summary>
    /// Owner-tagged like UnmarshalExternalFileReference. Zero gives null, and otherwise the slot
    /// pointer goes to NativeToPolyloop without the slot being cleared here.
    /// </summary>
    internal static unsafe void UnmarshalPolyloop(LongRecord42* nativeObj, ref Autodesk.Revit.DB.Analysis.Polyloop managedObj, _api_type_tag_owner tag)
    {
        if (*(long*)nativeObj == 0)
        {
            managedObj = null;
        }
        else
        {
            NativeToPolyloop(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Identity pass-through: the OpaqueRecord013 pointer comes back unchanged, null included.
    /// </summary>
    internal static unsafe OpaqueRecord013* IdentityPointerTen(OpaqueRecord013* _Arg) => _Arg;

    internal static unsafe OpaqueRecord085* IdentityPointerEleven(OpaqueRecord085* _Arg) => _Arg;
}

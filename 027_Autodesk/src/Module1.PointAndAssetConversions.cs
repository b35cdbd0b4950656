/*
 * Converts values between managed Revit API types and their native counterparts, and supplies the
 * small native-side helpers that the marshalling layer calls. Enum conversions reinterpret the
 * first four bytes of the native slot as an int and cast it, so managed and native numbering must
 * agree. Reference-type conversions forward to Marshal...ToNative or Read... helpers defined
 * elsewhere in the partial class. Several native wrappers hold a single pointer in their first
 * eight bytes. The MoveConstruct... methods and the owning FromNative... readers move that pointer
 * out and null the source slot, so the pointer is not left in two places. The size-list and
 * tree-node helpers map container operations such as iterator comparison, advance, node
 * construction and teardown onto named functions.
 */
using System;

internal partial class Module1
{
    
    /// <summary>
    /// Writes the enum's underlying int into the first four bytes of the native slot. No range
    /// check is made, so a value with no named member is copied as is. convParam is not read.
    /// </summary>
    internal unsafe static void ToNativePointOnCurveMeasureFrom(ref Autodesk.Revit.DB.PointOnCurveMeasureFrom managedObj, PointOnCurveMeasureFrom.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    /// <summary>
    /// Reads four bytes from the native slot and casts them straight to the managed enum. For
    /// example, a stored 1 becomes whichever managed member has value 1. A number with no named
    /// member still converts, because C# enum casts do not validate.
    /// </summary>
    internal unsafe static void FromNativePointOnCurveMeasurementType(PointOnCurveMeasurementType.Enum* nativeObj, ref Autodesk.Revit.DB.PointOnCurveMeasurementType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.PointOnCurveMeasurementType)(*((int*)nativeObj));
    }
    
    /// <summary>
    /// Same reinterpret-and-cast pattern as the measurement-type reader. The result means the same
    /// member on both sides only if managed and native numbering agree.
    /// </summary>
    internal unsafe static void FromNativePointOnCurveMeasureFrom(PointOnCurveMeasureFrom.Enum* nativeObj, ref Autodesk.Revit.DB.PointOnCurveMeasureFrom managedObj)
    {
        managedObj = (Autodesk.Revit.DB.PointOnCurveMeasureFrom)(*((int*)nativeObj));
    }
    
    /// <summary>
    /// Four-byte reinterpretation again; a changed native numbering would silently map to a
    /// different managed member.
    /// </summary>
    internal unsafe static void FromNativeDistributionOfNormals(DistributionOfNormals.Enum* nativeObj, ref Autodesk.Revit.DB.DistributionOfNormals managedObj)
    {
        managedObj = (Autodesk.Revit.DB.DistributionOfNormals)(*((int*)nativeObj));
    }
    
    /// <summary>
    /// Delegates to the managed struct's ReadNative, which fills managedObj in place from the
    /// native facet; nativeObj is passed through without a null check here.
    /// </summary>
    internal unsafe static void FromNativePolymeshFacet( PolymeshFacet* nativeObj, ref Autodesk.Revit.DB.PolymeshFacet managedObj)
    {
        Autodesk.Revit.DB.PolymeshFacet.ReadNative(nativeObj, ref managedObj);
        return;
    }
    
    /// <summary>
    /// Same int write as the other enum encoders; the native enum storage is assumed to be exactly
    /// four bytes wide.
    /// </summary>
    internal unsafe static void ToNativeColorPreset(ref Autodesk.Revit.DB.Lighting.ColorPreset managedObj, ColorPreset.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    /// <summary>
    /// Passes the pointer-to-pointer slot and convParam unchanged to
    /// MarshalPresetInitialColorToNative, which produces the native result; this wrapper adds no
    /// checks of its own.
    /// </summary>
    internal unsafe static void ToNativePresetInitialColor(ref Autodesk.Revit.DB.Lighting.PresetInitialColor managedObj, PresetInitialColor** nativeObj, ManagedToNativeParameter convParam)
    {
        MarshalPresetInitialColorToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static void FromNativeColorPreset(ColorPreset.Enum* nativeObj, ref Autodesk.Revit.DB.Lighting.ColorPreset managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Lighting.ColorPreset)(*((int*)nativeObj));
    }
    
    /// <summary>
    /// Forwards to ReadPrintSetting, which fills the managed interface reference from the native
    /// print setting.
    /// </summary>
    internal unsafe static void FromNativePrintSetting(IPrintSetting* nativeObj, ref Autodesk.Revit.DB.IPrintSetting managedObj)
    {
        ReadPrintSetting(nativeObj, ref managedObj);
        return;
    }
    
    /// <summary>
    /// Reinterprets the native progress stage as an int and casts it to the managed event enum.
    /// </summary>
    internal unsafe static void FromNativeProgressStage(ProgressStage.Enum* nativeObj, ref Autodesk.Revit.DB.Events.ProgressStage managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Events.ProgressStage)(*((int*)nativeObj));
    }
    
    /// <summary>
    /// Treats the wrapper as empty when its first eight bytes are zero. This is the same slot that
    /// GetStructuralAssetPointer reads and DestroyStructuralAssetHandle frees. The second argument
    /// is ignored. The U1 attribute marshals the bool as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsStructuralAssetHandleNull(NativeBlock0214* handle, void* unused)
    {
        return *((long*)handle) == 0L;
    }
    
    /// <summary>
    /// Thermal counterpart of IsStructuralAssetHandleNull, reading the same leading eight-byte slot
    /// of NativeBlock0744.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsThermalAssetHandleNull(NativeBlock0744* handle, void* unused)
    {
        return *((long*)handle) == 0L;
    }
    
    /// <summary>
    /// Thin forwarder; MarshalStructuralAssetToNative does all the work with the same three
    /// arguments.
    /// </summary>
    internal unsafe static void ToNativeStructuralAsset(ref Autodesk.Revit.DB.StructuralAsset managedObj, StructuralAsset** nativeObj, ManagedToNativeParameter convParam)
    {
        MarshalStructuralAssetToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    /// <summary>
    /// Thin forwarder to MarshalThermalAssetToNative, mirroring the structural version.
    /// </summary>
    internal unsafe static void ToNativeThermalAsset(ref Autodesk.Revit.DB.ThermalAsset managedObj, ThermalAsset** nativeObj, ManagedToNativeParameter convParam)
    {
        MarshalThermalAssetToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    /// <summary>
    /// Tears down the list contents through TidySizeNodeList without freeing the list object
    /// itself; compare DeleteSizeNodeList, which can also free it.
    /// </summary>
    internal unsafe static void DestroySizeNodeList(Native.Layouts.CfdHandle* _Ptr)
    {
        TidySizeNodeList(_Ptr);
        return;
    }
    
    /// <summary>
    /// Destructor-style helper. It always tidies, then frees the object only when bit 0 of flags is
    /// set. With flags 1 or 3 the memory is released; with flags 0 or 2 only the contents are
    /// cleared. The pointer is returned in both cases.
    /// </summary>
    internal unsafe static void* DeleteSizeNodeList(Native.Layouts.CfdHandle* self, uint flags)
    {
        TidySizeNodeList(self);
        if ((flags & 1u) != 0) 
        {
            delete(self);
        }
        return self;
    }
    
    /// <summary>
    /// Each of these accessors returns the pointer stored in the first eight bytes of a one-pointer
    /// wrapper. The wrapper keeps that pointer, and the result is null when the wrapper is empty.
    /// </summary>
    internal unsafe static PipeFittingAndAccessoryConnectorData* GetPipeFittingConnectorDataPointer(LongRecord22* self)
    {
        return *((PipeFittingAndAccessoryConnectorData**)self);
    }
    
    /// <summary>
    /// Same leading-slot read as the connector-data accessor; LongRecord23 is also the layout
    /// filled by MoveConstructPipeFittingData.
    /// </summary>
    internal unsafe static PipeFittingAndAccessoryData* GetPipeFittingDataPointer(LongRecord23* self)
    {
        return *((PipeFittingAndAccessoryData**)self);
    }
    
    internal unsafe static PointCloudFilter* GetPointCloudFilterPointer(LongRecord30* self)
    {
        return *((PointCloudFilter**)self);
    }
    
    internal unsafe static PointCollection* GetPointCollectionPointer(LongRecord35* self)
    {
        return *((PointCollection**)self);
    }
    
    internal unsafe static PointCloudOverrideSettings* GetPointCloudOverrideSettingsPointer(LongRecord32* self)
    {
        return *((PointCloudOverrideSettings**)self);
    }
    
    /// <summary>
    /// Reads the slot that IsStructuralAssetHandleNull tests and DestroyStructuralAssetHandle
    /// frees, so a non-null result stays owned by the wrapper.
    /// </summary>
    internal unsafe static StructuralAsset* GetStructuralAssetPointer(NativeBlock0214* self)
    {
        return *((StructuralAsset**)self);
    }
    
    /// <summary>
    /// Thermal counterpart, reading the slot of NativeBlock0744 that DestroyThermalAssetHandle
    /// frees.
    /// </summary>
    internal unsafe static ThermalAsset* GetThermalAssetPointer(NativeBlock0744* self)
    {
        return *((ThermalAsset**)self);
    }
    
    /// <summary>
    /// Hands the block to evbt, reinterpreted as TreeNodeAllocator.AllocationInfo.
    /// ReleaseTreeNodeInfoRef does the same for NativeBlock0172, so both layouts must begin with
    /// that record.
    /// </summary>
    internal unsafe static void ReleaseTreeNodeInfo(NativeSaffronHandle* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
        return;
    }
    
    /// <summary>
    /// Negation of ConstIteratorsEqual. The mutable iterator is cast to a const_iterator, which
    /// relies on both having the same layout. The byte round-trip yields true exactly when the two
    /// iterators compare unequal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IteratorsNotEqual(Native.Layouts.CfdHandle.iterator* self, Native.Layouts.CfdHandle.const_iterator*_X)
    {
        return ((byte)(!ConstIteratorsEqual((Native.Layouts.CfdHandle.const_iterator*)self, _X)? 1:0) != 0);
    }
    
    /// <summary>
    /// Reinterprets a node as a pointer to its first field, so the returned address is the node
    /// itself viewed as a _Node** link slot.
    /// </summary>
    internal unsafe static Native.Layouts.CfdHandle._Node** GetSizeNodeHeadPointer(Native.Layouts.CfdHandle._Node* _P)
    {
        return (((Native.Layouts.CfdHandle._Node**)(_P)));
    }
    
    /// <summary>
    /// The list argument is not used. Only the node is destructed, and its memory is not released
    /// here.
    /// </summary>
    internal unsafe static void ClearSizeNode(Native.Layouts.CfdHandle* self, RbsSize* _P)
    {
        DestructSizeNode(_P);
        return;
    }
    
    /// <summary>
    /// Advances in place through the const-iterator routine and returns the same iterator, matching
    /// prefix increment so calls can be chained.
    /// </summary>
    internal unsafe static Native.Layouts.CfdHandle.iterator* IncrementSizeIterator(Native.Layouts.CfdHandle.iterator* self)
    {
        AdvanceSizeConstIterator((Native.Layouts.CfdHandle.const_iterator*)self);
        return self;
    }
    
    /// <summary>
    /// Equality through the const-iterator comparison, using the same cast as IteratorsNotEqual;
    /// the two methods always return opposite results for the same pair.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IteratorsEqual(Native.Layouts.CfdHandle.iterator* self, Native.Layouts.CfdHandle.const_iterator*_X)
    {
        return ConstIteratorsEqual((Native.Layouts.CfdHandle.const_iterator*)self, _X);
    }
    
    /// <summary>
    /// The tag argument is not read; the conversion is the same int reinterpretation as the
    /// untagged readers.
    /// </summary>
    internal unsafe static void FromNativePanelScheduleType(PanelScheduleType.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.PanelScheduleType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Electrical.PanelScheduleType)(*((int*)nativeObj));
        return;
    }
    
    internal unsafe static void FromNativePanelConfiguration(PanelConfiguration.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.PanelConfiguration managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Electrical.PanelConfiguration)(*((int*)nativeObj));
        return;
    }
    
    internal unsafe static void FromNativePanelSchedulePhaseLoadType(PanelSchedulePhaseLoadType.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.PanelSchedulePhaseLoadType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Electrical.PanelSchedulePhaseLoadType)(*((int*)nativeObj));
        return;
    }
    
    /// <summary>
    /// Tagged enum encoder; tag and convParam are ignored and only the int value is written.
    /// </summary>
    internal unsafe static void ToNativeSectionType(ref Autodesk.Revit.DB.SectionType managedObj, SectionType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    internal unsafe static void ToNativePanelSchedulePhaseLoadType(ref Autodesk.Revit.DB.Electrical.PanelSchedulePhaseLoadType managedObj, PanelSchedulePhaseLoadType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    internal unsafe static void ToNativePanelScheduleType(ref Autodesk.Revit.DB.Electrical.PanelScheduleType managedObj, PanelScheduleType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    internal unsafe static void ToNativePanelConfiguration(ref Autodesk.Revit.DB.Electrical.PanelConfiguration managedObj, PanelConfiguration.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    /// <summary>
    /// Forwards to MarshalPanelScheduleTemplateToNative; the reference-class tag is not passed on.
    /// </summary>
    internal unsafe static void ToNativePanelScheduleTemplate(ref Autodesk.Revit.DB.Electrical.PanelScheduleTemplate managedObj, PanelScheduleTemplate** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPanelScheduleTemplateToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    /// <summary>
    /// Forwards to MarshalPanelScheduleDataToNative with the same three arguments; the tag is
    /// dropped.
    /// </summary>
    internal unsafe static void ToNativePanelScheduleData(ref Autodesk.Revit.DB.Electrical.PanelScheduleData managedObj, PanelScheduleData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPanelScheduleDataToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    /// <summary>
    /// The managed Part maps to the native DPart type; MarshalPartToNative performs the conversion.
    /// </summary>
    internal unsafe static void ToNativePart(ref Autodesk.Revit.DB.Part managedObj, DPart** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPartToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static void ToNativePartMaker(ref Autodesk.Revit.DB.PartMaker managedObj, PartMaker** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPartMakerToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static void ToNativePathReinforcement(ref Autodesk.Revit.DB.Structure.PathReinforcement managedObj, PathReinforcement** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPathReinforcementToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static void ToNativeArrayAnchorMember(ref Autodesk.Revit.DB.ArrayAnchorMember managedObj, ArrayAnchorMember.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    /// <summary>
    /// Non-owning wrap. A null native pointer yields null; otherwise the managed PerformanceAdviser
    /// is built over the same pointer with false as the second constructor argument. The native
    /// slot is left untouched, unlike the owning readers further down, which null the slot and pass
    /// true.
    /// </summary>
    internal unsafe static void FromNativePerformanceAdviser(PerformanceAdviser* nativeObj, ref Autodesk.Revit.DB.PerformanceAdviser managedObj, _api_type_tag_refclass tag)
    {
        if (nativeObj == null) 
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.DB.PerformanceAdviser(nativeObj, false);
        }
    }
    
    /// <summary>
    /// GUID-tagged conversion; MarshalPerformanceAdviserRuleIdToNative writes into caller-provided
    /// storage, since nativeObj is a single pointer here rather than a pointer-to-pointer.
    /// </summary>
    internal unsafe static void ToNativePerformanceAdviserRuleId(ref Autodesk.Revit.DB.PerformanceAdviserRuleId managedObj, PerformanceAdviserRuleId* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_guid tag)
    {
        MarshalPerformanceAdviserRuleIdToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    /// <summary>
    /// Reverse of the rule-id encoder, handled entirely by ReadPerformanceAdviserRuleId.
    /// </summary>
    internal unsafe static void FromNativePerformanceAdviserRuleId(PerformanceAdviserRuleId* nativeObj, ref Autodesk.Revit.DB.PerformanceAdviserRuleId managedObj, _api_type_tag_guid tag)
    {
        ReadPerformanceAdviserRuleId(nativeObj, ref managedObj);
        return;
    }
    
    internal unsafe static void FromNativePhaseStatusPresentation(PhaseStatusPresentation.Enum* nativeObj, ref Autodesk.Revit.DB.PhaseStatusPresentation managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.PhaseStatusPresentation)(*((int*)nativeObj));
    }
    
    internal unsafe static void ToNativePhaseStatusPresentation(ref Autodesk.Revit.DB.PhaseStatusPresentation managedObj, PhaseStatusPresentation.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    /// <summary>
    /// Forwards the light distribution to its marshaller; the tag is unused.
    /// </summary>
    internal unsafe static void ToNativePhotometricWebLightDistribution(ref Autodesk.Revit.DB.Lighting.PhotometricWebLightDistribution managedObj, PhotometricWebLightDistribution** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPhotometricWebLightDistributionToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    /// <summary>
    /// Plumbing enum reader using the same four-byte cast; there is no matching encoder for this
    /// type in this partial.
    /// </summary>
    internal unsafe static void FromNativePipeFlowConfigurationType(PipeFlowConfigurationType.Enum* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFlowConfigurationType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Plumbing.PipeFlowConfigurationType)(*((int*)nativeObj));
    }
    
    internal unsafe static void FromNativeFlowConversionMode(FlowConversionMode.Enum* nativeObj, ref Autodesk.Revit.DB.Plumbing.FlowConversionMode managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Plumbing.FlowConversionMode)(*((int*)nativeObj));
    }
    
    internal unsafe static void FromNativePipeFlowState(PipeFlowState.Enum* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFlowState managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Plumbing.PipeFlowState)(*((int*)nativeObj));
    }
    
    internal unsafe static void ToNativePipeFlowState(ref Autodesk.Revit.DB.Plumbing.PipeFlowState managedObj, PipeFlowState.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    internal unsafe static void ToNativePlanViewPlane(ref Autodesk.Revit.DB.PlanViewPlane managedObj, PlanViewPlane.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    /// <summary>
    /// Reader paired with ToNativeSelectionFilterAction; both rely on identical numbering for a
    /// round trip to return the original member.
    /// </summary>
    internal unsafe static void FromNativeSelectionFilterAction(SelectionFilterAction.Enum* nativeObj, ref Autodesk.Revit.DB.SelectionFilterAction managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.SelectionFilterAction)(*((int*)nativeObj));
    }
    
    internal unsafe static void ToNativeSelectionFilterAction(ref Autodesk.Revit.DB.SelectionFilterAction managedObj, SelectionFilterAction.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    internal unsafe static void ToNativePointCloudColorMode(ref Autodesk.Revit.DB.PointCloudColorMode managedObj, PointCloudColorMode.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    /// <summary>
    /// Forwards to MarshalPointCloudColorSettingsToNative, which produces the native object through
    /// the pointer-to-pointer slot.
    /// </summary>
    internal unsafe static void ToNativePointCloudColorSettings(ref Autodesk.Revit.DB.PointClouds.PointCloudColorSettings managedObj, PointCloudColorSettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPointCloudColorSettingsToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static void ToNativePointCloudOverrideSettings(ref Autodesk.Revit.DB.PointClouds.PointCloudOverrideSettings managedObj, PointCloudOverrideSettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPointCloudOverrideSettingsToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static void FromNativePointCloudColorMode(PointCloudColorMode.Enum* nativeObj, ref Autodesk.Revit.DB.PointCloudColorMode managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.PointCloudColorMode)(*((int*)nativeObj));
    }
    
    /// <summary>
    /// Forwards to ReadPointCloudColorSettings, which fills managedObj from the native settings; no
    /// null test is made here.
    /// </summary>
    internal unsafe static void FromNativePointCloudColorSettings(PointCloudColorSettings* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCloudColorSettings managedObj, _api_type_tag_refclass tag)
    {
        ReadPointCloudColorSettings(nativeObj, ref managedObj);
        return;
    }
    
    internal unsafe static void ToNativePointCloudOverrides(ref Autodesk.Revit.DB.PointClouds.PointCloudOverrides managedObj, PointCloudOverrides** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPointCloudOverridesToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    /// <summary>
    /// Reads the found-status enum with the usual four-byte cast.
    /// </summary>
    internal unsafe static void FromNativePointCloudFoundStatus(PointCloudFoundStatus.Enum* nativeObj, ref Autodesk.Revit.DB.PointCloudFoundStatus managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.PointCloudFoundStatus)(*((int*)nativeObj));
    }
    
    internal unsafe static void ToNativePointLightShape(ref Autodesk.Revit.DB.Lighting.PointLightShape managedObj, PointLightShape** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPointLightShapeToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static void ToNativePointOnCurveMeasurementType(ref Autodesk.Revit.DB.PointOnCurveMeasurementType managedObj, PointOnCurveMeasurementType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    /// <summary>
    /// Tagged duplicate of ToNativePointOnCurveMeasureFrom. Both write the same four bytes, so any
    /// change to this enum mapping must be made in both.
    /// </summary>
    internal unsafe static void ToNativePointOnCurveMeasureFromTagged(ref Autodesk.Revit.DB.PointOnCurveMeasureFrom managedObj, PointOnCurveMeasureFrom.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    /// <summary>
    /// Tagged duplicate of FromNativePointOnCurveMeasurementType; the two must stay in step.
    /// </summary>
    internal unsafe static void FromNativePointOnCurveMeasurementTypeTagged(PointOnCurveMeasurementType.Enum* nativeObj, ref Autodesk.Revit.DB.PointOnCurveMeasurementType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.PointOnCurveMeasurementType)(*((int*)nativeObj));
    }
    
    /// <summary>
    /// Tagged duplicate of FromNativePointOnCurveMeasureFrom with identical behaviour.
    /// </summary>
    internal unsafe static void FromNativePointOnCurveMeasureFromTagged(PointOnCurveMeasureFrom.Enum* nativeObj, ref Autodesk.Revit.DB.PointOnCurveMeasureFrom managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.PointOnCurveMeasureFrom)(*((int*)nativeObj));
    }
    
    internal unsafe static void FromNativeDistributionOfNormalsTagged(DistributionOfNormals.Enum* nativeObj, ref Autodesk.Revit.DB.DistributionOfNormals managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.DistributionOfNormals)(*((int*)nativeObj));
    }
    
    internal unsafe static void ToNativeColorPresetTagged(ref Autodesk.Revit.DB.Lighting.ColorPreset managedObj, ColorPreset.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *((int*)nativeObj) = ((int)(managedObj));
    }
    
    /// <summary>
    /// Tagged duplicate that calls the same MarshalPresetInitialColorToNative as
    /// ToNativePresetInitialColor.
    /// </summary>
    internal unsafe static void ToNativePresetInitialColorTagged(ref Autodesk.Revit.DB.Lighting.PresetInitialColor managedObj, PresetInitialColor** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalPresetInitialColorToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static void FromNativeColorPresetTagged(ColorPreset.Enum* nativeObj, ref Autodesk.Revit.DB.Lighting.ColorPreset managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Lighting.ColorPreset)(*((int*)nativeObj));
    }
    
    internal unsafe static void FromNativeProgressStageTagged(ProgressStage.Enum* nativeObj, ref Autodesk.Revit.DB.Events.ProgressStage managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Events.ProgressStage)(*((int*)nativeObj));
    }
    
    /// <summary>
    /// Tagged duplicate of ToNativeStructuralAsset; both reach MarshalStructuralAssetToNative.
    /// </summary>
    internal unsafe static void ToNativeStructuralAssetTagged(ref Autodesk.Revit.DB.StructuralAsset managedObj, StructuralAsset** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalStructuralAssetToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static void ToNativeThermalAssetTagged(ref Autodesk.Revit.DB.ThermalAsset managedObj, ThermalAsset** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalThermalAssetToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    /// <summary>
    /// Runs DestructSizeNode on the node without releasing its storage, which is the same work
    /// ClearSizeNode does.
    /// </summary>
    internal unsafe static void DestroySizeNode(RbsSize* _Ptr)
    {
        DestructSizeNode(_Ptr);
        return;
    }
    
    /// <summary>
    /// Move construction. Self's first eight bytes are zeroed before both handles go to
    /// SwapSizeListHandle, so whatever self held beforehand does not take part in the call. If that
    /// call exchanges the handles, the source ends up holding zero.
    /// </summary>
    internal unsafe static NativeSlot001* MoveConstructSizeList(NativeSlot001* self, NoteAnchor* other)
    {
        *((long*)self) = 0L;
        SwapSizeListHandle((NativeSlot001*)other, self);
        return self;
    }
    
    /// <summary>
    /// Same zero-then-swap pattern for the node handle, with the source passed first to
    /// SwapSizeListNodeHandle.
    /// </summary>
    internal unsafe static NativeRef* MoveConstructSizeListNode(NativeRef* self, NativeSlot101* other)
    {
        
        *((long*)self) = 0L;
        SwapSizeListNodeHandle((NativeRef*)other, self);
        return self;
    }
    
    /// <summary>
    /// Calls evgc on the wrapper's first field with objectCount, the constant 16 and extraSize.
    /// AllocateSizeListEntries is identical except that it passes 8.
    /// </summary>
    internal unsafe static void AllocateSizeListNodes(NativeRef* self, int objectCount, int extraSize)
    {
        evgc(((sbyte**)(self)), objectCount, 16, extraSize);
        return;
    }
    
    /// <summary>
    /// Zero-then-swap move, with both sides cast to NativeLabel for SwapSizeListHeadHandle;
    /// MoveConstructSizeListHead uses the same swap.
    /// </summary>
    internal unsafe static SizeListAltHandle* MoveConstructSizeListAlt(SizeListAltHandle* self, OpaqueRecord012* other)
    {
        *((long*)self) = 0L;
        SwapSizeListHeadHandle(((NativeLabel*)(other)), ((NativeLabel*)(self)));
        return self;
    }
    
    /// <summary>
    /// Zero-then-swap move for the iterator handle, using SwapSizeListIteratorHandle.
    /// </summary>
    internal unsafe static NativeLatch* MoveConstructSizeListIterator(NativeLatch* self, ProfileHandle* other)
    {
        *((long*)self) = 0L;
        SwapSizeListIteratorHandle(((NativeLatch*)(other)), self);
        return self;
    }
    
    /// <summary>
    /// Zero-then-swap move for the range handle, using SwapSizeListRangeHandle.
    /// </summary>
    internal unsafe static FacetHandle* MoveConstructSizeListRange(FacetHandle* self, ViewHandle* other)
    {
        *((long*)self) = 0L;
        SwapSizeListRangeHandle(((FacetHandle*)(other)), self);
        return self;
    }
    
    /// <summary>
    /// Frees the owned structural asset. It reads the pointer from the first eight bytes and runs
    /// DestructStructuralAsset and then delete only when the pointer is non-null. A wrapper emptied
    /// by a move or an owning read is therefore skipped.
    /// </summary>
    internal unsafe static void DestroyStructuralAssetHandle(NativeBlock0214* self)
    {
        StructuralAsset* handle = *((StructuralAsset**)self);
        if (handle != null) 
        {
            DestructStructuralAsset(handle);
            delete(handle);
        }
    }
    
    /// <summary>
    /// Thermal counterpart: destruct and delete happen only for a non-null leading pointer.
    /// </summary>
    internal unsafe static void DestroyThermalAssetHandle(NativeBlock0744* self)
    {
        
        ThermalAsset* handle = *((ThermalAsset**)self);
        if (handle != null) 
        {
            DestructThermalAsset(handle);
            delete(handle);
        }
    }
    
    /// <summary>
    /// Assignment done through the swap helper. Unlike MoveConstructSizeList, self is not zeroed
    /// before SwapSizeListHandle is called, so self's previous handle takes part in the call.
    /// </summary>
    internal unsafe static void AssignSizeList(NoteAnchor* self, NativeSlot001* other)
    {
        SwapSizeListHandle((NativeSlot001*)self, other);
        return;
    }
    
    /// <summary>
    /// Swap-based assignment for the node handle, again without zeroing self first.
    /// </summary>
    internal unsafe static void AssignSizeListNode(NativeSlot101* self, NativeRef* other)
    {
        SwapSizeListNodeHandle((NativeRef*)self, other);
        return;
    }
    
    /// <summary>
    /// Zero-then-swap move, sharing SwapSizeListHeadHandle with MoveConstructSizeListAlt.
    /// </summary>
    internal unsafe static NativeLabel* MoveConstructSizeListHead(NativeLabel* self, NativeSlot085* other)
    {
        *((long*)self) = 0L;
        SwapSizeListHeadHandle(((NativeLabel*)(other)), ((NativeLabel*)(self)));
        return self;
    }
    
    /// <summary>
    /// Swap-based assignment for the iterator handle, passing self first.
    /// </summary>
    internal unsafe static void AssignSizeListIterator(ProfileHandle* self, NativeLatch* other)
    {
        SwapSizeListIteratorHandle((NativeLatch*)self, other);
        return;
    }
    
    /// <summary>
    /// Same evgc call as AllocateSizeListNodes, but with 8 in place of 16.
    /// </summary>
    internal unsafe static void AllocateSizeListEntries(AocHandle* self, int objectCount, int extraSize)
    {
        evgc(((sbyte**)(self)), objectCount, 8, extraSize);
        return;
    }
    
    /// <summary>
    /// Swap-based assignment for the range handle.
    /// </summary>
    internal unsafe static void AssignSizeListRange(ViewHandle* self, FacetHandle* other)
    {
        SwapSizeListRangeHandle((FacetHandle*)self, other);
        return;
    }
    
    /// <summary>
    /// Swap-based assignment that passes self first and other second, the same order as
    /// AssignSizeList.
    /// </summary>
    internal unsafe static void AssignSizeListHead(NativeSlot085* self, NativeLabel* other)
    {
        SwapSizeListHeadHandle(((NativeLabel*)(self)), ((NativeLabel*)(other)));
        return;
    }
    
    /// <summary>
    /// Reinitialises the block as a TreeNodeAllocator.AllocationInfo through the one-argument
    /// ConstructAllocationInfo and returns it for chaining.
    /// </summary>
    internal unsafe static NativeBlock0172* ResetTreeNodeInfo(NativeBlock0172* self)
    {
        ConstructAllocationInfo((TreeNodeAllocator.AllocationInfo*)self);
        return self;
    }
    
    /// <summary>
    /// Same evbt call as ReleaseTreeNodeInfo, for the NativeBlock0172 layout.
    /// </summary>
    internal unsafe static void ReleaseTreeNodeInfoRef(NativeBlock0172* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
        return;
    }
    
    /// <summary>
    /// Comparator adapter. The comparer object is ignored, and ordering is decided solely by
    /// CompareSizeNodesLess on the two nodes, so any ordered container keyed on RbsSize follows
    /// that function.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool SizeNodesLessThan(Native.Layouts.SizeNodeComparer* self, RbsSize* left, RbsSize* right)
    {
        return CompareSizeNodesLess(left, right);
    }
    
    /// <summary>
    /// Allocator address-of: returns value unchanged and ignores the allocator.
    /// </summary>
    internal unsafe static HostOrLinkElementId* GetHostOrLinkIdPointer(Native.Layouts.HostOrLinkIdAllocator* self, HostOrLinkElementId* value)
    {
        return value;
    }
    
    internal unsafe static RbsSize* GetSizeNodePointer(Native.Layouts.SizeNodeAllocator* self, RbsSize* value)
    {
        return value;
    }
    
    /// <summary>
    /// Requests one element of size bytes from AllocateZeroedBlock, with a null third argument, and
    /// returns the result as a byte pointer. The DwcHandle receiver is not used. For size 0 the
    /// request is one element of zero bytes.
    /// </summary>
    internal unsafe static sbyte* AllocateByteBuffer(Native.DwcHandle* self, uint size)
    {
        return (((sbyte*)(AllocateZeroedBlock((uint)(1), size, System.IntPtr.Zero.ToPointer()))));
    }
    
    /// <summary>
    /// Prefix-style advance for the map iterator through AdvanceEntryConstIterator, returning the
    /// same iterator.
    /// </summary>
    internal unsafe static Native.Layouts.NativeMap.iterator* IncrementEntryIterator(Native.Layouts.NativeMap.iterator* self)
    {
        AdvanceEntryConstIterator((Native.Layouts.NativeMap.const_iterator*)self);
        return self;
    }
    
    /// <summary>
    /// Same as IncrementSizeIterator but through AdvanceSizeConstIteratorAlt.
    /// </summary>
    internal unsafe static Native.Layouts.CfdHandle.iterator* IncrementSizeIteratorAlt(Native.Layouts.CfdHandle.iterator* self)
    {
        AdvanceSizeConstIteratorAlt((Native.Layouts.CfdHandle.const_iterator*)self);
        return self;
    }
    
    internal unsafe static void InsertHostOrLinkElementId(Native.Layouts.NativeMap* self, HostOrLinkElementId* _P, HostOrLinkElementId* _V)
    {
        HostOrLinkElementId* block = ((HostOrLinkElementId*)(@new(8, _P)));
        bool constructed = false;
        try
        {
            if (block != null)
            {
                CopyConstructHostOrLinkElementId(block, _V);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(block, _P);
            }
        }
    }
    
    /// <summary>
    /// Same guarded placement copy, but requesting 32 bytes for an RbsSize and copying with
    /// CopyConstructSizeNode; a throwing copy releases the block through delete(block, _P).
    /// </summary>
    internal unsafe static void InsertSizeNode(Native.Layouts.CfdHandle* self, RbsSize* _P, RbsSize* _V)
    {
        RbsSize* block = ((RbsSize*)(@new(32, _P)));
        bool constructed = false;
        try
        {
            if (block != null)
            {
                CopyConstructSizeNode(block, _V);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(block, _P);
            }
        }
    }
    
    /// <summary>
    /// Returns its argument unchanged; no copy or ownership change happens here.
    /// </summary>
    internal unsafe static HostOrLinkElementId* GetHostOrLinkIdValue(HostOrLinkElementId* value)
    {
        return value;
    }
    
    internal unsafe static NoteAnchor* GetSizeListMoveSource(NoteAnchor* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Interface-tagged forwarder to MarshalPerformanceAdviserRuleToNative.
    /// </summary>
    internal unsafe static void ToNativePerformanceAdviserRule(ref Autodesk.Revit.DB.IPerformanceAdviserRule managedObj, IPerformanceAdviserRule** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface tag)
    {
        MarshalPerformanceAdviserRuleToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static NativeSlot101* GetSizeListNodeSource(NativeSlot101* _Arg)
    {
        return _Arg;
    }
    
    internal unsafe static PerformanceAdviserRuleId* GetPerformanceAdviserRuleIdValue(PerformanceAdviserRuleId* value)
    {
        return value;
    }
    
    internal unsafe static OpaqueRecord012* GetSizeListSource(OpaqueRecord012* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity helper for the pipe-fitting source handle, used as-is by
    /// MoveConstructPipeFittingData's source type.
    /// </summary>
    internal unsafe static QuillonBlock* GetPipeFittingHandleSource(QuillonBlock* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Ownership transfer. The pointer is read from source, source's slot is set to null, and the
    /// pointer is then written into self, in that order, so a later destroy of source finds null.
    /// If self and source alias, reading first and writing last still leaves the pointer in place.
    /// </summary>
    internal unsafe static LongRecord23* MoveConstructPipeFittingData(LongRecord23* self, QuillonBlock* source)
    {
        
        PipeFittingAndAccessoryData* handle = *((PipeFittingAndAccessoryData**)source);
        *((PipeFittingAndAccessoryData**)source) = null;
        *((PipeFittingAndAccessoryData**)self) = handle;
        return self;
    }
    
    /// <summary>
    /// Owning read. When the slot holds a pointer, the native wrapper's slot is nulled before the
    /// managed PipeFittingAndAccessoryData is built with true as its second argument, so the
    /// wrapper no longer refers to the data once the managed object has it. The pointer is examined
    /// as a ulong, so only an all-zero value counts as empty.
    /// </summary>
    internal unsafe static void FromNativePipeFittingAndAccessoryData(LongRecord23* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryData managedObj, _api_type_tag_owner tag)
    {
        {
            ulong handle = ((ulong)(*((PipeFittingAndAccessoryData**)nativeObj)));
            if (handle == 0) 
            {
                managedObj = null;
            }
            else
            {
                PipeFittingAndAccessoryData* nativeHandle = ((PipeFittingAndAccessoryData*)(handle));
                *((PipeFittingAndAccessoryData**)nativeObj) = null;
                managedObj = new Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryData(((PipeFittingAndAccessoryData*)(nativeHandle)), true);
            }
        }
    }
    
    internal unsafe static ProfileHandle* GetSizeListIteratorSource(ProfileHandle* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Forwards to MarshalCYVEVIASizeToNative; the native target type is RbsSize, the same type
    /// handled by the size-node helpers.
    /// </summary>
    internal unsafe static void ToNativeCYVEVIASize(ref Autodesk.Revit.DB.CYVEVIASize managedObj, RbsSize** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        MarshalCYVEVIASizeToNative(managedObj, nativeObj, convParam);
        return;
    }
    
    internal unsafe static RbsSize* GetSizeNodeValue(RbsSize* value)
    {
        return value;
    }
    
    internal unsafe static TarnBlock* GetPointCloudFilterHandleSource(TarnBlock* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same read, null, write sequence as MoveConstructPipeFittingData, for the point cloud filter
    /// slot.
    /// </summary>
    internal unsafe static LongRecord30* MoveConstructPointCloudFilter(LongRecord30* self, TarnBlock* source)
    {
        
        PointCloudFilter* handle = *((PointCloudFilter**)source);
        *((PointCloudFilter**)source) = null;
        *((PointCloudFilter**)self) = handle;
        return self;
    }
    
    /// <summary>
    /// Unlike the pipe-fitting and point-collection readers, the slot is not cleared here. A
    /// non-null pointer is handed by wrapper to ReadPointCloudFilter, which fills managedObj.
    /// </summary>
    internal unsafe static void FromNativePointCloudFilter(LongRecord30* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCloudFilter managedObj, _api_type_tag_owner tag)
    {
        if (*((PointCloudFilter**)nativeObj) == null) 
        {
            managedObj = null;
        }
        else
        {
            ReadPointCloudFilter(nativeObj, ref managedObj);
        }
    }
    
    internal unsafe static ValeBlock* GetPointCollectionHandleSource(ValeBlock* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Move of the point collection pointer: the source slot is emptied before self receives the
    /// pointer.
    /// </summary>
    internal unsafe static LongRecord35* MoveConstructPointCollection(LongRecord35* self, ValeBlock* source)
    {
        
        PointCollection* handle = *((PointCollection**)source);
        *((PointCollection**)source) = null;
        *((PointCollection**)self) = handle;
        return self;
    }
    
    /// <summary>
    /// Owning read matching the pipe-fitting version: the slot is nulled and the managed
    /// PointCollection is built with true as its second argument.
    /// </summary>
    internal unsafe static void FromNativePointCollection(LongRecord35* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCollection managedObj, _api_type_tag_owner tag)
    {
        {
            ulong handle = ((ulong)(*((PointCollection**)nativeObj)));
            if (handle == 0) 
            {
                managedObj = null;
            }
            else
            {
                PointCollection* nativeHandle = ((PointCollection*)(handle));
                *((PointCollection**)nativeObj) = null;
                managedObj = new Autodesk.Revit.DB.PointClouds.PointCollection(((PointCollection*)(nativeHandle)), true);
            }
        }
    }
    
    internal unsafe static UplandBlock* GetPointCloudOverrideHandleSource(UplandBlock* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Pointer move for override settings, leaving the source slot null.
    /// </summary>
    internal unsafe static LongRecord32* MoveConstructPointCloudOverrideSettings(LongRecord32* self, UplandBlock* source)
    {
        
        PointCloudOverrideSettings* handle = *((PointCloudOverrideSettings**)source);
        *((PointCloudOverrideSettings**)source) = null;
        *((PointCloudOverrideSettings**)self) = handle;
        return self;
    }
    
    /// <summary>
    /// Also clears the native slot before wrapping. Here the managed PointCloudOverrideSettings
    /// constructor receives only the pointer, with no second flag argument.
    /// </summary>
    internal unsafe static void FromNativePointCloudOverrideSettings(LongRecord32* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCloudOverrideSettings managedObj, _api_type_tag_owner tag)
    {
        {
            ulong handle = ((ulong)(*((PointCloudOverrideSettings**)nativeObj)));
            if (handle == 0) 
            {
                managedObj = null;
            }
            else
            {
                PointCloudOverrideSettings* nativeHandle = ((PointCloudOverrideSettings*)(handle));
                *((PointCloudOverrideSettings**)nativeObj) = null;
                managedObj = new Autodesk.Revit.DB.PointClouds.PointCloudOverrideSettings(((PointCloudOverrideSettings*)(nativeHandle)));
            }
        }
    }
    
    internal unsafe static ViewHandle* GetSizeListRangeSource(ViewHandle* _Arg)
    {
        return _Arg;
    }
    
    internal unsafe static ClipRegion* GetDkcSource(ClipRegion* _Arg)
    {
        return _Arg;
    }
    
    internal unsafe static MullionBlock* GetStructuralAssetHandleSource(MullionBlock* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Moves the structural asset pointer. The nulled source is later skipped by
    /// DestroyStructuralAssetHandle, so the asset is not freed through both wrappers.
    /// </summary>
    internal unsafe static NativeBlock0214* MoveConstructStructuralAsset(NativeBlock0214* self, MullionBlock* source)
    {
        
        StructuralAsset* handle = *((StructuralAsset**)source);
        *((StructuralAsset**)source) = null;
        *((StructuralAsset**)self) = handle;
        return self;
    }
    
    /// <summary>
    /// A null slot gives null. Otherwise ReadStructuralAsset fills managedObj from the wrapper, and
    /// the slot is not cleared here, so the wrapper still owns the native asset.
    /// </summary>
    internal unsafe static void FromNativeStructuralAsset(NativeBlock0214* nativeObj, ref Autodesk.Revit.DB.StructuralAsset managedObj, _api_type_tag_owner tag)
    {
        if (*((StructuralAsset**)nativeObj) == null) 
        {
            managedObj = null;
        }
        else
        {
            ReadStructuralAsset(nativeObj, ref managedObj);
        }
    }
    
    internal unsafe static ReredosBlock* GetThermalAssetHandleSource(ReredosBlock* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Thermal counterpart of MoveConstructStructuralAsset with the same order of steps.
    /// </summary>
    internal unsafe static NativeBlock0744* MoveConstructThermalAsset(NativeBlock0744* self, ReredosBlock* source)
    {
        
        ThermalAsset* handle = *((ThermalAsset**)source);
        *((ThermalAsset**)source) = null;
        *((ThermalAsset**)self) = handle;
        return self;
    }
    
    /// <summary>
    /// Thermal counterpart of FromNativeStructuralAsset; the slot keeps its pointer after
    /// ReadThermalAsset.
    /// </summary>
    internal unsafe static void FromNativeThermalAsset(NativeBlock0744* nativeObj, ref Autodesk.Revit.DB.ThermalAsset managedObj, _api_type_tag_owner tag)
    {
        if (*((ThermalAsset**)nativeObj) == null) 
        {
            managedObj = null;
        }
        else
        {
            ReadThermalAsset(nativeObj, ref managedObj);
        }
    }
    
    /// <summary>
    /// Builds self from other through the two-argument ConstructAllocationInfo, both cast to
    /// TreeNodeAllocator.AllocationInfo, and returns self.
    /// </summary>
    internal unsafe static NativeSaffronHandle* MergeTreeNodeInfo(NativeSaffronHandle* self, NativeBlock0172* other)
    {
        ConstructAllocationInfo((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }
    
    internal unsafe static AocEntryHandle* GetPlaneSource(AocEntryHandle* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Self and source share the AocEntryHandle layout, and the leading slot is treated as a Plane
    /// pointer that moves from source to self, leaving source null.
    /// </summary>
    internal unsafe static AocEntryHandle* MoveConstructPlane(AocEntryHandle* self, AocEntryHandle* source)
    {
        
        Plane* handle = *((Plane**)source);
        *((Plane**)source) = null;
        *((Plane**)self) = handle;
        return self;
    }
    
    internal unsafe static void AssignHostOrLinkElementId(HostOrLinkElementId* _Ptr, HostOrLinkElementId* _Val)
    {
        HostOrLinkElementId* block = ((HostOrLinkElementId*)(@new(8, _Ptr)));
        bool constructed = false;
        try
        {
            if (block != null)
            {
                CopyConstructHostOrLinkElementId(block, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(block, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Same guarded 32-byte placement copy as InsertSizeNode, keyed on _Ptr.
    /// </summary>
    internal unsafe static void AssignSizeNode(RbsSize* _Ptr, RbsSize* _Val)
    {
        RbsSize* block = ((RbsSize*)(@new(32, _Ptr)));
        bool constructed = false;
        try
        {
            if (block != null)
            {
                CopyConstructSizeNode(block, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(block, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Copies the raw 8-byte handle value from self to result, so both hold the same pointer value.
    /// No duplication of the pointed-to data happens here, in contrast to CloneSizeListHandle.
    /// </summary>
    internal unsafe static Native.Std70.NativeRecord42* CopySizeListHandle(NativeSlot001* self, Native.Std70.NativeRecord42* result)
    {
        
        *((long*)result) = *((long*)self);
        return result;
    }
    
    /// <summary>
    /// Writes into result whatever evie returns for the pointer stored in self, rather than the
    /// pointer itself as CopySizeListHandle does.
    /// </summary>
    internal unsafe static Native.Std70.NativeRecord42* CloneSizeListHandle(NativeSlot001* self, Native.Std70.NativeRecord42* result)
    {
        
        *((long*)result) = (long)evie(*((sbyte**)self));
        return result;
    }
    
    /// <summary>
    /// Raw 8-byte handle copy for the node handle; result and self hold the same value afterwards.
    /// </summary>
    internal unsafe static Native.Std70.NativeRecord22* CopySizeListNodeHandle(NativeRef* self, Native.Std70.NativeRecord22* result)
    {
        
        *((long*)result) = *((long*)self);
        return result;
    }
}

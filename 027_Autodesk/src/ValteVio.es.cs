using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Structure.Analytical;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.DB.Structure.StructuralSections.ConcreteReinforcement.Rebar;
using Autodesk.Revit.Utility.Code;

#pragma warning disable 1591

using Autodesk.Revit.Attributes;

unsafe internal partial class Module1
{
#if REPEAT_DECLARATION
	/// <summary>
	/// Implemented in native code. SuppressUnmanagedCodeSecurity skips the security stack walk that
	/// each call would otherwise trigger.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void delete(void* p0, void* p1);
#endif

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseProxyLink(ProxyLink* p0);
#if REPEAT_DECLARATION

	/// <summary>
	/// This single-pointer overload is the one the Delete* methods use to free the block itself.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void delete(void* p0);
#endif

	/// <summary>
	/// Each Invoke*Handlers method hands the native and managed event arguments and the handler
	/// delegate straight to its worker. It returns that worker's EventReturnCode unchanged, and
	/// sender is forwarded as is.
	/// </summary>
	internal static EventReturnCode.Enum InvokeDocumentWorksharingEnabledHandlers(object sender, DocumentWorksharingEnabledEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentWorksharingEnabledEventArgs pManagedArgs, Delegate handlers)
	{
		return eeia(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum InvokeFamilyLoadingIntoDocumentHandlers(object sender, FamilyLoadingIntoDocumentEventArgs* eventArgs, Autodesk.Revit.DB.Events.FamilyLoadingIntoDocumentEventArgs pManagedArgs, Delegate handlers)
	{
		return eeib(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum InvokeFamilyLoadedIntoDocumentHandlers(object sender, FamilyLoadedIntoDocumentEventArgs* eventArgs, Autodesk.Revit.DB.Events.FamilyLoadedIntoDocumentEventArgs pManagedArgs, Delegate handlers)
	{
		return eeic(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum InvokeElementTypeDuplicatingHandlers(object sender, ElementTypeDuplicatingEventArgs* eventArgs, Autodesk.Revit.DB.Events.ElementTypeDuplicatingEventArgs pManagedArgs, Delegate handlers)
	{
		return eeid(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum InvokeElementTypeDuplicatedHandlers(object sender, ElementTypeDuplicatedEventArgs* eventArgs, Autodesk.Revit.DB.Events.ElementTypeDuplicatedEventArgs pManagedArgs, Delegate handlers)
	{
		return eeie(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Tears down the object behind e. Its proxy link is always released, but its memory is freed
	/// only when bit 0 of flags is set. The same address is returned either way, so after a call
	/// with bit 0 set the result must not be dereferenced.
	/// </summary>
	internal static void* DeleteNativeBlock035(NativeBlock035* e, uint flags)
	{
		// The link is released before the free because once delete runs, e no longer points at
		// live memory.
		ReleaseProxyLink((ProxyLink*)e);
		// Only bit 0 is tested. Flags of 2 or 4 release the link but keep the memory, while 1 or 3
		// also free it.
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Same release-then-optional-free rule as DeleteNativeBlock035, applied to NativeStruct02.
	/// </summary>
	internal static void* DeleteNativeStruct02(NativeStruct02* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	internal static void* DeleteNativeStruct03(NativeStruct03* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	internal static void* DeleteNativeStruct04(NativeStruct04* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	internal static void* DeleteNativeStruct56(NativeStruct56* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Same release-then-optional-free rule as DeleteNativeBlock035, applied to NativeBlock0123.
	/// </summary>
	internal static void* DeleteNativeBlock0123(NativeBlock0123* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	internal static void* DeleteNativeStruct05(NativeStruct05* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	internal static void* DeleteNativeStruct06(NativeStruct06* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	internal static void* DeleteNativeBlock0923(NativeBlock0923* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	internal static void* DeleteNativeBlock0912(NativeBlock0912* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	internal static void* DeleteNativeBlock0902(NativeBlock0902* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	internal static void* DeleteNativeBlock0942(NativeBlock0942* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	internal static void* DeleteNativeBlock0932(NativeBlock0932* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1u) != 0u)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Releases only the proxy link. The memory stays allocated and remains the caller's to free,
	/// so this equals DeleteNativeBlock035 with bit 0 of flags clear.
	/// </summary>
	internal static void ReleaseNativeBlock035(NativeBlock035* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeStruct02(NativeStruct02* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeStruct03(NativeStruct03* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeStruct04(NativeStruct04* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeStruct56(NativeStruct56* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeBlock0123(NativeBlock0123* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeStruct05(NativeStruct05* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeStruct06(NativeStruct06* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeBlock0923(NativeBlock0923* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeBlock0912(NativeBlock0912* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeBlock0902(NativeBlock0902* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeBlock0942(NativeBlock0942* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal static void ReleaseNativeBlock0932(NativeBlock0932* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	/// <summary>
	/// Has no effect: count and buffer are neither read nor freed, so the buffer's lifetime stays
	/// entirely with the caller.
	/// </summary>
	internal static void IgnoreBuffer1(ulong count, void* buffer)
	{
	}
#if REPEAT_DECLARATION

	internal static void IgnoreBuffer2(ulong count, void* buffer)
	{
	}
#endif

	internal static void IgnoreBuffer3(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Transfers ownership of the FormatOptions pointer from p to e. Afterwards p holds zero, so
	/// only e may release it. Whatever e held before is overwritten without being released, so e is
	/// expected to be empty on entry. Both slots are treated as single 64-bit pointer words.
	/// </summary>
	internal static FormatOptionsHandle* MoveFormatOptionsHandle(FormatOptionsHandle* e, OpaqueRecord123* p)
	{
		// The pointer is read before p is cleared. Passing the same slot as both e and p therefore
		// leaves it unchanged rather than zeroed.
		FormatOptions* h = (FormatOptions*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		// Returns the destination so the move can be used as an expression.
		return e;
	}

	/// <summary>
	/// Enum conversions in both directions copy the underlying int unchanged, so managed and native
	/// enums must share numeric values. No range check is done, and a value with no named member
	/// passes through as is. convParam is not used.
	/// </summary>
	internal static void UnitSystemToNative(ref Autodesk.Revit.DB.UnitSystem managedObj, UnitSystem.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The ref argument is overwritten and its incoming value is ignored.
	/// </summary>
	internal static void DecimalSymbolFromNative(global::DecimalSymbol.Enum* nativeObj, ref Autodesk.Revit.DB.DecimalSymbol managedObj)
	{
		managedObj = (Autodesk.Revit.DB.DecimalSymbol)(*(int*)nativeObj);
	}

	internal static void DecimalSymbolToNative(ref Autodesk.Revit.DB.DecimalSymbol managedObj, global::DecimalSymbol.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void DigitGroupingSymbolFromNative(global::DigitGroupingSymbol.Enum* nativeObj, ref Autodesk.Revit.DB.DigitGroupingSymbol managedObj)
	{
		managedObj = (Autodesk.Revit.DB.DigitGroupingSymbol)(*(int*)nativeObj);
	}

	internal static void DigitGroupingSymbolToNative(ref Autodesk.Revit.DB.DigitGroupingSymbol managedObj, global::DigitGroupingSymbol.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void DigitGroupingAmountFromNative(global::DigitGroupingAmount.Enum* nativeObj, ref Autodesk.Revit.DB.DigitGroupingAmount managedObj)
	{
		managedObj = (Autodesk.Revit.DB.DigitGroupingAmount)(*(int*)nativeObj);
	}

	internal static void DigitGroupingAmountToNative(ref Autodesk.Revit.DB.DigitGroupingAmount managedObj, global::DigitGroupingAmount.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Passes nativeObj on unchanged; this wrapper adds no conversion of its own.
	/// </summary>
	internal static void MarshalFormatOptionsFromNative(FormatOptions* nativeObj, ref global::Autodesk.Revit.FormatOptions managedObj)
	{
		ecsv(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The Marshal*ToNative wrappers take the managed object by ref only to match the common
	/// converter signature. It is passed on by value and never reassigned here, and the result
	/// lands in the slot nativeObj points to.
	/// </summary>
	internal static void MarshalFormatOptionsToNative(ref global::Autodesk.Revit.FormatOptions managedObj, FormatOptions** nativeObj, ManagedToNativeParameter convParam)
	{
		FormatOptionsToNative(managedObj, nativeObj, convParam);
	}

	internal static void DisplayUnitTypeFromNative(DisplayUnitType.Enum* nativeObj, ref global::Autodesk.Revit.Enums.DisplayUnitType managedObj)
	{
		managedObj = (global::Autodesk.Revit.Enums.DisplayUnitType)(*(int*)nativeObj);
	}

	internal static void MarshalFamilyToNative(ref Autodesk.Revit.DB.Family managedObj, Family** nativeObj, ManagedToNativeParameter convParam)
	{
		FamilyToNative(managedObj, nativeObj, convParam);
	}

	internal static void MarshalDocumentToNative(ref Autodesk.Revit.DB.Document managedObj, ControlledConstDocAccess** nativeObj, ManagedToNativeParameter convParam)
	{
		ControlledConstDocAccessToNative(managedObj, nativeObj, convParam);
	}

	internal static void AdaptivePointTypeToNative(ref Autodesk.Revit.DB.AdaptivePointType managedObj, AdaptivePointType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void AdaptivePointOrientationTypeFromNative(AdaptivePointOrientationType.Enum* nativeObj, ref Autodesk.Revit.DB.AdaptivePointOrientationType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.AdaptivePointOrientationType)(*(int*)nativeObj);
	}

	internal static void AdaptivePointOrientationTypeToNative(ref Autodesk.Revit.DB.AdaptivePointOrientationType managedObj, AdaptivePointOrientationType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void AdaptivePointConstraintTypeFromNative(AdaptivePointConstraintType.Enum* nativeObj, ref Autodesk.Revit.DB.AdaptivePointConstraintType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.AdaptivePointConstraintType)(*(int*)nativeObj);
	}

	internal static void AdaptivePointConstraintTypeToNative(ref Autodesk.Revit.DB.AdaptivePointConstraintType managedObj, AdaptivePointConstraintType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// True only when the first 64-bit word of x is zero, which is the state a Move* call leaves in
	/// its source. The second argument is never read, and the U1 attribute marshals the result as a
	/// single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAmgHandleEmpty(AmgHandle* x, void* unused)
	{
		return *(long*)x == 0;
	}

	/// <summary>
	/// Same take-and-clear move as MoveFormatOptionsHandle. Afterwards p's first word reads zero,
	/// and IsAmgHandleEmpty(e) is false whenever a non-zero pointer was moved.
	/// </summary>
	internal static AmgHandle* MoveAmgHandle(AmgHandle* e, TranseomBlock* p)
	{
		NativeTransform* h = (NativeTransform*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		return e;
	}

	internal static void MarshalFamilySymbolToNative(ref Autodesk.Revit.DB.FamilySymbol managedObj, FamilySymbol** nativeObj, ManagedToNativeParameter convParam)
	{
		FamilySymbolToNative(managedObj, nativeObj, convParam);
	}

	internal static void MarshalFamilyInstanceToNative(ref Autodesk.Revit.DB.FamilyInstance managedObj, FamilyInstance** nativeObj, ManagedToNativeParameter convParam)
	{
		FamilyInstanceToNative(managedObj, nativeObj, convParam);
	}

	internal static void MarshalTransformToNative(ref Autodesk.Revit.DB.Transform managedObj, NativeTransform** nativeObj, ManagedToNativeParameter convParam)
	{
		TransformToNative(managedObj, nativeObj, convParam);
	}

	internal static void MarshalAdvancedLossFactorToNative(ref Autodesk.Revit.DB.Lighting.AdvancedLossFactor managedObj, AdvancedLossFactor** nativeObj, ManagedToNativeParameter convParam)
	{
		ecto(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The analysis-display Move* methods below follow the same rule: the source word becomes zero,
	/// and the destination's previous pointer is overwritten without being released.
	/// </summary>
	internal static ColorEntrySlot* MoveColorEntrySlot(ColorEntrySlot* e, OpaqueRecord037* p)
	{
		AnalysisDisplayColorEntry* h = (AnalysisDisplayColorEntry*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		return e;
	}

	internal static ColorSettingsSlot* MoveColorSettingsSlot(ColorSettingsSlot* e, OpaqueRecord038* p)
	{
		AnalysisDisplayColorSettings* h = (AnalysisDisplayColorSettings*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		return e;
	}

	internal static ColoredSurfaceSettingsSlot* MoveColoredSurfaceSettingsSlot(ColoredSurfaceSettingsSlot* e, OpaqueRecord039* p)
	{
		AnalysisDisplayColoredSurfaceSettings* h = (AnalysisDisplayColoredSurfaceSettings*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		return e;
	}

	internal static DeformedShapeSettingsSlot* MoveDeformedShapeSettingsSlot(DeformedShapeSettingsSlot* e, OpaqueRecord040* p)
	{
		AnalysisDisplayDeformedShapeSettings* h = (AnalysisDisplayDeformedShapeSettings*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		return e;
	}

	internal static DiagramSettingsSlot* MoveDiagramSettingsSlot(DiagramSettingsSlot* e, OpaqueRecord041* p)
	{
		AnalysisDisplayDiagramSettings* h = (AnalysisDisplayDiagramSettings*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		return e;
	}

	internal static LegendSettingsSlot* MoveLegendSettingsSlot(LegendSettingsSlot* e, OpaqueRecord042* p)
	{
		AnalysisDisplayLegendSettings* h = (AnalysisDisplayLegendSettings*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		return e;
	}

	internal static MarkersAndTextSettingsSlot* MoveMarkersAndTextSettingsSlot(MarkersAndTextSettingsSlot* e, OpaqueRecord043* p)
	{
		AnalysisDisplayMarkersAndTextSettings* h = (AnalysisDisplayMarkersAndTextSettings*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		return e;
	}

	/// <summary>
	/// Moves an AnalysisDisplayVectorSettings pointer with the same take-and-clear rule as the
	/// other Move* methods.
	/// </summary>
	internal static NativeVectorPointer* MoveVectorSettingsPointer(NativeVectorPointer* e, OpaqueRecord044* p)
	{
		AnalysisDisplayVectorSettings* h = (AnalysisDisplayVectorSettings*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		return e;
	}

	internal static void MarshalColorToNative(ref Autodesk.Revit.DB.Color managedObj, uint* nativeObj, ManagedToNativeParameter convParam)
	{
		ColorToNative(managedObj, nativeObj, convParam);
	}
#if REPEAT_DECLARATION

	/// <summary>
	/// The native word is read as a signed int and cast back to uint, which keeps every bit. For
	/// example, -1 arrives as 0xFFFFFFFF.
	/// </summary>
	internal static void ColorFromNative(uint* nativeObj, ref Autodesk.Revit.DB.Color managedObj)
	{
		managedObj = new Autodesk.Revit.DB.Color((uint)(*(int*)nativeObj));
	}
#endif

	internal static void MarshalColorEntryToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayColorEntry managedObj, AnalysisDisplayColorEntry** nativeObj, ManagedToNativeParameter convParam)
	{
		AnalysisDisplayColorEntryToNative(managedObj, nativeObj, convParam);
	}

	internal static void MarshalColorSettingsToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayColorSettings managedObj, AnalysisDisplayColorSettings** nativeObj, ManagedToNativeParameter convParam)
	{
		AnalysisDisplayColorSettingsToNative(managedObj, nativeObj, convParam);
	}

	internal static void ColorSettingsTypeFromNative(AnalysisDisplayStyleColorSettingsType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleColorSettingsType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleColorSettingsType)(*(int*)nativeObj);
	}

	internal static void ColorSettingsTypeToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleColorSettingsType managedObj, AnalysisDisplayStyleColorSettingsType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void MarshalLegendSettingsToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayLegendSettings managedObj, AnalysisDisplayLegendSettings** nativeObj, ManagedToNativeParameter convParam)
	{
		AnalysisDisplayLegendSettingsToNative(managedObj, nativeObj, convParam);
	}

	internal static void MarshalColoredSurfaceSettingsToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayColoredSurfaceSettings managedObj, AnalysisDisplayColoredSurfaceSettings** nativeObj, ManagedToNativeParameter convParam)
	{
		AnalysisDisplayColoredSurfaceSettingsToNative(managedObj, nativeObj, convParam);
	}

	internal static void MarshalMarkersAndTextSettingsToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayMarkersAndTextSettings managedObj, AnalysisDisplayMarkersAndTextSettings** nativeObj, ManagedToNativeParameter convParam)
	{
		ConvertMarkersAndTextSettingsToNative(managedObj, nativeObj, convParam);
	}

	internal static void MarkerTypeFromNative(AnalysisDisplayStyleMarkerType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerType)(*(int*)nativeObj);
	}

	internal static void MarkerTypeToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerType managedObj, AnalysisDisplayStyleMarkerType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void MarkerTextLabelTypeFromNative(AnalysisDisplayStyleMarkerTextLabelType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelType)(*(int*)nativeObj);
	}

	internal static void MarkerTextLabelTypeToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelType managedObj, AnalysisDisplayStyleMarkerTextLabelType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void MarshalDiagramSettingsToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayDiagramSettings managedObj, AnalysisDisplayDiagramSettings** nativeObj, ManagedToNativeParameter convParam)
	{
		AnalysisDisplayDiagramSettingsToNative(managedObj, nativeObj, convParam);
	}

	internal static void DiagramFenceTypeFromNative(AnalysisDisplayStyleDiagramFenceType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramFenceType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramFenceType)(*(int*)nativeObj);
	}

	internal static void DiagramFenceTypeToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramFenceType managedObj, AnalysisDisplayStyleDiagramFenceType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void DiagramTextLabelTypeFromNative(AnalysisDisplayStyleDiagramTextLabelType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelType)(*(int*)nativeObj);
	}

	internal static void DiagramTextLabelTypeToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelType managedObj, AnalysisDisplayStyleDiagramTextLabelType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void MarshalVectorSettingsToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayVectorSettings managedObj, AnalysisDisplayVectorSettings** nativeObj, ManagedToNativeParameter convParam)
	{
		ConvertVectorSettingsToNative(managedObj, nativeObj, convParam);
	}

	internal static void VectorTextTypeFromNative(global::AnalysisDisplayStyleVectorTextType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorTextType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorTextType)(*(int*)nativeObj);
	}

	internal static void VectorTextTypeToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorTextType managedObj, global::AnalysisDisplayStyleVectorTextType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void VectorArrowheadScaleFromNative(global::AnalysisDisplayStyleVectorArrowheadScale.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScale managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScale)(*(int*)nativeObj);
	}

	internal static void VectorArrowheadScaleToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScale managedObj, global::AnalysisDisplayStyleVectorArrowheadScale.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void VectorPositionFromNative(global::AnalysisDisplayStyleVectorPosition.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorPosition managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorPosition)(*(int*)nativeObj);
	}

	internal static void VectorPositionToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorPosition managedObj, global::AnalysisDisplayStyleVectorPosition.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void VectorOrientationFromNative(global::AnalysisDisplayStyleVectorOrientation.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorOrientation managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorOrientation)(*(int*)nativeObj);
	}

	internal static void VectorOrientationToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorOrientation managedObj, global::AnalysisDisplayStyleVectorOrientation.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void MarshalDeformedShapeSettingsToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayDeformedShapeSettings managedObj, AnalysisDisplayDeformedShapeSettings** nativeObj, ManagedToNativeParameter convParam)
	{
		AnalysisDisplayDeformedShapeSettingsToNative(managedObj, nativeObj, convParam);
	}

	internal static void DeformedShapeTextLabelTypeFromNative(global::AnalysisDisplayStyleDeformedShapeTextLabelType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelType)(*(int*)nativeObj);
	}

	internal static void DeformedShapeTextLabelTypeToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelType managedObj, global::AnalysisDisplayStyleDeformedShapeTextLabelType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void MarshalDisplayStyleToNative(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyle managedObj, AnalysisDisplayStyle** nativeObj, ManagedToNativeParameter convParam)
	{
		ecuj(managedObj, nativeObj, convParam);
	}

	internal static void DisplayColorSettingsFromNative(AnalysisDisplayColorSettings* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayColorSettings managedObj)
	{
		ectu(nativeObj, ref managedObj);
	}

	internal static void DisplayLegendSettingsFromNative(AnalysisDisplayLegendSettings* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayLegendSettings managedObj)
	{
		ecuc(nativeObj, ref managedObj);
	}

	internal static void ColoredSurfaceSettingsFromNative(AnalysisDisplayColoredSurfaceSettings* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayColoredSurfaceSettings managedObj)
	{
		ectw(nativeObj, ref managedObj);
	}

	internal static void MarkersAndTextSettingsFromNative(AnalysisDisplayMarkersAndTextSettings* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayMarkersAndTextSettings managedObj)
	{
		ecug(nativeObj, ref managedObj);
	}

	internal static void DiagramSettingsFromNative(AnalysisDisplayDiagramSettings* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayDiagramSettings managedObj)
	{
		ecua(nativeObj, ref managedObj);
	}

	internal static void VectorSettingsFromNative(AnalysisDisplayVectorSettings* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayVectorSettings managedObj)
	{
		ecuk(nativeObj, ref managedObj);
	}

	internal static void DeformedShapeSettingsFromNative(AnalysisDisplayDeformedShapeSettings* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayDeformedShapeSettings managedObj)
	{
		ecty(nativeObj, ref managedObj);
	}

	internal static void MarshalResultSchemaToNative(ref Autodesk.Revit.DB.Analysis.AnalysisResultSchema managedObj, AnalysisResultSchema** nativeObj, ManagedToNativeParameter convParam)
	{
		ConvertResultSchemaToNative(managedObj, nativeObj, convParam);
	}

	internal static void FixityStateFromNative(global::AnalyticalFixityState.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalFixityState managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.AnalyticalFixityState)(*(int*)nativeObj);
	}

	internal static void FixityStateToNative(ref Autodesk.Revit.DB.Structure.AnalyticalFixityState managedObj, global::AnalyticalFixityState.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Same zero-word test as IsAmgHandleEmpty; the second argument is ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAnalyticalHandleEmpty(NativeAnalyticalHandle* x, void* unused)
	{
		return *(long*)x == 0;
	}

	/// <summary>
	/// Same zero-word test; only the first 64 bits of the blob are examined.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeBlob011Empty(NativeBlob011* x, void* unused)
	{
		return *(long*)x == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeBlob013Empty(NativeBlob013* x, void* unused)
	{
		return *(long*)x == 0;
	}

	/// <summary>
	/// Same take-and-clear move. IsNativeBlob013Empty(e) afterwards reports whether a non-zero
	/// pointer was moved in.
	/// </summary>
	internal static NativeBlob013* MoveSweptProfileHandle(NativeBlob013* e, OpaqueRecord047* p)
	{
		AnalyticalModelSweptProfile* h = (AnalyticalModelSweptProfile*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)h;
		return e;
	}

	/// <summary>
	/// Same zero-word test; the second argument is ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsHandleSlot3Empty(HandleSlot3* x, void* unused)
	{
		return *(long*)x == 0;
	}

	internal static void RigidLinksOptionFromNative(global::AnalyticalRigidLinksOption.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalRigidLinksOption managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.AnalyticalRigidLinksOption)(*(int*)nativeObj);
	}

	internal static void RigidLinksOptionToNative(ref Autodesk.Revit.DB.Structure.AnalyticalRigidLinksOption managedObj, global::AnalyticalRigidLinksOption.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void ElementSelectorToNative(ref Autodesk.Revit.DB.Structure.AnalyticalElementSelector managedObj, global::AnalyticalElementSelector.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void AnalyticalDirectionToNative(ref Autodesk.Revit.DB.Structure.AnalyticalDirection managedObj, global::AnalyticalDirection.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void ProjectionTypeToNative(ref Autodesk.Revit.DB.Structure.AnalyticalProjectionType managedObj, global::AnalyticalProjectionType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void MarshalAnalyticalModelSelectorToNative(ref Autodesk.Revit.DB.Structure.AnalyticalModelSelector managedObj, AnalyticalModelSelector** nativeObj, ManagedToNativeParameter convParam)
	{
		ConvertAnalyticalModelSelectorToNative(managedObj, nativeObj, convParam);
	}

	internal static void AnalyzeAsToNative(ref Autodesk.Revit.DB.Structure.AnalyzeAs managedObj, global::AnalyzeAs.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void AnalyticalCurveTypeToNative(ref Autodesk.Revit.DB.Structure.AnalyticalCurveType managedObj, global::AnalyticalCurveType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void ProjectionTypeFromNative(global::AnalyticalProjectionType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalProjectionType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.AnalyticalProjectionType)(*(int*)nativeObj);
	}
#if REPEAT_DECLARATION

	internal static void MarshalReferenceToNative(ref Autodesk.Revit.DB.Reference managedObj, Pick** nativeObj, ManagedToNativeParameter convParam)
	{
		ConvertReferenceToNativePick(managedObj, nativeObj, convParam);
	}
#endif

	internal static void AnalyzeAsFromNative(global::AnalyzeAs.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.AnalyzeAs managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.AnalyzeAs)(*(int*)nativeObj);
	}

	internal static void AlignmentMethodFromNative(global::AnalyticalAlignmentMethod.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalAlignmentMethod managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.AnalyticalAlignmentMethod)(*(int*)nativeObj);
	}

	internal static void AlignmentMethodToNative(ref Autodesk.Revit.DB.Structure.AnalyticalAlignmentMethod managedObj, global::AnalyticalAlignmentMethod.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void MarshalAnalyticalModelToNative(ref Autodesk.Revit.DB.Structure.AnalyticalModel managedObj, AnalyticalModel** nativeObj, ManagedToNativeParameter convParam)
	{
		ecvr(managedObj, nativeObj, convParam);
	}

	internal static void StickElementExtensionFromNative(global::StickElementExtension.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StickElementExtension managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.StickElementExtension)(*(int*)nativeObj);
	}

	internal static void StickElementExtensionToNative(ref Autodesk.Revit.DB.Structure.StickElementExtension managedObj, global::StickElementExtension.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void CurveSelectorToNative(ref Autodesk.Revit.DB.Structure.AnalyticalCurveSelector managedObj, global::AnalyticalCurveSelector.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static void MarshalCurveToNative(ref Autodesk.Revit.DB.Curve managedObj, GCurve** nativeObj, ManagedToNativeParameter convParam)
	{
		ConvertCurveToNative(managedObj, nativeObj, convParam);
	}
}
#pragma warning restore 1591

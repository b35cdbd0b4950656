/*
 * Reads, detaches or releases native pointers kept in the first eight bytes of small slot
 * structures. Peek methods read the stored pointer and leave the slot unchanged. Take methods read
 * it and then write zero, so the slot no longer refers to it. Dispose methods read it and, only
 * when it is non-null, pass it to a pair of helper calls. The rest of the file holds
 * acceptance-flag methods for 29 block types, a flag-gated disposer for format options, getters
 * and setters for analytical components held behind a proxy link, and event dispatch wrappers that
 * each forward to one helper.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Reads the first eight bytes of the handle as a pointer, then writes zero there. A second
	/// call on the same handle returns null, because the first call already emptied the slot.
	/// </summary>
	internal static FormatOptions* TakeFormatOptions(FormatOptionsHandle* e)
	{
		// The slot is read as a 64-bit integer whatever the handle's declared type, so this needs
		// the pointer at offset zero and pointers that are eight bytes wide.
		var result = (FormatOptions*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Unlike the Take methods, this leaves the slot as it was, so the handle and the caller both
	/// point at the same Plane after the call.
	/// </summary>
	internal static Plane* PeekPlane(AocEntryHandle* e)
	{
		return (Plane*)*((long*)e);
	}

	/// <summary>
	/// Reads the transform pointer without changing the handle, so repeated calls return the same
	/// address until TakeTrf zeroes it.
	/// </summary>
	internal static NativeTransform* PeekTrf(AmgHandle* e)
	{
		return (NativeTransform*)*((long*)e);
	}

	/// <summary>
	/// Detaching counterpart of PeekTrf on the same handle type. If the slot holds address A, this
	/// returns A and leaves zero, so a later PeekTrf on that handle returns null.
	/// </summary>
	internal static NativeTransform* TakeTrf(AmgHandle* e)
	{
		var result = (NativeTransform*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Reads the stored entry pointer and, when it is non-null, calls ezom with the typed pointer
	/// and then eytu with the same address cast to void*. An empty slot makes the whole call a
	/// no-op.
	/// </summary>
	internal static void DisposeColorEntry(OpaqueRecord037* e)
	{
		var r = (AnalysisDisplayColorEntry*)*((long*)e);
		// This guard lets the method run on a slot that was never filled or whose pointer was
		// zeroed, without either helper being reached.
		if (r != null)
		{
			ezom(r);
			eytu((void*)r);
		}
	}

	/// <summary>
	/// Writes zero over the first eight bytes without reading or passing on whatever pointer was
	/// there. Returns the same address it was given, so the result can be used directly by the
	/// caller.
	/// </summary>
	internal static HandleSlot2* ClearHandle(HandleSlot2* e)
	{
		*((long*)e) = 0L;
		return e;
	}

	/// <summary>
	/// Same null-guarded pattern as DisposeColorEntry, but the pair of calls is ezoi then eytz.
	/// DisposeColorSettingsSlot makes the identical pair of calls for the ColorSettingsSlot
	/// wrapper.
	/// </summary>
	internal static void DisposeColorSettings(OpaqueRecord038* e)
	{
		var r = (AnalysisDisplayColorSettings*)*((long*)e);
		if (r != null)
		{
			ezoi(r);
			eytz((void*)r);
		}
	}

	/// <summary>
	/// Legend settings use the eznv then eyuc pair. The same pair appears again in
	/// DisposeLegendSettingsSlot.
	/// </summary>
	internal static void DisposeLegendSettings(OpaqueRecord042* e)
	{
		var r = (AnalysisDisplayLegendSettings*)*((long*)e);
		if (r != null)
		{
			eznv(r);
			eyuc((void*)r);
		}
	}

	/// <summary>
	/// Colored-surface settings use eznc then eyun, in that order, and only for a non-null pointer.
	/// </summary>
	internal static void DisposeColoredSurfaceSettings(OpaqueRecord039* e)
	{
		var r = (AnalysisDisplayColoredSurfaceSettings*)*((long*)e);
		if (r != null)
		{
			eznc(r);
			eyun((void*)r);
		}
	}

	/// <summary>
	/// Markers-and-text settings pair ezmv with eyuu, matching DisposeMarkersAndTextSettingsSlot.
	/// </summary>
	internal static void DisposeMarkersAndTextSettings(OpaqueRecord043* e)
	{
		var r = (AnalysisDisplayMarkersAndTextSettings*)*((long*)e);
		if (r != null)
		{
			ezmv(r);
			eyuu((void*)r);
		}
	}

	/// <summary>
	/// Diagram settings pair ezmk with eyuz. The slot is read once and is not modified here.
	/// </summary>
	internal static void DisposeDiagramSettings(OpaqueRecord041* e)
	{
		var r = (AnalysisDisplayDiagramSettings*)*((long*)e);
		if (r != null)
		{
			ezmk(r);
			eyuz((void*)r);
		}
	}

	/// <summary>
	/// Vector settings pair ezlv with eyve. The wrapper type differs from
	/// DisposeVectorSettingsSlot, but the calls match.
	/// </summary>
	internal static void DisposeVectorSettings(OpaqueRecord044* e)
	{
		var r = (AnalysisDisplayVectorSettings*)*((long*)e);
		if (r != null)
		{
			ezlv(r);
			eyve((void*)r);
		}
	}

	/// <summary>
	/// Deformed-shape settings pair ezli with eyvl, under the same null check as the other settings
	/// disposers.
	/// </summary>
	internal static void DisposeDeformedShapeSettings(OpaqueRecord040* e)
	{
		var r = (AnalysisDisplayDeformedShapeSettings*)*((long*)e);
		if (r != null)
		{
			ezli(r);
			eyvl((void*)r);
		}
	}

	/// <summary>
	/// Makes the same calls as DisposeColorSettings, for the ColorSettingsSlot wrapper. After
	/// TakeColorSettings has zeroed this slot, calling this finds null and does nothing.
	/// </summary>
	internal static void DisposeColorSettingsSlot(ColorSettingsSlot* e)
	{
		var r = (AnalysisDisplayColorSettings*)*((long*)e);
		if (r != null)
		{
			ezoi(r);
			eytz((void*)r);
		}
	}

	/// <summary>
	/// If the slot holds address A, this returns A and leaves zero. A following
	/// DisposeColorSettingsSlot then sees null and skips ezoi and eytz.
	/// </summary>
	internal static AnalysisDisplayColorSettings* TakeColorSettings(ColorSettingsSlot* e)
	{
		var result = (AnalysisDisplayColorSettings*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Reads the colored-surface settings pointer from the slot and, when present, runs eznc then
	/// eyun on it.
	/// </summary>
	internal static void DisposeColoredSurfaceSettingsSlot(ColoredSurfaceSettingsSlot* e)
	{
		var r = (AnalysisDisplayColoredSurfaceSettings*)*((long*)e);
		if (r != null)
		{
			eznc(r);
			eyun((void*)r);
		}
	}

	/// <summary>
	/// Moves the pointer out of the slot. Once zeroed, the slot makes
	/// DisposeColoredSurfaceSettingsSlot a no-op.
	/// </summary>
	internal static AnalysisDisplayColoredSurfaceSettings* TakeColoredSurfaceSettings(ColoredSurfaceSettingsSlot* e)
	{
		var result = (AnalysisDisplayColoredSurfaceSettings*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Applies ezli then eyvl to a non-null deformed-shape settings pointer held in this slot type.
	/// </summary>
	internal static void DisposeDeformedShapeSettingsSlot(DeformedShapeSettingsSlot* e)
	{
		var r = (AnalysisDisplayDeformedShapeSettings*)*((long*)e);
		if (r != null)
		{
			ezli(r);
			eyvl((void*)r);
		}
	}

	/// <summary>
	/// Returns the stored deformed-shape settings pointer and zeroes the slot. A null slot returns
	/// null and stays zero.
	/// </summary>
	internal static AnalysisDisplayDeformedShapeSettings* TakeDeformedShapeSettings(DeformedShapeSettingsSlot* e)
	{
		var result = (AnalysisDisplayDeformedShapeSettings*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Applies ezmk then eyuz to the diagram settings pointer in the slot, skipping both calls when
	/// the slot is zero.
	/// </summary>
	internal static void DisposeDiagramSettingsSlot(DiagramSettingsSlot* e)
	{
		var r = (AnalysisDisplayDiagramSettings*)*((long*)e);
		if (r != null)
		{
			ezmk(r);
			eyuz((void*)r);
		}
	}

	/// <summary>
	/// Detaches the diagram settings pointer. Calling it twice yields the pointer and then null.
	/// </summary>
	internal static AnalysisDisplayDiagramSettings* TakeDiagramSettings(DiagramSettingsSlot* e)
	{
		var result = (AnalysisDisplayDiagramSettings*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Uses the eznv then eyuc pair on the legend settings pointer, guarded against a zero slot.
	/// </summary>
	internal static void DisposeLegendSettingsSlot(LegendSettingsSlot* e)
	{
		var r = (AnalysisDisplayLegendSettings*)*((long*)e);
		if (r != null)
		{
			eznv(r);
			eyuc((void*)r);
		}
	}

	/// <summary>
	/// Hands back the legend settings pointer and clears the slot in the same call.
	/// </summary>
	internal static AnalysisDisplayLegendSettings* TakeLegendSettings(LegendSettingsSlot* e)
	{
		var result = (AnalysisDisplayLegendSettings*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Runs ezmv then eyuu for a non-null markers-and-text settings pointer held in this slot.
	/// </summary>
	internal static void DisposeMarkersAndTextSettingsSlot(MarkersAndTextSettingsSlot* e)
	{
		var r = (AnalysisDisplayMarkersAndTextSettings*)*((long*)e);
		if (r != null)
		{
			ezmv(r);
			eyuu((void*)r);
		}
	}

	/// <summary>
	/// Returns the markers-and-text settings pointer and writes zero in its place.
	/// </summary>
	internal static AnalysisDisplayMarkersAndTextSettings* TakeMarkersAndTextSettings(MarkersAndTextSettingsSlot* e)
	{
		var result = (AnalysisDisplayMarkersAndTextSettings*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// The slot here is typed as NativeVectorPointer, but its first eight bytes are read as a
	/// vector settings pointer and handled with ezlv then eyve.
	/// </summary>
	internal static void DisposeVectorSettingsSlot(NativeVectorPointer* e)
	{
		var r = (AnalysisDisplayVectorSettings*)*((long*)e);
		if (r != null)
		{
			ezlv(r);
			eyve((void*)r);
		}
	}

	/// <summary>
	/// Detaches the vector settings pointer from a NativeVectorPointer slot, leaving zero behind.
	/// </summary>
	internal static AnalysisDisplayVectorSettings* TakeVectorSettings(NativeVectorPointer* e)
	{
		var result = (AnalysisDisplayVectorSettings*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Applies ezom then eytu to a non-null color entry pointer, the same pair used by
	/// DisposeColorEntry.
	/// </summary>
	internal static void DisposeColorEntrySlot(ColorEntrySlot* e)
	{
		var r = (AnalysisDisplayColorEntry*)*((long*)e);
		if (r != null)
		{
			ezom(r);
			eytu((void*)r);
		}
	}

	/// <summary>
	/// Returns the color entry pointer and zeroes the slot. The value returned is the only address
	/// the slot held before the call.
	/// </summary>
	internal static AnalysisDisplayColorEntry* TakeColorEntry(ColorEntrySlot* e)
	{
		var result = (AnalysisDisplayColorEntry*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Reads the poly-curve pointer from a PadBlock52 without changing it. Only its first eight
	/// bytes are used here.
	/// </summary>
	internal static GPolyCurve* PeekPolyCurve(PadBlock52* e)
	{
		return (GPolyCurve*)*((long*)e);
	}

	/// <summary>
	/// Detaching form of PeekPolyCurve. Afterwards PeekPolyCurve on the same block returns null.
	/// </summary>
	internal static GPolyCurve* TakePolyCurve(PadBlock52* e)
	{
		var result = (GPolyCurve*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Swept profiles are handled with ezcx followed by delete, rather than the ey-prefixed calls
	/// the settings disposers use. The null guard works the same way.
	/// </summary>
	internal static void DisposeSweptProfile(OpaqueRecord047* e)
	{
		var r = (AnalyticalModelSweptProfile*)*((long*)e);
		if (r != null)
		{
			ezcx(r);
			delete((void*)r);
		}
	}

	/// <summary>
	/// Returns the sketch component pointer stored in the handle and zeroes the handle.
	/// </summary>
	internal static AnalyticalModelSketchComponent* TakeSketchComponent(NativeAnalyticalHandle* e)
	{
		var result = (AnalyticalModelSketchComponent*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Returns the support pointer stored in the blob and writes zero over it.
	/// </summary>
	internal static AnalyticalModelSupport* TakeSupport(NativeBlob011* e)
	{
		var result = (AnalyticalModelSupport*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Same ezcx then delete sequence as DisposeSweptProfile, here reading from a NativeBlob013
	/// slot.
	/// </summary>
	internal static void DisposeSweptProfileSlot(NativeBlob013* e)
	{
		var r = (AnalyticalModelSweptProfile*)*((long*)e);
		if (r != null)
		{
			ezcx(r);
			delete((void*)r);
		}
	}

	/// <summary>
	/// Paired with DisposeSweptProfileSlot on the same slot type. Taking first leaves zero, so a
	/// later dispose call does nothing.
	/// </summary>
	internal static AnalyticalModelSweptProfile* TakeSweptProfile(NativeBlob013* e)
	{
		var result = (AnalyticalModelSweptProfile*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Zeroes the first eight bytes of the block without touching any pointer stored there, and
	/// returns the block address unchanged.
	/// </summary>
	internal static NativeBlock0910* ClearHandleSlot(NativeBlock0910* e)
	{
		*((long*)e) = 0L;
		return e;
	}

	/// <summary>
	/// Returns true for every object, a null obj included, without reading the block. The U1
	/// attribute marshals the bool as a single byte across the native boundary.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot01(NativeBlock3230* e, AObject* obj)
	{
		return true;
	}

	/// <summary>
	/// The body is empty, so the value passed in is discarded and IsAcceptedSlot01 keeps returning
	/// true.
	/// </summary>
	internal static void SetAcceptedSlot01(NativeBlock3230* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	/// <summary>
	/// Has no effect either. Set and Reset take the same parameters and both leave the block as it
	/// was.
	/// </summary>
	internal static void ResetAcceptedSlot01(NativeBlock3230* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	/// <summary>
	/// Slot 02 follows the same pattern for NativeBlock3232: the check returns true and the two
	/// setters store nothing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot02(NativeBlock3232* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot02(NativeBlock3232* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot02(NativeBlock3232* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	/// <summary>
	/// For NativeBlock3250 the answer is fixed at true, whatever obj is passed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot03(NativeBlock3250* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot03(NativeBlock3250* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot03(NativeBlock3250* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	/// <summary>
	/// The block pointer is not dereferenced here, so even a null e returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot04(NativeBlock3244* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot04(NativeBlock3244* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot04(NativeBlock3244* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot05(NativeBlock3242* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot05(NativeBlock3242* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot05(NativeBlock3242* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot06(NativeBlock3243* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot06(NativeBlock3243* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot06(NativeBlock3243* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot07(NativeBlock3241* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot07(NativeBlock3241* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot07(NativeBlock3241* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	/// <summary>
	/// Same fixed-true check for NativeBlock3240. Its Set and Reset below are empty as well.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot08(NativeBlock3240* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot08(NativeBlock3240* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot08(NativeBlock3240* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot09(NativeBlock3239* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot09(NativeBlock3239* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot09(NativeBlock3239* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	/// <summary>
	/// Slot 10 works like slot 01. No block type in this group keeps any state that these methods
	/// read or write.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot10(NativeBlock3259* e, AObject* obj)
	{
		return true;
	}

	/// <summary>
	/// Calling this with either true or false leaves IsAcceptedSlot10 returning true.
	/// </summary>
	internal static void SetAcceptedSlot10(NativeBlock3259* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot10(NativeBlock3259* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot11(NativeBlock3258* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot11(NativeBlock3258* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot11(NativeBlock3258* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot12(NativeBlock3234* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot12(NativeBlock3234* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot12(NativeBlock3234* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot13(NativeBlock3233* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot13(NativeBlock3233* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot13(NativeBlock3233* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot14(NativeBlock3236* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot14(NativeBlock3236* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot14(NativeBlock3236* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot15(NativeBlock3235* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot15(NativeBlock3235* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot15(NativeBlock3235* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	/// <summary>
	/// NativeBlock3256 gets the same fixed-true acceptance, marshaled as one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot16(NativeBlock3256* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot16(NativeBlock3256* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot16(NativeBlock3256* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot17(NativeBlock3255* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot17(NativeBlock3255* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot17(NativeBlock3255* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot18(NativeBlock3254* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot18(NativeBlock3254* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot18(NativeBlock3254* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot19(NativeBlock3253* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot19(NativeBlock3253* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot19(NativeBlock3253* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot20(NativeBlock3238* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot20(NativeBlock3238* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot20(NativeBlock3238* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot21(NativeBlock3237* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot21(NativeBlock3237* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot21(NativeBlock3237* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot22(NativeBlock3246* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot22(NativeBlock3246* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot22(NativeBlock3246* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	/// <summary>
	/// Slot 23 returns true without reading either parameter.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot23(NativeBlock3245* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot23(NativeBlock3245* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot23(NativeBlock3245* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot24(NativeBlock3257* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot24(NativeBlock3257* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot24(NativeBlock3257* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot25(NativeBlock3247* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot25(NativeBlock3247* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot25(NativeBlock3247* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot26(NativeBlock3252* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot26(NativeBlock3252* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot26(NativeBlock3252* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot27(NativeBlock3251* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot27(NativeBlock3251* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot27(NativeBlock3251* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot28(NativeBlock3249* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot28(NativeBlock3249* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot28(NativeBlock3249* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	/// <summary>
	/// Slot 29 is the last of the 29 slots and follows the same shape: a fixed-true check, then two
	/// empty setters.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAcceptedSlot29(NativeBlock3248* e, AObject* obj)
	{
		return true;
	}

	internal static void SetAcceptedSlot29(NativeBlock3248* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal static void ResetAcceptedSlot29(NativeBlock3248* e, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	/// <summary>
	/// Reads the assembly-difference pointer and leaves the blob unchanged.
	/// </summary>
	internal static AssemblyDifference* PeekAssemblyDifference(NativeBlob030* e)
	{
		return (AssemblyDifference*)*((long*)e);
	}

	/// <summary>
	/// Returns the assembly-difference pointer and zeroes the blob, so PeekAssemblyDifference then
	/// returns null.
	/// </summary>
	internal static AssemblyDifference* TakeAssemblyDifference(NativeBlob030* e)
	{
		var result = (AssemblyDifference*)*((long*)e);
		*((long*)e) = 0L;
		return result;
	}

	/// <summary>
	/// Calls evno on e every time, then calls eytk only when bit 0 of flags is set, and returns e
	/// in both cases. For example, flags 1 or 3 reach eytk, while flags 0 or 2 do not.
	/// </summary>
	internal static void* DisposeFormatOptions(FormatOptions* e, uint flags)
	{
		evno(e);
		// Only the lowest bit is tested. Any higher bits in flags have no effect here.
		if ((flags & 1u) != 0u)
			eytk((void*)e);

		// The address returned is the one passed in, even on the branch where eytk received it.
		return (void*)e;
	}

	/// <summary>
	/// Converts a non-null component through evbu, then passes the result to evbv on the link.
	/// Returns e so the caller can keep using the link.
	/// </summary>
	internal static NativeStruct02* SetSketchComponent(NativeStruct02* e, AnalyticalModelSketchComponent* component)
	{
		ReferenceableClass* target = null;
		// The guard keeps null out of evbu. Either way evbv is still called, with a null target
		// when component is null.
		if (component != null)
			target = evbu((ReferenceableClass*)component);

		evbv((ProxyLink*)e, target);
		return e;
	}

	/// <summary>
	/// Reads the link target through evbq and casts it to the component type. This matches the type
	/// stored when the link was last set through SetSketchComponent.
	/// </summary>
	internal static AnalyticalModelSketchComponent* GetSketchComponent(NativeStruct02* e)
	{
		return (AnalyticalModelSketchComponent*)evbq((ProxyLink*)e);
	}

	/// <summary>
	/// Same flow as SetSketchComponent for a support: evbu only for non-null input, then evbv with
	/// the result or null.
	/// </summary>
	internal static NativeStruct03* SetSupport(NativeStruct03* e, AnalyticalModelSupport* support)
	{
		ReferenceableClass* target = null;
		if (support != null)
			target = evbu((ReferenceableClass*)support);

		evbv((ProxyLink*)e, target);
		return e;
	}

	/// <summary>
	/// Reads the support back through evbq on the same kind of proxy link and casts the result.
	/// </summary>
	internal static AnalyticalModelSupport* GetSupport(NativeStruct03* e)
	{
		return (AnalyticalModelSupport*)evbq((ProxyLink*)e);
	}

	/// <summary>
	/// Each Dispatch method passes sender, the native event-args pointer, the managed event-args
	/// object and the handler delegate straight to one helper, and returns that helper's code
	/// unchanged. No argument is checked or altered here.
	/// </summary>
	internal static EventReturnCode.Enum DispatchApplicationInitialized(object sender, ApplicationInitializedEventArgs* eventArgs, Autodesk.Revit.DB.Events.ApplicationInitializedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehc(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentChanged(object sender, DocumentChangedEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentChangedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehd(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// The failures-processing wrapper forwards to eehe. Whatever code eehe returns reaches the
	/// caller as is.
	/// </summary>
	internal static EventReturnCode.Enum DispatchFailuresProcessing(object sender, FailuresProcessingEventArgs* eventArgs, Autodesk.Revit.DB.Events.FailuresProcessingEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehe(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentSaving(object sender, DocumentSavingEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentSavingEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehf(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentSaved(object sender, DocumentSavedEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentSavedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehg(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentSavingAs(object sender, DocumentSavingAsEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentSavingAsEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehh(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentSavedAs(object sender, DocumentSavedAsEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentSavedAsEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehi(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// The printing and printed wrappers for documents and views form four separate entry points,
	/// each bound to its own helper, eehj through eehm.
	/// </summary>
	internal static EventReturnCode.Enum DispatchDocumentPrinting(object sender, DocumentPrintingEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentPrintingEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehj(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentPrinted(object sender, DocumentPrintedEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentPrintedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehk(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchViewPrinting(object sender, ViewPrintingEventArgs* eventArgs, Autodesk.Revit.DB.Events.ViewPrintingEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehl(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchViewPrinted(object sender, ViewPrintedEventArgs* eventArgs, Autodesk.Revit.DB.Events.ViewPrintedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehm(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// The closing and closed events go to eehn and eeho. Their argument types differ, but the
	/// forwarding is identical.
	/// </summary>
	internal static EventReturnCode.Enum DispatchDocumentClosing(object sender, DocumentClosingEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentClosingEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehn(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentClosed(object sender, DocumentClosedEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentClosedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eeho(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentCreating(object sender, DocumentCreatingEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentCreatingEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehp(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentCreated(object sender, DocumentCreatedEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentCreatedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehq(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchFileImporting(object sender, FileImportingEventArgs* eventArgs, Autodesk.Revit.DB.Events.FileImportingEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehr(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchFileImported(object sender, FileImportedEventArgs* eventArgs, Autodesk.Revit.DB.Events.FileImportedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehs(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchFileExporting(object sender, FileExportingEventArgs* eventArgs, Autodesk.Revit.DB.Events.FileExportingEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eeht(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchFileExported(object sender, FileExportedEventArgs* eventArgs, Autodesk.Revit.DB.Events.FileExportedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehu(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// The opening and opened events are forwarded to eehv and eehw, with all four arguments kept
	/// in the same order.
	/// </summary>
	internal static EventReturnCode.Enum DispatchDocumentOpening(object sender, DocumentOpeningEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentOpeningEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehv(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentOpened(object sender, DocumentOpenedEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentOpenedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehw(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentSynchronizing(object sender, DocumentSynchronizingWithCentralEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentSynchronizingWithCentralEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehx(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static EventReturnCode.Enum DispatchDocumentSynchronized(object sender, DocumentSynchronizedWithCentralEventArgs* eventArgs, Autodesk.Revit.DB.Events.DocumentSynchronizedWithCentralEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehy(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// The progress event forwards to eehz, the last helper in the sequence that runs from eehc
	/// through this one.
	/// </summary>
	internal static EventReturnCode.Enum DispatchProgressChanged(object sender, ProgressChangedEventArgs* eventArgs, Autodesk.Revit.DB.Events.ProgressChangedEventArgs pManagedArgs, System.Delegate handlers)
	{
		return eehz(sender, eventArgs, pManagedArgs, handlers);
	}
}

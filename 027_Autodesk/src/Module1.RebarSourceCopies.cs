/*
 * Converts Revit API objects between native pointers and their managed wrappers, in both
 * directions. Most native values here are 8-byte slots that hold a single handle. The Read*
 * methods build a wrapper from the handle in a slot, and many of them clear the slot first, so
 * that afterwards the handle is held only by the wrapper. The Transfer* and Detach* methods move a
 * handle out of a slot and leave zero behind. The iterator helpers treat a slot as a cursor over
 * an array of 8-byte pointers: Assign sets the start, Advance steps it, and Equals or NotEqual
 * checks it against an end cursor. The Release* methods run a destructor and then free the storage
 * only when bit 0 of flags is set.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Takes the handle stored in the first 8 bytes of nativeObj. A zero handle produces a null
	/// wrapper and leaves the slot as it is. A nonzero handle is taken out of the slot, which is
	/// set to 0, and wrapped by a constructor that takes one argument. The last parameter is never
	/// read; its type only selects this overload.
	/// </summary>
	internal static unsafe void ReadRepeaterBoundsOwned(NativeRecord40* nativeObj,
		ref global::Autodesk.Revit.DB.RepeaterBounds managedObj,
		global::_api_type_tag_owner __unnamed002)
	{
		// The stored value is reinterpreted as ulong, so any nonzero bit pattern counts as a live
		// handle, including values with the top bit set.
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			// The handle is copied into a typed local before the slot is cleared, so the
			// constructor below still receives the original pointer.
			global::RepeaterBounds* __nativeRetObj = (global::RepeaterBounds*)__nativeHandle;
			*(long*)nativeObj = 0;
			// The slot is already zero when this constructor runs. If the constructor throws, the
			// handle is no longer in nativeObj and is not in a wrapper either.
			managedObj = new global::Autodesk.Revit.DB.RepeaterBounds(__nativeRetObj);
		}
	}

	/// <summary>
	/// Hands the whole conversion to ConvertGetLocalPathCallbackToNative, including any null
	/// handling, and passes convParam along unchanged. The interface tag is not used.
	/// </summary>
	internal static unsafe void WriteGetLocalPathCallback(ref global::Autodesk.Revit.DB.IGetLocalPathForOpenCallback managedObj,
		global::IGetLocalPathForOpenCallback** nativeObj,
		global::ManagedToNativeParameter convParam,
		global::_api_type_tag_interface __unnamed003)
	{
		Module1.ConvertGetLocalPathCallbackToNative(managedObj,
			nativeObj,
			convParam);
	}

	/// <summary>
	/// Same forwarding shape as WriteGetLocalPathCallback, for the callback that receives saved
	/// shared coordinates of a local link.
	/// </summary>
	internal static unsafe void WriteLocalLinkCoordinatesCallback(ref global::Autodesk.Revit.DB.IOnLocalLinkSharedCoordinatesSavedCallback managedObj,
		global::IOnLocalLinkSharedCoordinatesSavedCallback** nativeObj,
		global::ManagedToNativeParameter convParam,
		global::_api_type_tag_interface __unnamed003)
	{
		Module1.ConvertLocalLinkCoordinatesCallbackToNative(managedObj,
			nativeObj,
			convParam);
	}

	/// <summary>
	/// Returns the pointer it was given, without reading through it, so null comes back as null.
	/// The typed signature lets callers use the pointer where this exact type is required.
	/// </summary>
	internal static unsafe OpaqueRecord020* PassThroughOaf(OpaqueRecord020* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Identity function for LintelBlock pointers. It performs no dereference and no ownership
	/// change.
	/// </summary>
	internal static unsafe LintelBlock* PassThroughOag(LintelBlock* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves the handle from p into e and returns e. The order of steps matters: p is read before
	/// it is zeroed. For example, if p holds 0x5000 and e holds 0, the result is p = 0 and e =
	/// 0x5000. Any value e held before is overwritten without being released.
	/// </summary>
	internal static unsafe NativeBlock0045* TransferSpatialGeometryResults(NativeBlock0045* e,
		LintelBlock* p)
	{
		SpatialElementGeometryResults* @h
			= (SpatialElementGeometryResults*)*(long*)p;
		*(long*)p = 0;
		*(long*)e = (long)@h;
		return e;
	}

	/// <summary>
	/// Same taking pattern as ReadRepeaterBoundsOwned, except that this wrapper's constructor is
	/// also passed true as its second argument.
	/// </summary>
	internal static unsafe void ReadSpatialGeometryResultsOwned(NativeBlock0045* nativeObj,
		ref global::Autodesk.Revit.DB.SpatialElementGeometryResults managedObj,
		global::_api_type_tag_owner __unnamed002)
	{
		// Zero means there is no geometry result. In that case the slot is left at zero and the
		// wrapper is null.
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::SpatialElementGeometryResults* __nativeRetObj = (global::SpatialElementGeometryResults*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.SpatialElementGeometryResults(__nativeRetObj, true);
		}
	}

	/// <summary>
	/// Pass-through for YawlBlock pointers; it returns the argument unchanged.
	/// </summary>
	internal static unsafe YawlBlock* PassThroughOal(YawlBlock* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves a RoutingPreferenceRule handle from p into e by reading p, zeroing p and writing e, in
	/// that order, then returns e for chaining.
	/// </summary>
	internal static unsafe NativeRecord62* TransferRoutingPreferenceRule(NativeRecord62* e,
		YawlBlock* p)
	{
		RoutingPreferenceRule* @h
			= (RoutingPreferenceRule*)*(long*)p;
		*(long*)p = 0;
		*(long*)e = (long)@h;
		return e;
	}

	/// <summary>
	/// Checks the slot before converting: a zero handle produces a null wrapper without calling the
	/// converter. This method never clears the slot itself; whether the handle is taken is decided
	/// by ConvertRoutingPreferenceRuleToManaged. ReadRoutingPreferenceRuleRef has no such check and
	/// always calls the converter.
	/// </summary>
	internal static unsafe void ReadRoutingPreferenceRuleChecked(NativeRecord62* nativeObj,
		ref global::Autodesk.Revit.DB.RoutingPreferenceRule managedObj,
		global::_api_type_tag_owner __unnamed002)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			Module1.ConvertRoutingPreferenceRuleToManaged(nativeObj,
				ref managedObj);
		}
	}

	/// <summary>
	/// Forwards to ConvertRoutingPreferenceRuleToNative. The managed argument is passed as it
	/// arrives, and the converter writes through the double pointer nativeObj.
	/// </summary>
	internal static unsafe void WriteRoutingPreferenceRule(ref global::Autodesk.Revit.DB.RoutingPreferenceRule managedObj,
		global::RoutingPreferenceRule** nativeObj,
		global::ManagedToNativeParameter convParam,
		global::_api_type_tag_refclass __unnamed003)
	{
		Module1.ConvertRoutingPreferenceRuleToNative(managedObj,
			nativeObj,
			convParam);
	}

	/// <summary>
	/// Pass-through for WinchBlock pointers; the argument is returned unchanged.
	/// </summary>
	internal static unsafe WinchBlock* PassThroughNse(WinchBlock* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves a RoutingCriterionBase handle from p into e, with the same read, zero, write order as
	/// the other Transfer helpers.
	/// </summary>
	internal static unsafe NativeRecord60* TransferRoutingCriterion(NativeRecord60* e,
		WinchBlock* p)
	{
		RoutingCriterionBase* @h
			= (RoutingCriterionBase*)*(long*)p;
		*(long*)p = 0;
		*(long*)e = (long)@h;
		return e;
	}

	/// <summary>
	/// Guarded read of a routing criterion. A zero slot produces null and the converter is skipped;
	/// a nonzero slot is passed on unchanged.
	/// </summary>
	internal static unsafe void ReadRoutingCriterionChecked(NativeRecord60* nativeObj,
		ref global::Autodesk.Revit.DB.RoutingCriterionBase managedObj,
		global::_api_type_tag_owner __unnamed002)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			Module1.ConvertRoutingCriterionToManaged(nativeObj,
				ref managedObj);
		}
	}

	/// <summary>
	/// Swaps the two pointer values in place through a temporary. For example, Left = A and Right =
	/// B become Left = B and Right = A. If both arguments address the same slot, the value is
	/// unchanged.
	/// </summary>
	internal static unsafe void SwapCfdPointers(Native.Layouts.CfdHandle** _Left,
		Native.Layouts.CfdHandle** _Right)
	{
		Native.Layouts.CfdHandle* @e1 = (Native.Layouts.CfdHandle*)*(long*)_Left;
		*(long*)_Left = *(long*)_Right;
		*(long*)_Right = (long)@e1;
	}

	/// <summary>
	/// Pass-through for NativeRecord15 pointers.
	/// </summary>
	internal static unsafe NativeRecord15* PassThroughNvw(NativeRecord15* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Here e and p share a type, so both may address the same slot. In that case the value read
	/// first is written back after the zero: a slot holding 0x10 ends up holding 0x10 again.
	/// </summary>
	internal static unsafe NativeRecord15* TransferRebarShapeConstraint(NativeRecord15* e,
		NativeRecord15* p)
	{
		RebarShapeConstraint* @h
			= (RebarShapeConstraint*)*(long*)p;
		*(long*)p = 0;
		*(long*)e = (long)@h;
		return e;
	}

	/// <summary>
	/// Pass-through for GCurveHandle pointers.
	/// </summary>
	internal static unsafe GCurveHandle* PassThroughJro(GCurveHandle* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves a GCurve pointer from slot p into slot e and leaves p zero.
	/// </summary>
	internal static unsafe GCurveHandle* TransferGCurve(GCurveHandle* e,
		GCurveHandle* p)
	{
		GCurve* @h
			= (GCurve*)*(long*)p;
		*(long*)p = 0;
		*(long*)e = (long)@h;
		return e;
	}

	/// <summary>
	/// Returns the handle stored in e and clears e in the same step, so the caller holds the only
	/// copy. A slot that is already zero yields a null pointer.
	/// </summary>
	internal static unsafe RbsFluidTemperature* DetachRbsFluidTemperature(YokeBlock* e)
	{
		long @h = *(long*)e;
		*(long*)e = 0;
		return (RbsFluidTemperature*)@h;
	}

	/// <summary>
	/// Copies the 8-byte value from e into h as it is and returns h. Nothing is read through the
	/// copied pointer.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord13* CopyRebarShapeConstraintSource(NativeAddress* e,
		Native.Std70.NativeRecord13* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	/// <summary>
	/// Unlike CopyRebarShapeConstraintSource, this variant treats the value stored in e as an sbyte
	/// pointer and passes it to Module1.evie. It stores the returned pointer in h, not the raw
	/// value.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord13* CopyRebarShapeConstraintSourceValue(NativeAddress* e,
		Native.Std70.NativeRecord13* h)
	{
		*(long*)h = (long)Module1.evie((sbyte*)*(long*)e);
		return h;
	}

	/// <summary>
	/// Detaches the RebarRoundingManager handle: returns it and leaves the source slot zero.
	/// </summary>
	internal static unsafe RebarRoundingManager* DetachRebarRoundingManager(KilnBlock* e)
	{
		long @h = *(long*)e;
		*(long*)e = 0;
		return (RebarRoundingManager*)@h;
	}

	/// <summary>
	/// Raw 8-byte copy from e into h. Afterwards both slots hold the same pointer, and neither slot
	/// is cleared.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord11* CopyConstrainedHandleSource(NativeAnchor2* e,
		Native.Std70.NativeRecord11* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	/// <summary>
	/// Stores the result of Module1.evie, applied to the pointer held in e, into h and returns h.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord11* CopyConstrainedHandleSourceValue(NativeAnchor2* e,
		Native.Std70.NativeRecord11* h)
	{
		*(long*)h = (long)Module1.evie((sbyte*)*(long*)e);
		return h;
	}

	/// <summary>
	/// Detach for RebarConstraint: the pointer is returned and the BraceBlock slot is set to 0.
	/// </summary>
	internal static unsafe RebarConstraint* DetachRebarConstraint(BraceBlock* e)
	{
		long @h = *(long*)e;
		*(long*)e = 0;
		return (RebarConstraint*)@h;
	}

	/// <summary>
	/// Copies the slot value into h unchanged. Pairs with CopyRebarConstraintSourceValue, which
	/// stores the evie result instead of the raw value.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord12* CopyRebarConstraintSource(NativeBeacon2* e,
		Native.Std70.NativeRecord12* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe Native.Std70.NativeRecord12* CopyRebarConstraintSourceValue(NativeBeacon2* e,
		Native.Std70.NativeRecord12* h)
	{
		*(long*)h = (long)Module1.evie((sbyte*)*(long*)e);
		return h;
	}

	/// <summary>
	/// Raw copy of the Rebar source slot into h, returning h for chaining.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord25* CopyRebarSource(NativeHook* e,
		Native.Std70.NativeRecord25* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	/// <summary>
	/// evie-based variant of CopyRebarSource. The stored value in e is read as sbyte* before the
	/// call.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord25* CopyRebarSourceValue(NativeHook* e,
		Native.Std70.NativeRecord25* h)
	{
		*(long*)h = (long)Module1.evie((sbyte*)*(long*)e);
		return h;
	}

	/// <summary>
	/// Raw 8-byte copy for the area reinforcement source slot.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record05* CopyAreaReinforcementSource(NativeHandle21* e,
		Native.Std70.Block8Record05* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe Native.Std70.Block8Record05* CopyAreaReinforcementSourceValue(NativeHandle21* e,
		Native.Std70.Block8Record05* h)
	{
		*(long*)h = (long)Module1.evie((sbyte*)*(long*)e);
		return h;
	}

	/// <summary>
	/// Raw 8-byte copy for the path reinforcement source slot.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord21* CopyPathReinforcementSource(NativeSentinel* e,
		Native.Std70.NativeRecord21* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe Native.Std70.NativeRecord21* CopyPathReinforcementSourceValue(NativeSentinel* e,
		Native.Std70.NativeRecord21* h)
	{
		*(long*)h = (long)Module1.evie((sbyte*)*(long*)e);
		return h;
	}

	/// <summary>
	/// Raw 8-byte copy for the fabric sheet source slot.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record33* CopyFabricSheetSource(NativeBlock263* e,
		Native.Std70.Block8Record33* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe Native.Std70.Block8Record33* CopyFabricSheetSourceValue(NativeBlock263* e,
		Native.Std70.Block8Record33* h)
	{
		*(long*)h = (long)Module1.evie((sbyte*)*(long*)e);
		return h;
	}

	/// <summary>
	/// Raw 8-byte copy for the fabric area source slot.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record32* CopyFabricAreaSource(NativeBlock253* e,
		Native.Std70.Block8Record32* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe Native.Std70.Block8Record32* CopyFabricAreaSourceValue(NativeBlock253* e,
		Native.Std70.Block8Record32* h)
	{
		*(long*)h = (long)Module1.evie((sbyte*)*(long*)e);
		return h;
	}

	/// <summary>
	/// Detach for RebarShapeMultiplanarDefinition: returns the stored pointer and leaves the
	/// OrielBlock slot zero.
	/// </summary>
	internal static unsafe RebarShapeMultiplanarDefinition* DetachMultiplanarDefinition(OrielBlock* e)
	{
		long @h = *(long*)e;
		*(long*)e = 0;
		return (RebarShapeMultiplanarDefinition*)@h;
	}

	/// <summary>
	/// Raw copy of the reference-with-context source slot into h.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord14* CopyReferenceWithContextSource(ReferenceWithContextSource* e,
		Native.Std70.NativeRecord14* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe Native.Std70.NativeRecord14* CopyReferenceWithContextSourceValue(ReferenceWithContextSource* e,
		Native.Std70.NativeRecord14* h)
	{
		*(long*)h = (long)Module1.evie((sbyte*)*(long*)e);
		return h;
	}

	/// <summary>
	/// Detach for ElementFilter: returns the handle in e and zeroes e.
	/// </summary>
	internal static unsafe ElementFilter* DetachElementFilter(OpaqueRecord075* e)
	{
		long @h = *(long*)e;
		*(long*)e = 0;
		return (ElementFilter*)@h;
	}

	/// <summary>
	/// Detach for RepeatingReferenceSource, following the same read-then-zero order.
	/// </summary>
	internal static unsafe RepeatingReferenceSource* DetachRepeatingReferenceSource(UnderpassBlock* e)
	{
		long @h = *(long*)e;
		*(long*)e = 0;
		return (RepeatingReferenceSource*)@h;
	}

	/// <summary>
	/// Detach for RepeaterBounds. A zero slot simply returns null.
	/// </summary>
	internal static unsafe RepeaterBounds* DetachRepeaterBounds(TrestleBlock* e)
	{
		long @h = *(long*)e;
		*(long*)e = 0;
		return (RepeaterBounds*)@h;
	}

	/// <summary>
	/// Raw copy for the spatial boundary subface source slot.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord15* CopySpatialBoundarySubfaceSource(NativeDescriptor* e,
		Native.Std70.NativeRecord15* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe Native.Std70.NativeRecord15* CopySpatialBoundarySubfaceSourceValue(NativeDescriptor* e,
		Native.Std70.NativeRecord15* h)
	{
		*(long*)h = (long)Module1.evie((sbyte*)*(long*)e);
		return h;
	}

	/// <summary>
	/// Detach for SpatialElementGeometryResults. It is the counterpart of
	/// TransferSpatialGeometryResults, which moves the handle into another slot instead of
	/// returning it.
	/// </summary>
	internal static unsafe SpatialElementGeometryResults* DetachSpatialGeometryResults(LintelBlock* e)
	{
		long @h = *(long*)e;
		*(long*)e = 0;
		return (SpatialElementGeometryResults*)@h;
	}

	/// <summary>
	/// Detach for RoutingPreferenceRule from a YawlBlock slot.
	/// </summary>
	internal static unsafe RoutingPreferenceRule* DetachRoutingPreferenceRule(YawlBlock* e)
	{
		long @h = *(long*)e;
		*(long*)e = 0;
		return (RoutingPreferenceRule*)@h;
	}

	/// <summary>
	/// Detach for RoutingCriterionBase from a WinchBlock slot.
	/// </summary>
	internal static unsafe RoutingCriterionBase* DetachRoutingCriterionBase(WinchBlock* e)
	{
		long @h = *(long*)e;
		*(long*)e = 0;
		return (RoutingCriterionBase*)@h;
	}

	/// <summary>
	/// Dereferences the iterator: the slot's stored value is the address of the current element,
	/// returned as a typed pointer. The element itself is not read.
	/// </summary>
	internal static unsafe RebarConstrainedHandleWrapper* ReadConstrainedHandleIterator(Native.Std70.NativeRecord11* e)
	{
		return (RebarConstrainedHandleWrapper*)*(long*)e;
	}

	/// <summary>
	/// Steps the cursor by 8 bytes, one pointer-sized element. For example, 0x2000 becomes 0x2008.
	/// There is no bound check, so a loop must stop by comparing against an end iterator.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord11* AdvanceConstrainedHandleIterator(Native.Std70.NativeRecord11* e)
	{
		*(long*)e = *(long*)e + 8;
		return e;
	}

	/// <summary>
	/// MarshalAs U1 marshals the result as a one-byte boolean. Only the stored addresses are
	/// compared, never the elements they point to.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConstrainedHandleIteratorNotEqual(Native.Std70.NativeRecord11* e,
		Native.Std70.NativeRecord11* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Current-element read for the RebarConstraint iterator. It returns the address held in the
	/// slot.
	/// </summary>
	internal static unsafe NativeRecord06* ReadRebarConstraintIterator(Native.Std70.NativeRecord12* e)
	{
		return (NativeRecord06*)*(long*)e;
	}

	/// <summary>
	/// Advances the RebarConstraint cursor by one 8-byte element.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord12* AdvanceRebarConstraintIterator(Native.Std70.NativeRecord12* e)
	{
		*(long*)e = *(long*)e + 8;
		return e;
	}

	/// <summary>
	/// Loop-continuation test: true while this cursor has not reached _Right.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RebarConstraintIteratorNotEqual(Native.Std70.NativeRecord12* e,
		Native.Std70.NativeRecord12* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// The cursor stores a Rebar** because the elements of the sequence are themselves Rebar
	/// pointers.
	/// </summary>
	internal static unsafe Rebar** ReadRebarIterator(Native.Std70.NativeRecord25* e)
	{
		return (Rebar**)*(long*)e;
	}

	/// <summary>
	/// Moves to the next Rebar pointer by adding 8 to the stored address.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord25* AdvanceRebarIterator(Native.Std70.NativeRecord25* e)
	{
		*(long*)e = *(long*)e + 8;
		return e;
	}

	/// <summary>
	/// Cursor inequality for Rebar iteration. It compares the addresses held in the two slots.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RebarIteratorNotEqual(Native.Std70.NativeRecord25* e,
		Native.Std70.NativeRecord25* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Returns the current AreaReinforcement pointer slot without dereferencing it.
	/// </summary>
	internal static unsafe AreaReinforcement** ReadAreaReinforcementIterator(Native.Std70.Block8Record05* e)
	{
		return (AreaReinforcement**)*(long*)e;
	}

	/// <summary>
	/// Advance by 8 bytes, the size of one stored pointer.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record05* AdvanceAreaReinforcementIterator(Native.Std70.Block8Record05* e)
	{
		*(long*)e = *(long*)e + 8;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreaReinforcementIteratorNotEqual(Native.Std70.Block8Record05* e,
		Native.Std70.Block8Record05* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Current-element read for the PathReinforcement cursor.
	/// </summary>
	internal static unsafe PathReinforcement** ReadPathReinforcementIterator(Native.Std70.NativeRecord21* e)
	{
		return (PathReinforcement**)*(long*)e;
	}

	/// <summary>
	/// Advance by one pointer-sized element.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord21* AdvancePathReinforcementIterator(Native.Std70.NativeRecord21* e)
	{
		*(long*)e = *(long*)e + 8;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PathReinforcementIteratorNotEqual(Native.Std70.NativeRecord21* e,
		Native.Std70.NativeRecord21* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Current-element read for the FabricSheet cursor.
	/// </summary>
	internal static unsafe FabricSheet** ReadFabricSheetIterator(Native.Std70.Block8Record33* e)
	{
		return (FabricSheet**)*(long*)e;
	}

	/// <summary>
	/// Advance by one pointer-sized element.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record33* AdvanceFabricSheetIterator(Native.Std70.Block8Record33* e)
	{
		*(long*)e = *(long*)e + 8;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FabricSheetIteratorNotEqual(Native.Std70.Block8Record33* e,
		Native.Std70.Block8Record33* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Current-element read for the FabricArea cursor.
	/// </summary>
	internal static unsafe FabricArea** ReadFabricAreaIterator(Native.Std70.Block8Record32* e)
	{
		return (FabricArea**)*(long*)e;
	}

	/// <summary>
	/// Advance by one pointer-sized element.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record32* AdvanceFabricAreaIterator(Native.Std70.Block8Record32* e)
	{
		*(long*)e = *(long*)e + 8;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FabricAreaIteratorNotEqual(Native.Std70.Block8Record32* e,
		Native.Std70.Block8Record32* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Returns the current constraint slot. Its type, NativeRecord15, is the slot type that
	/// ReadRebarShapeConstraintChecked converts.
	/// </summary>
	internal static unsafe NativeRecord15* ReadRebarShapeConstraintIterator(Native.Std70.NativeRecord13* e)
	{
		return (NativeRecord15*)*(long*)e;
	}

	/// <summary>
	/// Advance by one 8-byte element.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord13* AdvanceRebarShapeConstraintIterator(Native.Std70.NativeRecord13* e)
	{
		*(long*)e = *(long*)e + 8;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RebarShapeConstraintIteratorNotEqual(Native.Std70.NativeRecord13* e,
		Native.Std70.NativeRecord13* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Current-element read for ReferenceWithContext. The slot is typed ReferenceContextHandle, the
	/// slot type ReadReferenceWithContext takes from.
	/// </summary>
	internal static unsafe ReferenceContextHandle* ReadReferenceWithContextIterator(Native.Std70.NativeRecord14* e)
	{
		return (ReferenceContextHandle*)*(long*)e;
	}

	internal static unsafe Native.Std70.NativeRecord14* AdvanceReferenceWithContextIterator(Native.Std70.NativeRecord14* e)
	{
		*(long*)e = *(long*)e + 8;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ReferenceWithContextIteratorNotEqual(Native.Std70.NativeRecord14* e,
		Native.Std70.NativeRecord14* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Current-element read for spatial boundary subfaces, typed SpatialBoundarySubfaceHandle.
	/// </summary>
	internal static unsafe SpatialBoundarySubfaceHandle* ReadSpatialBoundarySubfaceIterator(Native.Std70.NativeRecord15* e)
	{
		return (SpatialBoundarySubfaceHandle*)*(long*)e;
	}

	/// <summary>
	/// Advance by one 8-byte element.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord15* AdvanceSpatialBoundarySubfaceIterator(Native.Std70.NativeRecord15* e)
	{
		*(long*)e = *(long*)e + 8;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SpatialBoundarySubfaceIteratorNotEqual(Native.Std70.NativeRecord15* e,
		Native.Std70.NativeRecord15* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Positions the cursor at _Ptr, for example the start or end of the pointer array, and returns
	/// e so the call can be chained.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord11* AssignConstrainedHandleIterator(Native.Std70.NativeRecord11* e,
		RebarConstrainedHandleWrapper* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	/// <summary>
	/// Exact equality of stored addresses. It is the inverse of ConstrainedHandleIteratorNotEqual.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConstrainedHandleIteratorEquals(Native.Std70.NativeRecord11* e,
		Native.Std70.NativeRecord11* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Sets the RebarConstraint cursor to _Ptr.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord12* AssignRebarConstraintIterator(Native.Std70.NativeRecord12* e,
		NativeRecord06* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RebarConstraintIteratorEquals(Native.Std70.NativeRecord12* e,
		Native.Std70.NativeRecord12* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Sets the Rebar cursor to _Ptr.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord25* AssignRebarIterator(Native.Std70.NativeRecord25* e,
		Rebar** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RebarIteratorEquals(Native.Std70.NativeRecord25* e,
		Native.Std70.NativeRecord25* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Sets the AreaReinforcement cursor to _Ptr.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record05* AssignAreaReinforcementIterator(Native.Std70.Block8Record05* e,
		AreaReinforcement** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreaReinforcementIteratorEquals(Native.Std70.Block8Record05* e,
		Native.Std70.Block8Record05* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Sets the PathReinforcement cursor to _Ptr.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord21* AssignPathReinforcementIterator(Native.Std70.NativeRecord21* e,
		PathReinforcement** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PathReinforcementIteratorEquals(Native.Std70.NativeRecord21* e,
		Native.Std70.NativeRecord21* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Sets the FabricSheet cursor to _Ptr.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record33* AssignFabricSheetIterator(Native.Std70.Block8Record33* e,
		FabricSheet** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FabricSheetIteratorEquals(Native.Std70.Block8Record33* e,
		Native.Std70.Block8Record33* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Sets the FabricArea cursor to _Ptr.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record32* AssignFabricAreaIterator(Native.Std70.Block8Record32* e,
		FabricArea** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FabricAreaIteratorEquals(Native.Std70.Block8Record32* e,
		Native.Std70.Block8Record32* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Sets the RebarShapeConstraint cursor to _Ptr.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord13* AssignRebarShapeConstraintIterator(Native.Std70.NativeRecord13* e,
		NativeRecord15* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RebarShapeConstraintIteratorEquals(Native.Std70.NativeRecord13* e,
		Native.Std70.NativeRecord13* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Sets the ReferenceWithContext cursor to _Ptr.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord14* AssignReferenceWithContextIterator(Native.Std70.NativeRecord14* e,
		ReferenceContextHandle* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ReferenceWithContextIteratorEquals(Native.Std70.NativeRecord14* e,
		Native.Std70.NativeRecord14* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Sets the spatial boundary subface cursor to _Ptr.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord15* AssignSpatialBoundarySubfaceIterator(Native.Std70.NativeRecord15* e,
		SpatialBoundarySubfaceHandle* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SpatialBoundarySubfaceIteratorEquals(Native.Std70.NativeRecord15* e,
		Native.Std70.NativeRecord15* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Owning read with a different tag type, refclass. The native type is RbsFluidTemperature, the
	/// same type DetachRbsFluidTemperature returns, and the wrapper is FluidTemperature. A zero
	/// slot gives null; otherwise the slot is zeroed before wrapping.
	/// </summary>
	internal static unsafe void ReadFluidTemperatureOwned(LongRecord66* nativeObj,
		ref global::Autodesk.Revit.DB.Plumbing.FluidTemperature managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::RbsFluidTemperature* __nativeRetObj = (global::RbsFluidTemperature*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.Plumbing.FluidTemperature(__nativeRetObj);
		}
	}

	/// <summary>
	/// No null check here: the slot goes straight to ConvertCyveviaSizeToManaged, so that converter
	/// decides how an empty slot is handled.
	/// </summary>
	internal static unsafe void ReadCyveviaSize(RbsSize* nativeObj,
		ref global::Autodesk.Revit.DB.CYVEVIASize managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		Module1.ConvertCyveviaSizeToManaged(nativeObj,
			ref managedObj);
	}

	/// <summary>
	/// Takes the manager handle out of the slot and wraps it, passing true as the constructor's
	/// second argument. A zero slot leaves the wrapper null.
	/// </summary>
	internal static unsafe void ReadRebarConstraintsManagerOwned(RebarConstraintsManagerHandle* nativeObj,
		ref global::Autodesk.Revit.DB.Structure.RebarConstraintsManager managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::RebarConstraintsManager* __nativeRetObj = (global::RebarConstraintsManager*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.Structure.RebarConstraintsManager(__nativeRetObj, true);
		}
	}

	/// <summary>
	/// Pure delegation to ConvertRebarRoundingManagerToManaged. The slot is not inspected or
	/// cleared here.
	/// </summary>
	internal static unsafe void ReadRebarRoundingManager(NativeRecord10* nativeObj,
		ref global::Autodesk.Revit.DB.Structure.RebarRoundingManager managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		Module1.ConvertRebarRoundingManagerToManaged(nativeObj,
			ref managedObj);
	}

	/// <summary>
	/// Owning read of a constrained handle. ReadConstrainedHandleIterator yields pointers of this
	/// slot type, so each element reached by an iterator can be read here.
	/// </summary>
	internal static unsafe void ReadRebarConstrainedHandleOwned(RebarConstrainedHandleWrapper* nativeObj,
		ref global::Autodesk.Revit.DB.Structure.RebarConstrainedHandle managedObj,
		global::_api_type_tag_owner __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::RebarConstrainedHandle* __nativeRetObj = (global::RebarConstrainedHandle*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.Structure.RebarConstrainedHandle(__nativeRetObj, true);
		}
	}

	/// <summary>
	/// Same slot-taking pattern, but the RebarConstraint wrapper is built with one constructor
	/// argument.
	/// </summary>
	internal static unsafe void ReadRebarConstraint(NativeRecord06* nativeObj,
		ref global::Autodesk.Revit.DB.Structure.RebarConstraint managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::RebarConstraint* __nativeRetObj = (global::RebarConstraint*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.Structure.RebarConstraint(__nativeRetObj);
		}
	}

	/// <summary>
	/// Delegates to ConvertRebarShapeDefinitionToManaged without a null check.
	/// </summary>
	internal static unsafe void ReadRebarShapeDefinition(RebarShapeDefinitionHandle* nativeObj,
		ref global::Autodesk.Revit.DB.Structure.RebarShapeDefinition managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		Module1.ConvertRebarShapeDefinitionToManaged(nativeObj,
			ref managedObj);
	}

	/// <summary>
	/// Delegates to ConvertMultiplanarDefinitionToManaged without a null check.
	/// </summary>
	internal static unsafe void ReadRebarShapeMultiplanarDefinition(RebarShapeMultiplanarHandle* nativeObj,
		ref global::Autodesk.Revit.DB.Structure.RebarShapeMultiplanarDefinition managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		Module1.ConvertMultiplanarDefinitionToManaged(nativeObj,
			ref managedObj);
	}

	/// <summary>
	/// Null-guarded conversion for shape constraints. ReadRebarShapeConstraintRef is the same
	/// conversion without the guard.
	/// </summary>
	internal static unsafe void ReadRebarShapeConstraintChecked(NativeRecord15* nativeObj,
		ref global::Autodesk.Revit.DB.Structure.RebarShapeConstraint managedObj,
		global::_api_type_tag_owner __unnamed002)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			Module1.ConvertRebarShapeConstraintToManaged(nativeObj,
				ref managedObj);
		}
	}

	/// <summary>
	/// Takes the ReferenceWithContext handle out of the slot and wraps it with true as the second
	/// constructor argument.
	/// </summary>
	internal static unsafe void ReadReferenceWithContext(ReferenceContextHandle* nativeObj,
		ref global::Autodesk.Revit.DB.ReferenceWithContext managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::ReferenceWithContext* __nativeRetObj = (global::ReferenceWithContext*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.ReferenceWithContext(__nativeRetObj, true);
		}
	}

	/// <summary>
	/// Delegates to ConvertElementFilterToManaged, which receives the slot unchanged, including a
	/// zero one.
	/// </summary>
	internal static unsafe void ReadElementFilter(ElementFilterHandle* nativeObj,
		ref global::Autodesk.Revit.DB.ElementFilter managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		Module1.ConvertElementFilterToManaged(nativeObj,
			ref managedObj);
	}

	/// <summary>
	/// Slot-taking read for RepeatingReferenceSource. It clears the slot only when the handle is
	/// nonzero.
	/// </summary>
	internal static unsafe void ReadRepeatingReferenceSource(NativeRecord42* nativeObj,
		ref global::Autodesk.Revit.DB.RepeatingReferenceSource managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::RepeatingReferenceSource* __nativeRetObj = (global::RepeatingReferenceSource*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.RepeatingReferenceSource(__nativeRetObj, true);
		}
	}

	/// <summary>
	/// Its body matches ReadRepeaterBoundsOwned; only the tag type differs, and that difference
	/// picks which overload a call binds to.
	/// </summary>
	internal static unsafe void ReadRepeaterBounds(NativeRecord40* nativeObj,
		ref global::Autodesk.Revit.DB.RepeaterBounds managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::RepeaterBounds* __nativeRetObj = (global::RepeaterBounds*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.RepeaterBounds(__nativeRetObj);
		}
	}

	/// <summary>
	/// Owning read of a boundary subface, which the subface iterator helpers step through.
	/// </summary>
	internal static unsafe void ReadSpatialBoundarySubface(SpatialBoundarySubfaceHandle* nativeObj,
		ref global::Autodesk.Revit.DB.SpatialElementBoundarySubface managedObj,
		global::_api_type_tag_owner __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::SpatialElementBoundarySubface* __nativeRetObj = (global::SpatialElementBoundarySubface*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.SpatialElementBoundarySubface(__nativeRetObj, true);
		}
	}

	/// <summary>
	/// Same body as ReadSpatialGeometryResultsOwned, reached through the refclass tag overload.
	/// </summary>
	internal static unsafe void ReadSpatialGeometryResultsRef(NativeBlock0045* nativeObj,
		ref global::Autodesk.Revit.DB.SpatialElementGeometryResults managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::SpatialElementGeometryResults* __nativeRetObj = (global::SpatialElementGeometryResults*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.SpatialElementGeometryResults(__nativeRetObj, true);
		}
	}

	/// <summary>
	/// Unguarded version of ReadRoutingPreferenceRuleChecked: even a zero slot is passed to the
	/// converter.
	/// </summary>
	internal static unsafe void ReadRoutingPreferenceRuleRef(NativeRecord62* nativeObj,
		ref global::Autodesk.Revit.DB.RoutingPreferenceRule managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		Module1.ConvertRoutingPreferenceRuleToManaged(nativeObj,
			ref managedObj);
	}

	/// <summary>
	/// Unguarded routing criterion read; null handling is left to ConvertRoutingCriterionToManaged.
	/// </summary>
	internal static unsafe void ReadRoutingCriterionRef(NativeRecord60* nativeObj,
		ref global::Autodesk.Revit.DB.RoutingCriterionBase managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		Module1.ConvertRoutingCriterionToManaged(nativeObj,
			ref managedObj);
	}

	/// <summary>
	/// Pass-through for double pointers, used with the same slot type as SwapCfdPointers.
	/// </summary>
	internal static unsafe Native.Layouts.CfdHandle** PassThroughCfdPointer(Native.Layouts.CfdHandle** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Identical to ReadRebarConstrainedHandleOwned apart from the tag type.
	/// </summary>
	internal static unsafe void ReadRebarConstrainedHandleRef(RebarConstrainedHandleWrapper* nativeObj,
		ref global::Autodesk.Revit.DB.Structure.RebarConstrainedHandle managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::RebarConstrainedHandle* __nativeRetObj = (global::RebarConstrainedHandle*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.Structure.RebarConstrainedHandle(__nativeRetObj, true);
		}
	}

	/// <summary>
	/// Calls the converter directly, so a zero slot is not turned into null here as it is in
	/// ReadRebarShapeConstraintChecked.
	/// </summary>
	internal static unsafe void ReadRebarShapeConstraintRef(NativeRecord15* nativeObj,
		ref global::Autodesk.Revit.DB.Structure.RebarShapeConstraint managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		Module1.ConvertRebarShapeConstraintToManaged(nativeObj,
			ref managedObj);
	}

	/// <summary>
	/// Identical to ReadSpatialBoundarySubface apart from the tag type.
	/// </summary>
	internal static unsafe void ReadSpatialBoundarySubfaceRef(SpatialBoundarySubfaceHandle* nativeObj,
		ref global::Autodesk.Revit.DB.SpatialElementBoundarySubface managedObj,
		global::_api_type_tag_refclass __unnamed002)
	{
		ulong __nativeHandle = (ulong)*(long*)nativeObj;
		if (__nativeHandle == 0ul)
		{
			managedObj = null;
		}
		else
		{
			global::SpatialElementBoundarySubface* __nativeRetObj = (global::SpatialElementBoundarySubface*)__nativeHandle;
			*(long*)nativeObj = 0;
			managedObj = new global::Autodesk.Revit.DB.SpatialElementBoundarySubface(__nativeRetObj, true);
		}
	}

	/// <summary>
	/// Factory with an object return type: it wraps the native pointer and forwards the owned flag
	/// unchanged. The flag crosses the boundary as a one-byte boolean.
	/// </summary>
	internal static unsafe object SATImportOptions_SATImportOptions_Creator(global::SATImportOptions* pNativeObj,
		[MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.SATImportOptions(pNativeObj, owned);
	}

	/// <summary>
	/// Same factory shape as the SAT creator, for SKP import options.
	/// </summary>
	internal static unsafe object SKPImportOptions_SKPImportOptions_Creator(global::SKPImportOptions* pNativeObj,
		[MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.DB.SKPImportOptions(pNativeObj, owned);
	}

	/// <summary>
	/// Empty body: both arguments are ignored and the call has no effect.
	/// </summary>
	internal static unsafe void DoNothingHandleCallback(ulong A_0,
		void* A_1)
	{
	}

	/// <summary>
	/// Reads the first 4 bytes as an int and builds the managed id from it. There is no null check,
	/// so nativeObj must point to readable memory.
	/// </summary>
	internal static unsafe void ReadScheduleFieldIdValue(global::ScheduleFieldId* nativeObj,
		ref global::Autodesk.Revit.DB.ScheduleFieldId managedObj)
	{
		int @e1 = *(int*)nativeObj;
		managedObj = new global::Autodesk.Revit.DB.ScheduleFieldId(@e1);
	}

	/// <summary>
	/// Same 4-byte read as ReadScheduleFieldIdValue; the extra tag parameter only selects this
	/// overload.
	/// </summary>
	internal static unsafe void ReadScheduleFieldIdRef(global::ScheduleFieldId* nativeObj,
		ref global::Autodesk.Revit.DB.ScheduleFieldId managedObj,
		global::_api_type_tag_schedulefieldid __unnamed002)
	{
		int @e1 = *(int*)nativeObj;
		managedObj = new global::Autodesk.Revit.DB.ScheduleFieldId(@e1);
	}

	/// <summary>
	/// managedObj is passed by ref, so if the converter reassigns it, only this method's parameter
	/// changes, not the caller's variable.
	/// </summary>
	internal static unsafe void WriteScheduleFieldId(global::Autodesk.Revit.DB.ScheduleFieldId managedObj,
		global::ScheduleFieldId* nativeObj,
		global::ManagedToNativeParameter convParam,
		global::_api_type_tag_schedulefieldid __unnamed003)
	{
		Module1.ConvertScheduleFieldIdToNative(ref managedObj,
			nativeObj,
			convParam);
	}

	/// <summary>
	/// Delegates date conversion to ConvertDateTimeToManaged. The converter assigns the caller's
	/// DateTime through ref.
	/// </summary>
	internal static unsafe void ReadDateTimeRef(global::ATime* nativeObj,
		ref DateTime managedObj,
		global::_api_type_tag_atime __unnamed002)
	{
		Module1.ConvertDateTimeToManaged(nativeObj,
			ref managedObj);
	}

	/// <summary>
	/// Forwards the DateTime value and convParam to ConvertDateTimeToNative, which writes into
	/// nativeObj.
	/// </summary>
	internal static unsafe void WriteDateTime(DateTime managedObj,
		global::ATime* nativeObj,
		global::ManagedToNativeParameter convParam,
		global::_api_type_tag_atime __unnamed003)
	{
		Module1.ConvertDateTimeToNative(managedObj,
			nativeObj,
			convParam);
	}

	/// <summary>
	/// Runs the destructor first, then frees the storage only if bit 0 of flags is set. For
	/// example, flags 1 destroys and frees, while flags 0 or 2 destroy only. The returned pointer
	/// equals e, so after a free it must not be dereferenced.
	/// </summary>
	internal static unsafe void* ReleaseStairsLogicJoin(global::StairsLogicJoin* e,
		uint flags)
	{
		Module1.DestroyStairsLogicJoin(e);
		if ((flags & 1u) != 0u)
		{
			Module1.FreeNativeMemory((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Delegates to ConvertStairsConnectionToManaged without a null check.
	/// </summary>
	internal static unsafe void ReadStairsComponentConnection(global::StairsLogicJoin* nativeObj,
		ref global::Autodesk.Revit.DB.Architecture.StairsComponentConnection managedObj)
	{
		Module1.ConvertStairsConnectionToManaged(nativeObj,
			ref managedObj);
	}

	/// <summary>
	/// Sets the slot to zero and returns it. Whatever the slot held is dropped without a destructor
	/// or free.
	/// </summary>
	internal static unsafe OpaqueRecord030* ResetClearableHandle(OpaqueRecord030* e)
	{
		*(long*)e = 0;
		return e;
	}

	/// <summary>
	/// Three outcomes for a null managed object. With convParam null, nothing is written and
	/// nativeObj keeps its old value. With the NullAllowed option, 0 is written. With any other
	/// option, the method throws. A non-null object stores the pointer returned by
	/// getNativeObjectAsWorksharingSaveAsOptions.
	/// </summary>
	internal static unsafe void WriteWorksharingSaveAsOptions(global::Autodesk.Revit.DB.WorksharingSaveAsOptions managedObj,
		global::WorksharingSaveAsOptions** nativeObj,
		global::ManagedToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// The exception and the zero write both depend on convParam, so a null convParam skips
			// both.
			if (convParam != null)
			{
				if (convParam.Option != ManagedToNativeOption.NullAllowed)
				{
					// The exception carries a FunctionId built from literal arguments, together
					// with convParam's ArgName and its string form.
					throw
						(new Autodesk.Revit.Exceptions.ArgumentNullException(
							(new global::Autodesk.Revit.Exceptions.FunctionId(
								@"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIWorksharingSaveAsOptionsTypeConverter.h",
								85,
								@"APIWorksharingSaveAsOptionsTypeConverter::ManagedToNative")),
								convParam.ArgName,
								convParam.ToString()));
				}
				*(long*)nativeObj = 0;
			}
		}
		else
		{
			*(long*)nativeObj
				= (long)managedObj.getNativeObjectAsWorksharingSaveAsOptions();
		}
	}

	/// <summary>
	/// The destroy-then-optionally-free order is the same as in the other release helpers. Here the
	/// free goes through delete, and bit 0 of flags selects it.
	/// </summary>
	internal static unsafe void* ReleaseSaveAsOptions(global::SaveAsOptions* e,
		uint flags)
	{
		Module1.DestroySaveAsOptions(e);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Unlike the slot-based readers, nativeObj here is the object pointer itself. A null pointer
	/// gives a null wrapper, nothing is cleared, and the constructor is passed false.
	/// </summary>
	internal static unsafe void ReadSynchronizeWithCentralOptions(global::SynchronizeWithCentralOptions* nativeObj,
		ref global::Autodesk.Revit.DB.SynchronizeWithCentralOptions managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new global::Autodesk.Revit.DB.SynchronizeWithCentralOptions(nativeObj, false);
		}
	}

	/// <summary>
	/// Destroys the field and, when bit 0 of flags is set, deletes the storage as well. The incoming
	/// pointer is returned in every case.
	/// </summary>
	internal static unsafe void* ReleaseSchedulableField(global::SchedulableField* e,
		uint flags)
	{
		Module1.DestroySchedulableField(e);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Delegates to ConvertSchedulableFieldToManaged without a null check.
	/// </summary>
	internal static unsafe void ReadSchedulableField(global::SchedulableField* nativeObj,
		ref global::Autodesk.Revit.DB.SchedulableField managedObj)
	{
		Module1.ConvertSchedulableFieldToManaged(nativeObj,
			ref managedObj);
	}
}

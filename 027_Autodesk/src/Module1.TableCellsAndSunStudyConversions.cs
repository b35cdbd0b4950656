/*
 * Converts values between Revit managed API types and their native counterparts, and manages the
 * native buffers and raw pointers those conversions pass through. Enum conversions copy the 32-bit
 * value in both directions. Reference-class conversions either wrap a native pointer in a managed
 * object, or write the managed object's native pointer into a caller's slot, with a null managed
 * value governed by ManagedToNativeParameter. Owned conversions and the Move/Take helpers transfer
 * a pointer by reading it and then zeroing the slot it came from, so a later Release on that slot
 * finds null and does nothing. Iterator helpers treat an 8-byte slot as a cursor that advances by
 * a fixed element stride and compares by address; those strides match the element sizes passed to
 * the ReserveNativeVector helpers.
 */
using System;
using System.Runtime.InteropServices;
using Native.Std70;

internal unsafe partial class Module1
{
	/// <summary>
	/// Reads the 4 bytes at nativeObj as an int and casts that int to the managed enum. There is no
	/// range check, so a native value with no named member, such as 99, becomes managed value 99.
	/// nativeObj must point to readable memory.
	/// </summary>
	internal static unsafe void HandRailPositionFromNative(HandRailPosition.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.HandRailPosition managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.Architecture.HandRailPosition)(*(int*)nativeObj);
	}

	/// <summary>
	/// Writes the managed enum's underlying int into the 4 bytes at nativeObj. An enum cannot be
	/// null, so convParam has no null case to govern here.
	/// </summary>
	internal static unsafe void HandRailPositionToNative(ref Autodesk.Revit.DB.Architecture.HandRailPosition managedObj, HandRailPosition.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The cast maps by number, not by name, so managed and native members must share numeric
	/// values for a round trip to keep their meaning.
	/// </summary>
	internal static unsafe void StructuralAssetClassToNative(ref Autodesk.Revit.DB.StructuralAssetClass managedObj, StructuralAssetClass.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Same 4-byte reinterpretation as HandRailPositionFromNative, with no validation of the value
	/// read.
	/// </summary>
	internal static unsafe void StructuralAssetClassFromNative(StructuralAssetClass.Enum* nativeObj, ref Autodesk.Revit.DB.StructuralAssetClass managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.StructuralAssetClass)(*(int*)nativeObj);
	}

	/// <summary>
	/// Native to managed by plain int cast; any int read passes through unchanged.
	/// </summary>
	internal static unsafe void StructuralBehaviorFromNative(StructuralBehavior.Enum* nativeObj, ref Autodesk.Revit.DB.StructuralBehavior managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.StructuralBehavior)(*(int*)nativeObj);
	}

	internal static unsafe void StructuralBehaviorToNative(ref Autodesk.Revit.DB.StructuralBehavior managedObj, StructuralBehavior.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Same int copy for the structural connection enum in the Structure namespace.
	/// </summary>
	internal static unsafe void StructuralConnectionApplyToFromNative(StructuralConnectionApplyTo.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralConnectionApplyTo managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.Structure.StructuralConnectionApplyTo)(*(int*)nativeObj);
	}

	internal static unsafe void StructuralConnectionApplyToToNative(ref Autodesk.Revit.DB.Structure.StructuralConnectionApplyTo managedObj, StructuralConnectionApplyTo.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The value read is cast straight to SunAndShadowType; the round trip with
	/// SunAndShadowTypeToNative preserves every int, defined or not.
	/// </summary>
	internal static unsafe void SunAndShadowTypeFromNative(SunAndShadowType.Enum* nativeObj, ref Autodesk.Revit.DB.SunAndShadowType managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.SunAndShadowType)(*(int*)nativeObj);
	}

	internal static unsafe void SunAndShadowTypeToNative(ref Autodesk.Revit.DB.SunAndShadowType managedObj, SunAndShadowType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Same int reinterpretation for the sun study interval enum; pairs with
	/// SunStudyTimeIntervalToNative below.
	/// </summary>
	internal static unsafe void SunStudyTimeIntervalFromNative(SunStudyTimeInterval.Enum* nativeObj, ref Autodesk.Revit.DB.SunStudyTimeInterval managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.SunStudyTimeInterval)(*(int*)nativeObj);
	}

	internal static unsafe void SunStudyTimeIntervalToNative(ref Autodesk.Revit.DB.SunStudyTimeInterval managedObj, SunStudyTimeInterval.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// A null native pointer yields a null managed object. Otherwise the wrapper is built with
	/// false, so unlike the Owned conversions below it does not take ownership, and the source
	/// pointer is left in place.
	/// </summary>
	internal static unsafe void RelinquishOptionsFromNative(RelinquishOptions* nativeObj, ref Autodesk.Revit.DB.RelinquishOptions managedObj, _api_type_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new Autodesk.Revit.DB.RelinquishOptions(nativeObj, false);
	}

	/// <summary>
	/// Delegates entirely to ConvertRelinquishOptionsToNative, passing the managed value itself
	/// rather than the ref, together with the destination slot and convParam.
	/// </summary>
	internal static unsafe void RelinquishOptionsToNative(ref Autodesk.Revit.DB.RelinquishOptions managedObj, RelinquishOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		ConvertRelinquishOptionsToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Zeroes the first 8 bytes of e so the destination starts empty, then hands ret and e to ethu,
	/// both viewed as LgHandleHolder. Returns e so the call can be chained.
	/// </summary>
	internal static unsafe ReturnedBufferHolder* CreateReturnedNativeBuffer(ReturnedBufferHolder* e, OpaqueRecord009* ret)
	{
		*(long*)e = 0L;
		// ret goes first and the zeroed e second; CreateCopiedNativeBufferQm and
		// AssignNativeBufferQm use ethu with the same argument order.
		ethu((LgHandleHolder*)ret, (LgHandleHolder*)e);
		return e;
	}

	/// <summary>
	/// Same zero-then-fill pattern as CreateReturnedNativeBuffer, using ethp; AssignNativeBufferLtm
	/// reuses ethp on an already-filled destination.
	/// </summary>
	internal static unsafe SchedulableFieldHolder* CreateCopiedNativeBuffer(SchedulableFieldHolder* e, IndexStamp* ret)
	{
		*(long*)e = 0L;
		ethp((SchedulableFieldHolder*)ret, e);
		return e;
	}

	/// <summary>
	/// Fills a ScheduleRefHolder through ethq. Its elements are handled as 4-byte items elsewhere:
	/// ReserveNativeVector4 and the NativeRecord27 iterator both use 4.
	/// </summary>
	internal static unsafe ScheduleRefHolder* CreateCopiedNativeBufferLtl(ScheduleRefHolder* e, PointSnapshot* ret)
	{
		*(long*)e = 0L;
		ethq((ScheduleRefHolder*)ret, e);
		return e;
	}

	/// <summary>
	/// Passes element size 4 with the caller's count and extSize to evgc. For example, 10 objects
	/// of 4 bytes span 40 bytes of element data.
	/// </summary>
	internal static unsafe void ReserveNativeVector4(ScheduleRefHolder* e, int n_objects, int extSize)
	{
		evgc((sbyte**)e, n_objects, 4, extSize);
	}

	/// <summary>
	/// Zero-then-fill for ScheduleRefHolderB via ethr; its element size is 12, as in
	/// ReserveNativeVector12.
	/// </summary>
	internal static unsafe ScheduleRefHolderB* CreateCopiedNativeBufferLtk(ScheduleRefHolderB* e, QueryResult* ret)
	{
		*(long*)e = 0L;
		ethr((ScheduleRefHolderB*)ret, e);
		return e;
	}

	/// <summary>
	/// Element size 12 matches the stride used by AdvanceIteratorOnl for the same holder's iterator
	/// type.
	/// </summary>
	internal static unsafe void ReserveNativeVector12(ScheduleRefHolderB* e, int n_objects, int extSize)
	{
		evgc((sbyte**)e, n_objects, 12, extSize);
	}

	/// <summary>
	/// Zero-then-fill for ScheduleRefHolderC via eths; its elements are 40 bytes each.
	/// </summary>
	internal static unsafe ScheduleRefHolderC* CreateCopiedNativeBufferLtj(ScheduleRefHolderC* e, RangeRecord* ret)
	{
		*(long*)e = 0L;
		eths((ScheduleRefHolderC*)ret, e);
		return e;
	}

	/// <summary>
	/// Element size 40 matches AdvanceIteratorOnm; 3 objects span 120 bytes.
	/// </summary>
	internal static unsafe void ReserveNativeVector40(ScheduleRefHolderC* e, int n_objects, int extSize)
	{
		evgc((sbyte**)e, n_objects, 40, extSize);
	}

	/// <summary>
	/// Reads the pointer stored in the first word of e. Null, for example after
	/// SiteSubRegionFromNativeOwned handed the pointer to a managed wrapper, skips both calls. fhfu
	/// runs before delete, while the object is still allocated.
	/// </summary>
	internal static unsafe void ReleaseSiteSubRegion(NativeRecord77* e)
	{
		SiteSubRegion* ptr = *(SiteSubRegion**)e;
		if (ptr != null)
		{
			fhfu(ptr);
			delete(ptr);
		}
	}

	/// <summary>
	/// Same null-guarded two-step release for the SolidCurveIntersection pointer held in a
	/// NativeRecord81.
	/// </summary>
	internal static unsafe void ReleaseSolidCurveIntersection(NativeRecord81* e)
	{
		SolidCurveIntersection* ptr = *(SolidCurveIntersection**)e;
		if (ptr != null)
		{
			fhgi(ptr);
			delete(ptr);
		}
	}

	/// <summary>
	/// Same release pattern for TriangulatedSolidOrShell, using fhgh before delete.
	/// </summary>
	internal static unsafe void ReleaseTriangulatedSolidOrShell(NativeBlock0873* e)
	{
		TriangulatedSolidOrShell* ptr = *(TriangulatedSolidOrShell**)e;
		if (ptr != null)
		{
			fhgh(ptr);
			delete(ptr);
		}
	}

	/// <summary>
	/// Identical to CreateReturnedNativeBuffer except that the destination is already typed as
	/// LgHandleHolder.
	/// </summary>
	internal static unsafe LgHandleHolder* CreateCopiedNativeBufferQm(LgHandleHolder* e, NativeSlot082* ret)
	{
		*(long*)e = 0L;
		ethu((LgHandleHolder*)ret, e);
		return e;
	}

	/// <summary>
	/// Unlike CreateCopiedNativeBufferLtl, this does not zero anything first. The PointSnapshot
	/// takes the first argument position and the holder the second, the same order used there.
	/// </summary>
	internal static unsafe void AssignNativeBufferLtl(PointSnapshot* e, ScheduleRefHolder* other)
	{
		ethq((ScheduleRefHolder*)e, other);
	}

	/// <summary>
	/// Counterpart of CreateCopiedNativeBufferLtk without the initial zeroing.
	/// </summary>
	internal static unsafe void AssignNativeBufferLtk(QueryResult* e, ScheduleRefHolderB* other)
	{
		ethr((ScheduleRefHolderB*)e, other);
	}

	internal static unsafe void AssignNativeBufferLtj(RangeRecord* e, ScheduleRefHolderC* other)
	{
		eths((ScheduleRefHolderC*)e, other);
	}

	/// <summary>
	/// Uses ethp like CreateCopiedNativeBuffer, with the IndexStamp first and the holder second.
	/// </summary>
	internal static unsafe void AssignNativeBufferLtm(IndexStamp* e, SchedulableFieldHolder* other)
	{
		ethp((SchedulableFieldHolder*)e, other);
	}

	internal static unsafe void AssignNativeBufferQm(NativeSlot082* e, LgHandleHolder* other)
	{
		ethu((LgHandleHolder*)e, other);
	}

	/// <summary>
	/// Returns its argument unchanged. No copy is made and nothing is dereferenced.
	/// </summary>
	internal static unsafe AnchorRecord* ForwardNativeOia(AnchorRecord* _Arg)
	{
		return _Arg;
	}

	internal static unsafe PointSnapshot* ForwardNativeOip(PointSnapshot* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ScheduleFieldId* ForwardScheduleFieldId(ScheduleFieldId* t)
	{
		return t;
	}

	internal static unsafe QueryResult* ForwardNativeOiq(QueryResult* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ScheduleSortGroupField* ForwardScheduleSortGroupField(ScheduleSortGroupField* t)
	{
		return t;
	}

	internal static unsafe RangeRecord* ForwardNativeOir(RangeRecord* _Arg)
	{
		return (_Arg);
	}

	internal static unsafe ScheduleFilter* ForwardScheduleFilter(ScheduleFilter* t)
	{
		return t;
	}

	internal static unsafe IndexStamp* ForwardNativeOis(IndexStamp* _Arg)
	{
		return (_Arg);
	}

	internal static unsafe EmbankmentBlock* ForwardNativeOix(EmbankmentBlock* _Arg)
	{
		return (_Arg);
	}

	/// <summary>
	/// Moves the SiteSubRegion pointer from p to e. It reads the pointer before zeroing p, so the
	/// value isn't lost. For example, if p holds 0x5000, e ends holding 0x5000 and p holds 0. A
	/// null p simply moves null.
	/// </summary>
	internal static unsafe NativeRecord77* MoveSiteSubRegionPointer(NativeRecord77* e, EmbankmentBlock* p)
	{
		SiteSubRegion* ptr = *(SiteSubRegion**)p;
		*(long*)p = 0L;
		*(long*)e = (long)ptr;
		return e;
	}

	/// <summary>
	/// Takes ownership. A zero address yields null and leaves the slot alone. Otherwise the slot is
	/// cleared and the wrapper is built with true, so ReleaseSiteSubRegion on the same slot will
	/// later find null and skip.
	/// </summary>
	internal static unsafe void SiteSubRegionFromNativeOwned(NativeRecord77* nativeObj, ref Autodesk.Revit.DB.Architecture.SiteSubRegion managedObj, _api_type_tag_owner tag)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		// The conditional is 1 exactly when the address read is zero; it is a plain null test.
		if ((address == 0L ? 1UL : 0UL) != 0)
		{
			managedObj = null;
			return;
		}
		SiteSubRegion* value = (SiteSubRegion*)address;
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.Architecture.SiteSubRegion(value, true);
	}

	internal static unsafe OpaqueRecord009* ForwardNativeOje(OpaqueRecord009* _Arg)
	{
		return (_Arg);
	}

	internal static unsafe VestibuleBlock* ForwardNativeOjf(VestibuleBlock* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same read, zero, store transfer as MoveSiteSubRegionPointer, for a TriangulatedSolidOrShell
	/// pointer.
	/// </summary>
	internal static unsafe NativeBlock0873* MoveTriangulatedSolidPointer(NativeBlock0873* e, VestibuleBlock* p)
	{
		TriangulatedSolidOrShell* ptr = *(TriangulatedSolidOrShell**)p;
		*(long*)p = 0L;
		*(long*)e = (long)ptr;
		return e;
	}

	/// <summary>
	/// Owned conversion: clears the slot and builds the wrapper with true, or returns null for a
	/// zero address.
	/// </summary>
	internal static unsafe void TriangulatedSolidOrShellFromNativeOwned(NativeBlock0873* nativeObj, ref Autodesk.Revit.DB.TriangulatedSolidOrShell managedObj, _api_type_tag_owner tag)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		if ((address == 0L ? 1UL : 0UL) != 0)
		{
			managedObj = null;
			return;
		}
		TriangulatedSolidOrShell* value = (TriangulatedSolidOrShell*)address;
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.TriangulatedSolidOrShell(value, true);
	}

	internal static unsafe FlumeBlock* ForwardNativeOjg(FlumeBlock* _Arg)
	{
		return (_Arg);
	}

	/// <summary>
	/// Transfers the SolidCurveIntersection pointer from p to e, leaving p zero.
	/// </summary>
	internal static unsafe NativeRecord81* MoveSolidCurveIntersectionPointer(NativeRecord81* e, FlumeBlock* p)
	{
		SolidCurveIntersection* ptr = *(SolidCurveIntersection**)p;
		*(long*)p = 0L;
		*(long*)e = (long)ptr;
		return e;
	}

	/// <summary>
	/// Owned conversion for SolidCurveIntersection, with the same clear-then-wrap order as the
	/// other Owned methods.
	/// </summary>
	internal static unsafe void SolidCurveIntersectionFromNativeOwned(NativeRecord81* nativeObj, ref Autodesk.Revit.DB.SolidCurveIntersection managedObj, _api_type_tag_owner tag)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		if ((address == 0L ? 1UL : 0UL) != 0)
		{
			managedObj = null;
			return;
		}
		SolidCurveIntersection* value = (SolidCurveIntersection*)address;
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.SolidCurveIntersection(value, true);
	}

	/// <summary>
	/// Copies the holder's first 8-byte word into the iterator slot h and returns h.
	/// </summary>
	internal static unsafe NativeRecord06* CopyNativeHandleOni(LgHandleHolder* e, NativeRecord06* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	/// <summary>
	/// Instead of copying the word directly, passes it to evie and stores evie's result in h.
	/// </summary>
	internal static unsafe NativeRecord06* CopyNativeHandleOniEvie(LgHandleHolder* e, NativeRecord06* h)
	{
		*(long*)h = (long)evie(*(sbyte**)e);
		return h;
	}

	internal static unsafe NativeRecord26* CopyNativeHandleOnj(SchedulableFieldHolder* e, NativeRecord26* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe NativeRecord26* CopyNativeHandleOnjEvie(SchedulableFieldHolder* e, NativeRecord26* h)
	{
		*(long*)h = (long)evie(*(sbyte**)e);
		return h;
	}

	/// <summary>
	/// Seeds a NativeRecord27 cursor from a ScheduleRefHolder; that cursor then steps by 4 bytes.
	/// </summary>
	internal static unsafe NativeRecord27* CopyNativeHandleOnk(ScheduleRefHolder* e, NativeRecord27* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe NativeRecord27* CopyNativeHandleOnkEvie(ScheduleRefHolder* e, NativeRecord27* h)
	{
		*(long*)h = (long)evie(*(sbyte**)e);
		return h;
	}

	/// <summary>
	/// Seeds a NativeRecord29 cursor, which steps by 12 bytes, from a ScheduleRefHolderB.
	/// </summary>
	internal static unsafe NativeRecord29* CopyNativeHandleOnl(ScheduleRefHolderB* e, NativeRecord29* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe NativeRecord29* CopyNativeHandleOnlEvie(ScheduleRefHolderB* e, NativeRecord29* h)
	{
		*(long*)h = (long)evie(*(sbyte**)e);
		return h;
	}

	/// <summary>
	/// Seeds a NativeRecord28 cursor, which steps by 40 bytes, from a ScheduleRefHolderC.
	/// </summary>
	internal static unsafe NativeRecord28* CopyNativeHandleOnm(ScheduleRefHolderC* e, NativeRecord28* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal static unsafe NativeRecord28* CopyNativeHandleOnmEvie(ScheduleRefHolderC* e, NativeRecord28* h)
	{
		*(long*)h = (long)evie(*(sbyte**)e);
		return h;
	}

	/// <summary>
	/// Returns the stored pointer and zeroes the slot, so from then on only the caller holds it.
	/// </summary>
	internal static unsafe SiteSubRegion* TakeSiteSubRegionPointer(EmbankmentBlock* e)
	{
		SiteSubRegion* result = *(SiteSubRegion**)e;
		*(long*)e = 0L;
		return result;
	}

	internal static unsafe TriangulatedSolidOrShell* TakeTriangulatedSolidPointer(VestibuleBlock* e)
	{
		TriangulatedSolidOrShell* result = *(TriangulatedSolidOrShell**)e;
		*(long*)e = 0L;
		return result;
	}

	internal static unsafe SolidCurveIntersection* TakeSolidCurveIntersectionPointer(FlumeBlock* e)
	{
		SolidCurveIntersection* result = *(SolidCurveIntersection**)e;
		*(long*)e = 0L;
		return result;
	}

	/// <summary>
	/// The cursor's current address is read as a pointer to the current StairsLogicJoin; nothing is
	/// checked against an end position.
	/// </summary>
	internal static unsafe StairsLogicJoin* ReadStairsLogicJoinPointer(NativeRecord30* e)
	{
		return *(StairsLogicJoin**)e;
	}

	/// <summary>
	/// Moves the cursor in place by 112 bytes, one element. For example, 0x1000 becomes 0x1070.
	/// </summary>
	internal static unsafe NativeRecord30* AdvanceIteratorOnh(NativeRecord30* e)
	{
		*(long*)e += 112L;
		return e;
	}

	/// <summary>
	/// Compares cursor addresses only, never the elements. U1 marshals the bool as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualIteratorOnh(NativeRecord30* e, NativeRecord30* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal static unsafe ScheduleFieldId* ReadScheduleFieldIdPointer(NativeRecord27* e)
	{
		return *(ScheduleFieldId**)e;
	}

	/// <summary>
	/// 4-byte stride: 0x2000 becomes 0x2004, matching ReserveNativeVector4.
	/// </summary>
	internal static unsafe NativeRecord27* AdvanceIteratorOnk(NativeRecord27* e)
	{
		*(long*)e += 4L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualIteratorOnk(NativeRecord27* e, NativeRecord27* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal static unsafe ScheduleSortGroupField* ReadScheduleSortGroupFieldPointer(NativeRecord29* e)
	{
		return *(ScheduleSortGroupField**)e;
	}

	/// <summary>
	/// 12-byte stride: 0x2000 becomes 0x200C, matching ReserveNativeVector12.
	/// </summary>
	internal static unsafe NativeRecord29* AdvanceIteratorOnl(NativeRecord29* e)
	{
		*(long*)e += 12L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualIteratorOnl(NativeRecord29* e, NativeRecord29* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal static unsafe ScheduleFilter* ReadScheduleFilterPointer(NativeRecord28* e)
	{
		return *(ScheduleFilter**)e;
	}

	/// <summary>
	/// 40-byte stride: 0x2000 becomes 0x2028, matching ReserveNativeVector40.
	/// </summary>
	internal static unsafe NativeRecord28* AdvanceIteratorOnm(NativeRecord28* e)
	{
		*(long*)e += 40L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualIteratorOnm(NativeRecord28* e, NativeRecord28* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Read, Advance and NotEqual on NativeRecord26 step through 8-byte elements; a cursor at
	/// 0x3000 reads there, then moves to 0x3008.
	/// </summary>
	internal static unsafe SchedulableField* ReadSchedulableFieldPointer(NativeRecord26* e)
	{
		return *(SchedulableField**)e;
	}

	internal static unsafe NativeRecord26* AdvanceIteratorOnj(NativeRecord26* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualIteratorOnj(NativeRecord26* e, NativeRecord26* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal static unsafe LgHandle* ReadLgPointer(NativeRecord06* e)
	{
		return *(LgHandle**)e;
	}

	/// <summary>
	/// 8-byte stride for the LgHandle cursor, the same stride as the NativeRecord26 cursor.
	/// </summary>
	internal static unsafe NativeRecord06* AdvanceIteratorOni(NativeRecord06* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualIteratorOni(NativeRecord06* e, NativeRecord06* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// The exact negation of NotEqualIteratorOnh: both compare the same 8-byte words.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualIteratorOnh(NativeRecord30* e, NativeRecord30* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Sets the cursor to _Ptr directly, with no check that the address lies on an element
	/// boundary.
	/// </summary>
	internal static unsafe NativeRecord27* AssignScheduleFieldIdPointer(NativeRecord27* e, ScheduleFieldId* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualIteratorOnk(NativeRecord27* e, NativeRecord27* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal static unsafe NativeRecord29* AssignScheduleSortGroupFieldPointer(NativeRecord29* e, ScheduleSortGroupField* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualIteratorOnl(NativeRecord29* e, NativeRecord29* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal static unsafe NativeRecord28* AssignScheduleFilterPointer(NativeRecord28* e, ScheduleFilter* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualIteratorOnm(NativeRecord28* e, NativeRecord28* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal static unsafe NativeRecord26* AssignSchedulableFieldPointer(NativeRecord26* e, SchedulableField* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualIteratorOnj(NativeRecord26* e, NativeRecord26* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal static unsafe NativeRecord06* AssignLgPointer(NativeRecord06* e, LgHandle* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualIteratorOni(NativeRecord06* e, NativeRecord06* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Delegates the whole conversion to esjx, passing managedObj by reference; there is no null
	/// check here.
	/// </summary>
	internal static unsafe void StairsComponentConnectionFromNative(StairsLogicJoin* nativeObj, ref Autodesk.Revit.DB.Architecture.StairsComponentConnection managedObj, _api_type_tag_refclass tag)
	{
		esjx(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Delegates to eslf in the same way; the tag is not read.
	/// </summary>
	internal static unsafe void ScheduleSortGroupFieldFromNative(ScheduleSortGroupField* nativeObj, ref Autodesk.Revit.DB.ScheduleSortGroupField managedObj, _api_type_tag_refclass tag)
	{
		eslf(nativeObj, ref managedObj);
	}

	internal static unsafe void ScheduleFilterFromNative(ScheduleFilter* nativeObj, ref Autodesk.Revit.DB.ScheduleFilter managedObj, _api_type_tag_refclass tag)
	{
		esla(nativeObj, ref managedObj);
	}

	internal static unsafe void SchedulableFieldFromNative(SchedulableField* nativeObj, ref Autodesk.Revit.DB.SchedulableField managedObj, _api_type_tag_refclass tag)
	{
		eskl(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Despite the refclass tag, this behaves like SiteSubRegionFromNativeOwned: it clears the slot
	/// and builds an owning wrapper.
	/// </summary>
	internal static unsafe void SiteSubRegionFromNative(NativeRecord77* nativeObj, ref Autodesk.Revit.DB.Architecture.SiteSubRegion managedObj, _api_type_tag_refclass tag)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		if ((address == 0L ? 1UL : 0UL) != 0)
		{
			managedObj = null;
			return;
		}
		SiteSubRegion* value = (SiteSubRegion*)address;
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.Architecture.SiteSubRegion(value, true);
	}

	/// <summary>
	/// Takes ownership exactly as TriangulatedSolidOrShellFromNativeOwned does.
	/// </summary>
	internal static unsafe void TriangulatedSolidOrShellFromNative(NativeBlock0873* nativeObj, ref Autodesk.Revit.DB.TriangulatedSolidOrShell managedObj, _api_type_tag_refclass tag)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		if ((address == 0L ? 1UL : 0UL) != 0)
		{
			managedObj = null;
			return;
		}
		TriangulatedSolidOrShell* value = (TriangulatedSolidOrShell*)address;
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.TriangulatedSolidOrShell(value, true);
	}

	/// <summary>
	/// Same owned behavior as SolidCurveIntersectionFromNativeOwned.
	/// </summary>
	internal static unsafe void SolidCurveIntersectionFromNative(NativeRecord81* nativeObj, ref Autodesk.Revit.DB.SolidCurveIntersection managedObj, _api_type_tag_refclass tag)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		if ((address == 0L ? 1UL : 0UL) != 0)
		{
			managedObj = null;
			return;
		}
		SolidCurveIntersection* value = (SolidCurveIntersection*)address;
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.SolidCurveIntersection(value, true);
	}

	/// <summary>
	/// A null managed value has three outcomes depending on convParam; a non-null value writes the
	/// pointer returned by getNativeObjectAsTableCellCalculatedValueData.
	/// </summary>
	internal static unsafe void TableCellCalculatedValueDataToNative(Autodesk.Revit.DB.TableCellCalculatedValueData managedObj, TableCellCalculatedValueData** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// With no convParam the method returns without writing, so the slot keeps whatever it
			// already held.
			if (convParam == null)
			{
				return;
			}
			// NullAllowed writes a zero pointer into the slot.
			if (convParam.Option == ManagedToNativeOption.NullAllowed)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			// Any other option throws ArgumentNullException with a FunctionId naming the converter
			// method and convParam.ArgName as the argument.
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITableCellCalculatedValueDataTypeConverter.h", 81, "APITableCellCalculatedValueDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)(managedObj.getNativeObjectAsTableCellCalculatedValueData());
	}

	/// <summary>
	/// Wraps the native pointer, passing owned through unchanged, and returns the result typed as
	/// object.
	/// </summary>
	internal unsafe static object TableCellCalculatedValueData_TableCellCalculatedValueData_Creator(TableCellCalculatedValueData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.TableCellCalculatedValueData(pNativeObj, owned);
	}

	/// <summary>
	/// Same three-way null handling as TableCellCalculatedValueDataToNative.
	/// </summary>
	internal static unsafe void TableCellCombinedParameterDataToNative(Autodesk.Revit.DB.TableCellCombinedParameterData managedObj, TableCellCombinedParameterData** nativeObj, ManagedToNativeParameter convParam)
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
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITableCellCombinedParameterDataTypeConverter.h", 81, "APITableCellCombinedParameterDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)(managedObj.getNativeObjectAsTableCellCombinedParameterData());
	}

	internal unsafe static object TableCellCombinedParameterData_TableCellCombinedParameterData_Creator(TableCellCombinedParameterData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.TableCellCombinedParameterData(pNativeObj, owned);
	}

	/// <summary>
	/// Owned conversion with no tag: a zero address gives null; otherwise the slot is cleared and
	/// the wrapper owns a TableCellStyleHelper.
	/// </summary>
	internal static unsafe void TableCellStyleOverrideOptionsFromNative(NativeBlock0575* nativeObj, ref Autodesk.Revit.DB.TableCellStyleOverrideOptions managedObj)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		if ((address == 0L ? 1UL : 0UL) != 0)
		{
			managedObj = null;
			return;
		}
		TableCellStyleHelper* value = (TableCellStyleHelper*)address;
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.TableCellStyleOverrideOptions(value, true);
	}

	/// <summary>
	/// Null rules as above; a non-null value writes the TableCellStyleHelper pointer taken from the
	/// managed object.
	/// </summary>
	internal static unsafe void TableCellStyleOverrideOptionsToNative(Autodesk.Revit.DB.TableCellStyleOverrideOptions managedObj, TableCellStyleHelper** nativeObj, ManagedToNativeParameter convParam)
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
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITableCellStyleHelperTypeConverter.h", 77, "APITableCellStyleHelperTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)(managedObj.getNativeObjectAsTableCellStyleHelper());
	}

	/// <summary>
	/// Same null handling; the pointer written comes from getNativeObjectAsTableData.
	/// </summary>
	internal static unsafe void TableDataToNative(Autodesk.Revit.DB.TableData managedObj, TableData** nativeObj, ManagedToNativeParameter convParam)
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
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITableDataTypeConverter.h", 81, "APITableDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)(managedObj.getNativeObjectAsTableData());
	}

	/// <summary>
	/// Same null handling for TableMergedCell.
	/// </summary>
	internal static unsafe void TableMergedCellToNative(Autodesk.Revit.DB.TableMergedCell managedObj, TableMergedCell** nativeObj, ManagedToNativeParameter convParam)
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
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITableMergedCellTypeConverter.h", 85, "APITableMergedCellTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)(managedObj.getNativeObjectAsTableMergedCell());
	}

	/// <summary>
	/// Always runs fjax, then deletes only when bit 0 of flags is set. flags 1 or 3 do both steps;
	/// 0 or 2 run only fjax. e is returned in both cases, and must not be dereferenced after a
	/// delete.
	/// </summary>
	internal static unsafe void* ReleaseTableMergedCell(TableMergedCell* e, uint flags)
	{
		fjax(e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Same flag test, but the second step calls fiou rather than delete.
	/// </summary>
	internal static unsafe void* ReleaseTableCellStyleHelper(TableCellStyleHelper* e, uint flags)
	{
		fjav(e);
		if ((flags & 1) != 0)
		{
			fiou(e);
		}
		return e;
	}

	/// <summary>
	/// fizl always runs; fiqh runs only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseTableCellCombinedParameterData(TableCellCombinedParameterData* e, uint flags)
	{
		fizl(e);
		if ((flags & 1) != 0)
		{
			fiqh(e);
		}
		return e;
	}

	/// <summary>
	/// fiyy always runs; fiqj runs only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseTableCellCalculatedValueData(TableCellCalculatedValueData* e, uint flags)
	{
		fiyy(e);
		if ((flags & 1) != 0)
		{
			fiqj(e);
		}
		return e;
	}

	internal unsafe static object TableData_TableData_Creator(TableData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.TableData(pNativeObj, owned);
	}

	internal unsafe static object TableSectionData_TableSectionData_Creator(TableSectionData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.TableSectionData(pNativeObj, owned);
	}

	internal unsafe static object TableView_TableView_Creator(TableView* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.TableView(pNativeObj, owned);
	}

	/// <summary>
	/// Delegates to etls with managedObj by reference; there is no null check here.
	/// </summary>
	internal static unsafe void TessellatedBuildIssueFromNative(TessellatedBuildIssue* nativeObj, ref Autodesk.Revit.DB.TessellatedBuildIssue managedObj)
	{
		etls(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Runs fivn first, then deletes only if bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseTessellatedFace(TessellatedFace* e, uint flags)
	{
		fivn(e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Null handling identical to the table converters; a non-null face writes its native pointer.
	/// </summary>
	internal static unsafe void TessellatedFaceToNative(Autodesk.Revit.DB.TessellatedFace managedObj, TessellatedFace** nativeObj, ManagedToNativeParameter convParam)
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
			throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITessellatedFaceTypeConverter.h", 81, "APITessellatedFaceTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)(managedObj.getNativeObjectAsTessellatedFace());
	}

	internal unsafe static object TessellatedFace_TessellatedFace_Creator(TessellatedFace* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.TessellatedFace(pNativeObj, owned);
	}

	/// <summary>
	/// Owned conversion: clears the slot before the wrapper takes the pointer with true.
	/// </summary>
	internal static unsafe void MeshFromGeometryOperationResultFromNative(NativeBlock88* nativeObj, ref Autodesk.Revit.DB.MeshFromGeometryOperationResult managedObj)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		if ((address == 0L ? 1UL : 0UL) != 0)
		{
			managedObj = null;
			return;
		}
		MeshFromGeometryOperationResult* value = (MeshFromGeometryOperationResult*)address;
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.MeshFromGeometryOperationResult(value, true);
	}

	/// <summary>
	/// Same owned clear-then-wrap pattern for TessellatedShapeBuilderResult.
	/// </summary>
	internal static unsafe void TessellatedShapeBuilderResultFromNative(NativeBlock0675* nativeObj, ref Autodesk.Revit.DB.TessellatedShapeBuilderResult managedObj)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		if ((address == 0L ? 1UL : 0UL) != 0)
		{
			managedObj = null;
			return;
		}
		TessellatedShapeBuilderResult* value = (TessellatedShapeBuilderResult*)address;
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.TessellatedShapeBuilderResult(value, true);
	}

	/// <summary>
	/// fivh always runs; the object is deleted only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseTessellatedShapeBuilderResult(TessellatedShapeBuilderResult* e, uint flags)
	{
		fivh(e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	internal static unsafe void* ReleaseMeshFromGeometryOperationResult(MeshFromGeometryOperationResult* e, uint flags)
	{
		fivd(e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// fivb always runs; deletion depends on bit 0 of flags.
	/// </summary>
	internal static unsafe void* ReleaseTessellatedShapeBuilder(TessellatedShapeBuilder* e, uint flags)
	{
		fivb(e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Builds a ModelTextType wrapper around a Text3dAttrSymbol pointer, passing owned through
	/// unchanged.
	/// </summary>
	internal unsafe static object ModelTextType_Text3dAttrSymbol_Creator(Text3dAttrSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.ModelTextType(pNativeObj, owned);
	}
}

/*
 * Unsafe static helpers that work on raw native memory, mostly by reading or writing the first 8
 * bytes of a struct as one pointer-sized field. Three entry points imported from the RevitAPI
 * native library read, reference and set the target of a proxy link. SetTopology and GetTopology
 * combine them so a PlanTopology pointer can be stored in a NativeBlock050 and read back. The
 * other helpers follow a few repeated shapes: Reset methods write zero into that first field,
 * Count and Release methods test it for zero before forwarding to other members of Module1,
 * iterator helpers move or copy a stored address, and Dispose methods reinterpret a record pointer
 * as a layout type and pass it on. Many return the pointer they were given so calls can be
 * chained, and none checks e itself for null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Native entry point that takes a ProxyLink pointer and returns a ReferenceableClass pointer;
	/// GetTopology casts that result straight to PlanTopology*. SetLastError makes the marshaller
	/// keep the native last-error value after the call so Marshal.GetLastWin32Error can read it.
	/// Cdecl means the caller clears the arguments off the stack, so the declared convention has to
	/// match the export. SuppressUnmanagedCodeSecurity skips the unmanaged-code permission demand
	/// that would otherwise run on every call.
	/// </summary>
	[DllImport("RevitAPI", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ReferenceableClass* GetProxyTarget(ProxyLink* p0);

	/// <summary>
	/// Takes a ReferenceableClass pointer and returns one. SetTopology stores the returned pointer,
	/// not its own argument, and only calls this when that argument is non-null.
	/// </summary>
	[DllImport("RevitAPI", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ReferenceableClass* AddReference(ReferenceableClass* p0);

	/// <summary>
	/// Takes the link and the new target and returns a ProxyLink pointer. SetTopology ignores that
	/// return value and hands back its own e instead.
	/// </summary>
	[DllImport("RevitAPI", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ProxyLink* SetProxyTarget(ProxyLink* p0, ReferenceableClass* p1);

	/// <summary>
	/// Only the first 8 bytes of the block are written; the rest keeps whatever it held. Returns e,
	/// so a call can sit inside another expression.
	/// </summary>
	internal static unsafe Native.NativeBlock118* ResetHandle(Native.NativeBlock118* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// The first 8 bytes act as a presence flag. When they are zero the method returns 0 at once,
	/// and neither cvpr nor cvqa is called. Otherwise cvpr(e) is passed on to cvqa together with
	/// _X, and cvqa's count is returned unchanged.
	/// </summary>
	internal static unsafe uint CountMatching(Native.Layouts.NativeFamilyTypeSetBase* e, dcl* _X)
	{
		if (*(long*)e != 0L)
		{
			return cvqa(cvpr(e), _X);
		}
		return 0u;
	}

	/// <summary>
	/// Shares CountMatching's zero test. A block whose first field is zero, for example one just
	/// cleared, is skipped, so calling this on it does nothing.
	/// </summary>
	internal static unsafe void ReleaseIfSet(Native.Layouts.NativeFamilyTypeSetBase* e)
	{
		if (*(long*)e != 0L)
		{
			cvqb(cvpr(e));
		}
	}

	/// <summary>
	/// Reads the first 8 bytes as an address and returns it as a FormulaDependencyGraph pointer
	/// without checking it. A zero field yields null, which callers must test before they
	/// dereference.
	/// </summary>
	internal static unsafe FormulaDependencyGraph* GetTarget(dco* e)
	{
		return (FormulaDependencyGraph*)(*(long*)e);
	}

	/// <summary>
	/// Casts the mutable iterator to a const_iterator over the same memory, so cvqf changes e in
	/// place; no copy is made. Returns e so the advanced iterator can be used at once.
	/// </summary>
	internal static unsafe Native.Layouts.cdh.iterator* AdvanceIterator(Native.Layouts.cdh.iterator* e)
	{
		cvqf((Native.Layouts.cdh.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// The backward counterpart of AdvanceIterator. The same cast makes cvqe change e in place.
	/// </summary>
	internal static unsafe Native.Layouts.cdh.iterator* RetreatIterator(Native.Layouts.cdh.iterator* e)
	{
		cvqe((Native.Layouts.cdh.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Returns the stored 8-byte value read as a Level** without checking it. A zero field gives
	/// null.
	/// </summary>
	internal static unsafe Level** GetLevelPointer(dcq* e)
	{
		return (Level**)(*(long*)e);
	}

	/// <summary>
	/// Reinterprets e as a dcq so cvqh can take both operands as the same type. The order matters:
	/// e goes first and other second.
	/// </summary>
	internal static unsafe void AssignLevel(NativeSlot069* e, dcq* other)
	{
		cvqh((dcq*)e, other);
	}

	/// <summary>
	/// Returns the first field as a dcv pointer with no check. SetNodePointer writes the same kind
	/// of address into an iterator.
	/// </summary>
	internal static unsafe dcv* GetValuePointer(LeaderArrayContainer* e)
	{
		return (dcv*)(*(long*)e);
	}

	/// <summary>
	/// Stores the raw address of _Ptr in the iterator's first 8 bytes. A null _Ptr stores zero.
	/// </summary>
	internal static unsafe Native.Std70.LeaderForwardIteratorNative* SetNodePointer(Native.Std70.LeaderForwardIteratorNative* e, dcv* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[SpecialName]
	internal static unsafe Native.Std70.LeaderForwardIteratorNative* CopyNodePointer(Native.Std70.LeaderForwardIteratorNative* e, Native.Std70.LeaderForwardIteratorNative* _Iter)
	{
		*(long*)e = *(long*)_Iter;
		return e;
	}

	/// <summary>
	/// Subtracts 16 from the stored address in place; for example 4096 becomes 4080. The arithmetic
	/// runs unchecked, so an address below 16 wraps instead of throwing.
	/// </summary>
	internal static unsafe Native.Std70.LeaderForwardIteratorNative* StepNodeBack(Native.Std70.LeaderForwardIteratorNative* e)
	{
		*(long*)e = *(long*)e + -16L;
		return e;
	}

	/// <summary>
	/// Copies the forward iterator's address into the reverse-iterator layout as it is, with no
	/// offset, so both hold the same address after the call.
	/// </summary>
	internal static unsafe Native.Layouts.LeaderReverseIteratorNative* AssignFromNode(Native.Layouts.LeaderReverseIteratorNative* e, Native.Std70.LeaderForwardIteratorNative* _Right)
	{
		*(long*)e = *(long*)_Right;
		return e;
	}

	/// <summary>
	/// The same 16-byte step back as StepNodeBack, applied to the reverse-iterator layout in place.
	/// </summary>
	internal static unsafe Native.Layouts.LeaderReverseIteratorNative* StepBackReference(Native.Layouts.LeaderReverseIteratorNative* e)
	{
		*(long*)e = *(long*)e + -16L;
		return e;
	}

	/// <summary>
	/// Clears only the first 8 bytes, as ResetHandle does, for a different block type.
	/// </summary>
	internal static unsafe Native.NativeBlock119* ResetPointerB(Native.NativeBlock119* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Returns 0 when the first field is zero, without calling cvql or cvqu. Otherwise the pointer
	/// from cvql(e) is passed to cvqu with _X, and cvqu's result is returned.
	/// </summary>
	internal static unsafe uint CountItems(Native.Layouts.NativePaperSizeSet* e, dcy* _X)
	{
		if (*(long*)e != 0L)
		{
			return cvqu(cvql(e), _X);
		}
		return 0u;
	}

	/// <summary>
	/// Uses the same zero test as CountItems, so a cleared set is skipped and cvqv is never
	/// reached.
	/// </summary>
	internal static unsafe void ReleaseGroup(Native.Layouts.NativePaperSizeSet* e)
	{
		if (*(long*)e != 0L)
		{
			cvqv(cvql(e));
		}
	}

	/// <summary>
	/// The cast to const_iterator lets cvqz move e in place. Returns e for chaining.
	/// </summary>
	internal static unsafe Native.Layouts.cdj.iterator* AdvanceConstIterator(Native.Layouts.cdj.iterator* e)
	{
		cvqz((Native.Layouts.cdj.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Moves e back in place through cvqy, using the same cast as AdvanceConstIterator.
	/// </summary>
	internal static unsafe Native.Layouts.cdj.iterator* RetreatConstIterator(Native.Layouts.cdj.iterator* e)
	{
		cvqy((Native.Layouts.cdj.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Writes zero to the first 8 bytes and leaves any other bytes as they were.
	/// </summary>
	internal static unsafe Native.NativeBlock120* ResetPointerC(Native.NativeBlock120* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// A zero first field gives 0 without calling cvrc or cvrl. Otherwise cvrl receives cvrc(e) and
	/// _X, and its count is returned.
	/// </summary>
	internal static unsafe uint CountEntries(Native.Layouts.NativePaperSourceSet* e, dda* _X)
	{
		if (*(long*)e != 0L)
		{
			return cvrl(cvrc(e), _X);
		}
		return 0u;
	}

	/// <summary>
	/// Follows the same guard as CountEntries, so cvrm only runs when the first field is non-zero.
	/// </summary>
	internal static unsafe void ReleaseEntries(Native.Layouts.NativePaperSourceSet* e)
	{
		if (*(long*)e != 0L)
		{
			cvrm(cvrc(e));
		}
	}

	/// <summary>
	/// Advances through cvrq after reinterpreting e as a const_iterator over the same bytes.
	/// </summary>
	internal static unsafe Native.Layouts.cdl.iterator* AdvanceListIterator(Native.Layouts.cdl.iterator* e)
	{
		cvrq((Native.Layouts.cdl.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Steps back through cvrp, with the same in-place cast.
	/// </summary>
	internal static unsafe Native.Layouts.cdl.iterator* RetreatListIterator(Native.Layouts.cdl.iterator* e)
	{
		cvrp((Native.Layouts.cdl.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Forwards to cvru with e reinterpreted as a const_iterator, then returns e.
	/// </summary>
	internal static unsafe Native.Layouts.cdc.iterator* AdvanceSetIterator(Native.Layouts.cdc.iterator* e)
	{
		cvru((Native.Layouts.cdc.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Forwards to cvrt with the same reinterpretation.
	/// </summary>
	internal static unsafe Native.Layouts.cdc.iterator* RetreatSetIterator(Native.Layouts.cdc.iterator* e)
	{
		cvrt((Native.Layouts.cdc.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Advances through cvry and returns the same pointer for chaining.
	/// </summary>
	internal static unsafe Native.Layouts.ccz.iterator* AdvanceMapIterator(Native.Layouts.ccz.iterator* e)
	{
		cvry((Native.Layouts.ccz.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Steps back through cvrx and returns e.
	/// </summary>
	internal static unsafe Native.Layouts.ccz.iterator* RetreatMapIterator(Native.Layouts.ccz.iterator* e)
	{
		cvrx((Native.Layouts.ccz.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Stores the CsjElement address as a raw 8-byte value. A null _Ptr leaves the iterator holding
	/// zero.
	/// </summary>
	internal static unsafe Native.Std70.Iterator* SetBucketPointer(Native.Std70.Iterator* e, CsjElement* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[SpecialName]
	internal static unsafe Native.Std70.Iterator* CopyBucketPointer(Native.Std70.Iterator* e, Native.Std70.Iterator* _Iter)
	{
		*(long*)e = *(long*)_Iter;
		return e;
	}

	/// <summary>
	/// Moves the stored address back 16 bytes in unchecked arithmetic; for example 160 becomes 144.
	/// </summary>
	internal static unsafe Native.Std70.Iterator* StepBucketBack(Native.Std70.Iterator* e)
	{
		*(long*)e = *(long*)e + -16L;
		return e;
	}

	/// <summary>
	/// Copies the iterator's address into a NativeHandleC unchanged, with no offset applied.
	/// </summary>
	internal static unsafe Native.Layouts.NativeHandleC* AssignFromBucket(Native.Layouts.NativeHandleC* e, Native.Std70.Iterator* _Right)
	{
		*(long*)e = *(long*)_Right;
		return e;
	}

	/// <summary>
	/// Applies the same 16-byte backward step to the NativeHandleC's stored address.
	/// </summary>
	internal static unsafe Native.Layouts.NativeHandleC* StepBackBucket(Native.Layouts.NativeHandleC* e)
	{
		*(long*)e = *(long*)e + -16L;
		return e;
	}

	internal static unsafe void ReleaseBuffer(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferB(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferC(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Passes all four arguments unchanged to cvsd and returns its EventReturnCode value as it is.
	/// The native and managed argument objects travel together, so cvsd sees both views of the same
	/// event.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchCloudSharedLocalIncompatible(object sender, CloudSharedLocalIncompatibleEventArgs* eventArgs, Autodesk.Revit.DB.Events.CloudSharedLocalIncompatibleEventArgs pManagedArgs, Delegate handlers)
	{
		return cvsd(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe void ReleaseBufferD(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Reinterprets e as a ProxyLink, so NativeBlock050 must begin with the ProxyLink layout.
	/// </summary>
	internal static unsafe NativeBlock050* SetTopology(NativeBlock050* e, PlanTopology* ptr)
	{
		ReferenceableClass* reference;
		// A null ptr skips AddReference entirely and sets the link's target to null, which clears
		// it.
		if (ptr != null)
		{
			// A non-null ptr is first passed through AddReference, and the pointer it returns is
			// the one stored.
			reference = AddReference((ReferenceableClass*)ptr);
		}
		else
		{
			reference = null;
		}
		// The ProxyLink* that SetProxyTarget returns is ignored; e is returned instead.
		SetProxyTarget((ProxyLink*)e, reference);
		return e;
	}

	/// <summary>
	/// Reads back what SetTopology stored, casting the ReferenceableClass pointer to PlanTopology*.
	/// The cast is not checked, so the stored target must really be a PlanTopology, and a cleared
	/// link gives null.
	/// </summary>
	internal static unsafe PlanTopology* GetTopology(NativeBlock050* e)
	{
		return (PlanTopology*)GetProxyTarget((ProxyLink*)e);
	}

	internal static unsafe void ReleaseBufferE(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferF(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferG(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferH(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferI(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferJ(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferK(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferL(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferM(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// The first of a repeated set of three: a Dispose method that reinterprets a padded record as
	/// a layout type, a Reset method that zeroes a handle's first 8 bytes, and a Ref method that
	/// takes the layout pointer directly. This one reinterprets the record as dng and calls cvsk.
	/// </summary>
	internal static unsafe void DisposeNodeF(PaddedRecordEight22* e)
	{
		cvsk((Native.Layouts.dng*)e);
	}

	/// <summary>
	/// Takes Native.Handle2 rather than the record type that DisposeNodeF uses, so nothing at
	/// compile time ties a reset to a particular dispose call.
	/// </summary>
	internal static unsafe Native.Handle2* ResetNodeF(Native.Handle2* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Calls cvsk directly for callers that already hold a dng pointer, so no cast is needed.
	/// </summary>
	internal static unsafe void DisposeNodeFRef(Native.Layouts.dng* e)
	{
		cvsk(e);
	}

	/// <summary>
	/// The same shape again: the record is reinterpreted as dni and handed to cvsn.
	/// </summary>
	internal static unsafe void DisposeNodeG(PaddedRecordEight23* e)
	{
		cvsn((Native.Layouts.dni*)e);
	}

	internal static unsafe Native.Handle3* ResetNodeG(Native.Handle3* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeGRef(Native.Layouts.dni* e)
	{
		cvsn(e);
	}

	/// <summary>
	/// Reinterprets PaddedRecordEight27 as dnk for cvsq. The record numbers in this set do not run
	/// in order, so each Dispose method must be matched to its layout by reading the cast.
	/// </summary>
	internal static unsafe void DisposeNodeH(PaddedRecordEight27* e)
	{
		cvsq((Native.Layouts.dnk*)e);
	}

	internal static unsafe Native.Handle4* ResetNodeH(Native.Handle4* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeHRef(Native.Layouts.dnk* e)
	{
		cvsq(e);
	}

	internal static unsafe void DisposeNodeI(PaddedRecordEight26* e)
	{
		cvst((Native.Layouts.dnm*)e);
	}

	internal static unsafe Native.ddn* ResetNodeI(Native.ddn* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeIRef(Native.Layouts.dnm* e)
	{
		cvst(e);
	}

	internal static unsafe void DisposeNodeJ(PaddedRecordEight25* e)
	{
		cvsw((Native.Layouts.dno*)e);
	}

	internal static unsafe Native.ddo* ResetNodeJ(Native.ddo* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeJRef(Native.Layouts.dno* e)
	{
		cvsw(e);
	}

	internal static unsafe void DisposeNodeK(PaddedRecordEight24* e)
	{
		cvsz((Native.Layouts.dnq*)e);
	}

	internal static unsafe Native.ddp* ResetNodeK(Native.ddp* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeKRef(Native.Layouts.dnq* e)
	{
		cvsz(e);
	}

	internal static unsafe void DisposeNodeL(PaddedRecordEight21* e)
	{
		cvtc((Native.Layouts.dns*)e);
	}

	internal static unsafe Native.ddq* ResetNodeL(Native.ddq* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeLRef(Native.Layouts.dns* e)
	{
		cvtc(e);
	}

	internal static unsafe void DisposeNodeM(PaddedRecordEight20* e)
	{
		cvtf((Native.Layouts.dnu*)e);
	}

	internal static unsafe Native.ddr* ResetNodeM(Native.ddr* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeMRef(Native.Layouts.dnu* e)
	{
		cvtf(e);
	}

	internal static unsafe void DisposeNodeN(PaddedRecordEight19* e)
	{
		cvti((Native.Layouts.dnw*)e);
	}

	internal static unsafe Native.dds* ResetNodeN(Native.dds* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeNRef(Native.Layouts.dnw* e)
	{
		cvti(e);
	}

	internal static unsafe void DisposeNodeO(PaddedRecordEight18* e)
	{
		cvtl((Native.Layouts.dny*)e);
	}

	internal static unsafe Native.ddt* ResetNodeO(Native.ddt* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeORef(Native.Layouts.dny* e)
	{
		cvtl(e);
	}

	internal static unsafe void DisposeNodeP(PaddedRecordEight16* e)
	{
		cvto((Native.Layouts.doa*)e);
	}

	internal static unsafe Native.ddu* ResetNodeP(Native.ddu* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodePRef(Native.Layouts.doa* e)
	{
		cvto(e);
	}

	internal static unsafe void DisposeNodeQ(PaddedRecordEight17* e)
	{
		cvtr((Native.Layouts.dod*)e);
	}

	internal static unsafe Native.ddv* ResetNodeQ(Native.ddv* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeQRef(Native.Layouts.dod* e)
	{
		cvtr(e);
	}

	internal static unsafe void DisposeNodeR(PaddedRecordEight34* e)
	{
		cvtv((Native.Layouts.dof*)e);
	}

	internal static unsafe Native.ddw* ResetNodeR(Native.ddw* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeRRef(Native.Layouts.dof* e)
	{
		cvtv(e);
	}

	internal static unsafe void DisposeNodeS(PaddedRecordEight35* e)
	{
		cvty((Native.Layouts.doh*)e);
	}

	internal static unsafe Native.ddx* ResetNodeS(Native.ddx* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeSRef(Native.Layouts.doh* e)
	{
		cvty(e);
	}

	internal static unsafe void DisposeNodeT(PaddedRecordEight39* e)
	{
		cvub((Native.Layouts.doj*)e);
	}

	internal static unsafe Native.ddy* ResetNodeT(Native.ddy* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeTRef(Native.Layouts.doj* e)
	{
		cvub(e);
	}

	internal static unsafe void DisposeNodeU(PaddedRecordEight38* e)
	{
		cvue((Native.Layouts.dol*)e);
	}

	internal static unsafe Native.ddz* ResetNodeU(Native.ddz* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeURef(Native.Layouts.dol* e)
	{
		cvue(e);
	}

	internal static unsafe void DisposeNodeV(PaddedRecordEight37* e)
	{
		cvuh((Native.Layouts.don*)e);
	}

	internal static unsafe Native.dea* ResetNodeV(Native.dea* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeVRef(Native.Layouts.don* e)
	{
		cvuh(e);
	}

	internal static unsafe void DisposeNodeW(PaddedRecordEight36* e)
	{
		cvuk((Native.Layouts.dop*)e);
	}

	internal static unsafe Native.deb* ResetNodeW(Native.deb* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeWRef(Native.Layouts.dop* e)
	{
		cvuk(e);
	}

	internal static unsafe void DisposeNodeX(PaddedRecordEight33* e)
	{
		cvun((Native.Layouts.dor*)e);
	}

	internal static unsafe Native.dec* ResetNodeX(Native.dec* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeXRef(Native.Layouts.dor* e)
	{
		cvun(e);
	}

	internal static unsafe void DisposeNodeY(PaddedRecordEight32* e)
	{
		cvuq((Native.Layouts.dou*)e);
	}

	internal static unsafe Native.ded* ResetNodeY(Native.ded* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeYRef(Native.Layouts.dou* e)
	{
		cvuq(e);
	}

	internal static unsafe void DisposeNodeZ(PaddedRecordEight31* e)
	{
		cvut((Native.Layouts.dow*)e);
	}

	internal static unsafe Native.dee* ResetNodeZ(Native.dee* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeZRef(Native.Layouts.dow* e)
	{
		cvut(e);
	}

	internal static unsafe void DisposeNodeAA(PaddedRecordEight30* e)
	{
		cvuw((Native.Layouts.doy*)e);
	}

	internal static unsafe Native.def* ResetNodeAA(Native.def* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAARef(Native.Layouts.doy* e)
	{
		cvuw(e);
	}

	internal static unsafe void DisposeNodeAB(PaddedRecordEight28* e)
	{
		cvuz((Native.Layouts.dpa*)e);
	}

	internal static unsafe Native.deg* ResetNodeAB(Native.deg* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeABRef(Native.Layouts.dpa* e)
	{
		cvuz(e);
	}

	internal static unsafe void DisposeNodeAC(PaddedRecordEight29* e)
	{
		cvvc((Native.Layouts.dpc*)e);
	}

	internal static unsafe Native.deh* ResetNodeAC(Native.deh* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeACRef(Native.Layouts.dpc* e)
	{
		cvvc(e);
	}

	/// <summary>
	/// Zeroes the slot's first 8 bytes. The same write also begins InitNodeADFrom.
	/// </summary>
	internal static unsafe NativeSlot011* ResetNodeAD(NativeSlot011* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Clears e before cwnv runs, so cwnv never sees leftover bytes in e's first field. ret is
	/// reinterpreted as a NativeSlot011 and passed first, with e second. The method then returns e.
	/// </summary>
	internal static unsafe NativeSlot011* InitNodeADFrom(NativeSlot011* e, DisplayPlan* ret)
	{
		*(long*)e = 0L;
		cwnv((NativeSlot011*)ret, e);
		return e;
	}

	internal static unsafe void DisposeNodeAE(PaddedRecordEight58* e)
	{
		cvvg((Native.Layouts.dpg*)e);
	}

	internal static unsafe Native.dei* ResetNodeAE(Native.dei* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAERef(Native.Layouts.dpg* e)
	{
		cvvg(e);
	}

	internal static unsafe void DisposeNodeAF(PaddedRecordEight59* e)
	{
		cvvj((Native.Layouts.dpi*)e);
	}

	internal static unsafe Native.dej* ResetNodeAF(Native.dej* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAFRef(Native.Layouts.dpi* e)
	{
		cvvj(e);
	}

	internal static unsafe void DisposeNodeAG(PaddedRecordEight63* e)
	{
		cvvm((Native.Layouts.dpk*)e);
	}

	internal static unsafe Native.dek* ResetNodeAG(Native.dek* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAGRef(Native.Layouts.dpk* e)
	{
		cvvm(e);
	}

	internal static unsafe void DisposeNodeAH(PaddedRecordEight62* e)
	{
		cvvp((Native.Layouts.dpm*)e);
	}

	internal static unsafe Native.del* ResetNodeAH(Native.del* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAHRef(Native.Layouts.dpm* e)
	{
		cvvp(e);
	}

	internal static unsafe void DisposeNodeAI(PaddedRecordEight61* e)
	{
		cvvs((Native.Layouts.dpo*)e);
	}

	internal static unsafe Native.dem* ResetNodeAI(Native.dem* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAIRef(Native.Layouts.dpo* e)
	{
		cvvs(e);
	}

	internal static unsafe void DisposeNodeAJ(PaddedRecordEight60* e)
	{
		cvvv((Native.Layouts.dpq*)e);
	}

	internal static unsafe Native.den* ResetNodeAJ(Native.den* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAJRef(Native.Layouts.dpq* e)
	{
		cvvv(e);
	}

	internal static unsafe void DisposeNodeAK(PaddedRecordEight57* e)
	{
		cvvy((Native.Layouts.dps*)e);
	}

	internal static unsafe Native.deo* ResetNodeAK(Native.deo* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAKRef(Native.Layouts.dps* e)
	{
		cvvy(e);
	}

	internal static unsafe void DisposeNodeAL(PaddedRecordEight56* e)
	{
		cvwb((Native.Layouts.dpu*)e);
	}

	internal static unsafe Native.dep* ResetNodeAL(Native.dep* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeALRef(Native.Layouts.dpu* e)
	{
		cvwb(e);
	}

	internal static unsafe void DisposeNodeAM(PaddedRecordEight55* e)
	{
		cvwe((Native.Layouts.dpw*)e);
	}

	internal static unsafe Native.deq* ResetNodeAM(Native.deq* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAMRef(Native.Layouts.dpw* e)
	{
		cvwe(e);
	}

	internal static unsafe void DisposeNodeAN(PaddedRecordEight54* e)
	{
		cvwh((Native.Layouts.dpy*)e);
	}

	internal static unsafe Native.der* ResetNodeAN(Native.der* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeANRef(Native.Layouts.dpy* e)
	{
		cvwh(e);
	}

	internal static unsafe void DisposeNodeAO(PaddedRecordEight52* e)
	{
		cvwk((Native.Layouts.dqa*)e);
	}

	internal static unsafe Native.des* ResetNodeAO(Native.des* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAORef(Native.Layouts.dqa* e)
	{
		cvwk(e);
	}

	internal static unsafe void DisposeNodeAP(PaddedRecordEight53* e)
	{
		cvwn((Native.Layouts.dqc*)e);
	}

	internal static unsafe Native.det* ResetNodeAP(Native.det* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAPRef(Native.Layouts.dqc* e)
	{
		cvwn(e);
	}

	internal static unsafe void DisposeNodeAQ(PaddedRecordEight46* e)
	{
		cvwq((Native.Layouts.dqe*)e);
	}

	internal static unsafe Native.deu* ResetNodeAQ(Native.deu* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAQRef(Native.Layouts.dqe* e)
	{
		cvwq(e);
	}

	internal static unsafe void DisposeNodeAR(PaddedRecordEight47* e)
	{
		cvwt((Native.Layouts.dqg*)e);
	}

	internal static unsafe Native.dev* ResetNodeAR(Native.dev* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeARRef(Native.Layouts.dqg* e)
	{
		cvwt(e);
	}

	internal static unsafe void DisposeNodeAS(PaddedRecordEight51* e)
	{
		cvww((Native.Layouts.dqi*)e);
	}

	internal static unsafe Native.dew* ResetNodeAS(Native.dew* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeASRef(Native.Layouts.dqi* e)
	{
		cvww(e);
	}

	/// <summary>
	/// This record is reinterpreted as jd and sent to cumw. No Reset or Ref method sits beside it.
	/// </summary>
	internal static unsafe void DisposeNodeAT(PaddedRecordEight50* e)
	{
		cumw((Native.Layouts.jd*)e);
	}

	internal static unsafe void DisposeNodeAU(PaddedRecordEight49* e)
	{
		cvwz((Native.Layouts.dqk*)e);
	}

	internal static unsafe Native.dex* ResetNodeAU(Native.dex* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAURef(Native.Layouts.dqk* e)
	{
		cvwz(e);
	}

	/// <summary>
	/// A single forwarder: the record is reinterpreted as nl and handed to cvkx.
	/// </summary>
	internal static unsafe void DisposeNodeAV(PaddedRecordEight48* e)
	{
		cvkx((Native.Layouts.nl*)e);
	}

	internal static unsafe void DisposeNodeAW(PaddedRecordEight45* e)
	{
		cvxc((Native.Layouts.dqm*)e);
	}

	internal static unsafe Native.dez* ResetNodeAW(Native.dez* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAWRef(Native.Layouts.dqm* e)
	{
		cvxc(e);
	}

	internal static unsafe void DisposeNodeAX(PaddedRecordEight44* e)
	{
		cvxf((Native.Layouts.dqo*)e);
	}

	internal static unsafe Native.dfa* ResetNodeAX(Native.dfa* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAXRef(Native.Layouts.dqo* e)
	{
		cvxf(e);
	}

	internal static unsafe void DisposeNodeAY(PaddedRecordEight43* e)
	{
		cvxi((Native.Layouts.dqq*)e);
	}

	internal static unsafe Native.dfb* ResetNodeAY(Native.dfb* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeAYRef(Native.Layouts.dqq* e)
	{
		cvxi(e);
	}

	/// <summary>
	/// Reinterprets the record as dkg and calls cvnb, without the Reset and Ref methods that come
	/// with most groups here.
	/// </summary>
	internal static unsafe void DisposeNodeAZ(PaddedRecordEight42* e)
	{
		cvnb((Native.Layouts.dkg*)e);
	}

	internal static unsafe void DisposeNodeBA(PaddedRecordEight40* e)
	{
		cvxl((Native.Layouts.dqs*)e);
	}

	internal static unsafe Native.dfd* ResetNodeBA(Native.dfd* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBARef(Native.Layouts.dqs* e)
	{
		cvxl(e);
	}

	internal static unsafe void DisposeNodeBB(PaddedRecordEight41* e)
	{
		cvxo((Native.Layouts.dqu*)e);
	}

	internal static unsafe Native.dfe* ResetNodeBB(Native.dfe* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBBRef(Native.Layouts.dqu* e)
	{
		cvxo(e);
	}

	/// <summary>
	/// Writes zero to the first 8 bytes only.
	/// </summary>
	internal static unsafe NativeSlot010* ResetNodeBC(NativeSlot010* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Follows the pattern of InitNodeADFrom: e is zeroed first, then cwqh receives ret
	/// reinterpreted as NativeSlot010 followed by e.
	/// </summary>
	internal static unsafe NativeSlot010* InitNodeBCFrom(NativeSlot010* e, DepthBuffer* ret)
	{
		*(long*)e = 0L;
		cwqh((NativeSlot010*)ret, e);
		return e;
	}

	/// <summary>
	/// Clears the first field of a dqy.
	/// </summary>
	internal static unsafe dqy* ResetNodeBD(dqy* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Zeroes e, then passes ret reinterpreted as dqy and e, in that order, to cwqi, and returns e.
	/// </summary>
	internal static unsafe dqy* InitNodeBDFrom(dqy* e, NativeSlot061* ret)
	{
		*(long*)e = 0L;
		cwqi((dqy*)ret, e);
		return e;
	}

	internal static unsafe void DisposeNodeBE(PaddedRecordEight10* e)
	{
		cvxu((Native.Layouts.dra*)e);
	}

	internal static unsafe Native.dff* ResetNodeBE(Native.dff* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBERef(Native.Layouts.dra* e)
	{
		cvxu(e);
	}

	internal static unsafe void DisposeNodeBF(PaddedRecordEight11* e)
	{
		cvxx((Native.Layouts.drc*)e);
	}

	internal static unsafe Native.dfg* ResetNodeBF(Native.dfg* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBFRef(Native.Layouts.drc* e)
	{
		cvxx(e);
	}

	internal static unsafe void DisposeNodeBG(PaddedRecordEight15* e)
	{
		cvya((Native.Layouts.dre*)e);
	}

	internal static unsafe Native.dfh* ResetNodeBG(Native.dfh* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBGRef(Native.Layouts.dre* e)
	{
		cvya(e);
	}

	internal static unsafe void DisposeNodeBH(PaddedRecordEight14* e)
	{
		cvyd((Native.Layouts.drg*)e);
	}

	internal static unsafe Native.dfi* ResetNodeBH(Native.dfi* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBHRef(Native.Layouts.drg* e)
	{
		cvyd(e);
	}

	internal static unsafe void DisposeNodeBI(PaddedRecordEight13* e)
	{
		cvyg((Native.Layouts.dri*)e);
	}

	internal static unsafe Native.dfj* ResetNodeBI(Native.dfj* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBIRef(Native.Layouts.dri* e)
	{
		cvyg(e);
	}

	/// <summary>
	/// The layout type for this group is DrkTree, and cvyj receives it.
	/// </summary>
	internal static unsafe void DisposeNodeBJ(PaddedRecordEight12* e)
	{
		cvyj((Native.Layouts.DrkTree*)e);
	}

	internal static unsafe Native.dfk* ResetNodeBJ(Native.dfk* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBJRef(Native.Layouts.DrkTree* e)
	{
		cvyj(e);
	}

	internal static unsafe void DisposeNodeBK(PaddedRecordEight09* e)
	{
		cvym((Native.Layouts.DrmContainer*)e);
	}

	internal static unsafe Native.dfl* ResetNodeBK(Native.dfl* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBKRef(Native.Layouts.DrmContainer* e)
	{
		cvym(e);
	}

	internal static unsafe void DisposeNodeBL(PaddedRecordEight08* e)
	{
		cvyp((Native.Layouts.DroContainer*)e);
	}

	internal static unsafe Native.dfm* ResetNodeBL(Native.dfm* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBLRef(Native.Layouts.DroContainer* e)
	{
		cvyp(e);
	}

	internal static unsafe void DisposeNodeBM(PaddedRecordEight07* e)
	{
		cvys((Native.Layouts.DrqContainer*)e);
	}

	internal static unsafe Native.dfn* ResetNodeBM(Native.dfn* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBMRef(Native.Layouts.DrqContainer* e)
	{
		cvys(e);
	}

	internal static unsafe void DisposeNodeBN(PaddedRecordEight06* e)
	{
		cvyv((Native.Layouts.DrsContainer*)e);
	}

	internal static unsafe Native.dfo* ResetNodeBN(Native.dfo* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBNRef(Native.Layouts.DrsContainer* e)
	{
		cvyv(e);
	}

	internal static unsafe void DisposeNodeBO(PaddedRecordEight04* e)
	{
		cvyy((Native.Layouts.DruContainer*)e);
	}

	internal static unsafe Native.dfp* ResetNodeBO(Native.dfp* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBORef(Native.Layouts.DruContainer* e)
	{
		cvyy(e);
	}

	internal static unsafe void DisposeNodeBP(PaddedRecordEight05* e)
	{
		cvzb((Native.Layouts.DrwContainer*)e);
	}

	internal static unsafe Native.dfq* ResetNodeBP(Native.dfq* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBPRef(Native.Layouts.DrwContainer* e)
	{
		cvzb(e);
	}

	/// <summary>
	/// From here on the record types have short names such as Mote, but the shape does not change:
	/// reinterpret the pointer as a layout type and forward it.
	/// </summary>
	internal static unsafe void DisposeNodeBQ(Mote* e)
	{
		cvze((Native.Layouts.DryContainer*)e);
	}

	/// <summary>
	/// Zeroes the first 8 bytes of a NativeJetty.
	/// </summary>
	internal static unsafe Native.NativeJetty* ResetNodeBQ(Native.NativeJetty* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBQRef(Native.Layouts.DryContainer* e)
	{
		cvze(e);
	}

	internal static unsafe void DisposeNodeBR(Lens* e)
	{
		cvzh((Native.Layouts.DsaContainer*)e);
	}

	internal static unsafe Native.NativeKelp* ResetNodeBR(Native.NativeKelp* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBRRef(Native.Layouts.DsaContainer* e)
	{
		cvzh(e);
	}

	internal static unsafe void DisposeNodeBS(PaddedRecordEight02* e)
	{
		cvzk((Native.Layouts.DscContainer*)e);
	}

	internal static unsafe Native.NativeCrest* ResetNodeBS(Native.NativeCrest* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBSRef(Native.Layouts.DscContainer* e)
	{
		cvzk(e);
	}

	/// <summary>
	/// A single forwarder: the record is reinterpreted as ajf and given to cumm.
	/// </summary>
	internal static unsafe void DisposeNodeBT(PaddedRecordEight01* e)
	{
		cumm((Native.Layouts.ajf*)e);
	}

	internal static unsafe void DisposeNodeBU(Tine* e)
	{
		cvzn((Native.Layouts.DseContainer*)e);
	}

	internal static unsafe Native.NativeTundra* ResetNodeBU(Native.NativeTundra* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBURef(Native.Layouts.DseContainer* e)
	{
		cvzn(e);
	}

	/// <summary>
	/// Reinterprets Wick as arb for cvkc, with no Reset method beside it.
	/// </summary>
	internal static unsafe void DisposeNodeBV(Wick* e)
	{
		cvkc((Native.Layouts.arb*)e);
	}

	/// <summary>
	/// Reinterprets Vault as ContainerDkp for cvoe.
	/// </summary>
	internal static unsafe void DisposeNodeBW(Vault* e)
	{
		cvoe((Native.Layouts.ContainerDkp*)e);
	}

	internal static unsafe void DisposeNodeBX(Dial* e)
	{
		cvzq((Native.Layouts.DsgContainer*)e);
	}

	internal static unsafe Native.NativeHeath* ResetNodeBX(Native.NativeHeath* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBXRef(Native.Layouts.DsgContainer* e)
	{
		cvzq(e);
	}

	internal static unsafe void DisposeNodeBY(Crate* e)
	{
		cvzt((Native.Layouts.DsiContainer*)e);
	}

	internal static unsafe Native.NativeZephyr* ResetNodeBY(Native.NativeZephyr* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeBYRef(Native.Layouts.DsiContainer* e)
	{
		cvzt(e);
	}

	/// <summary>
	/// Reinterprets Spool as djt and calls cvkj.
	/// </summary>
	internal static unsafe void DisposeNodeBZ(Spool* e)
	{
		cvkj((Native.Layouts.djt*)e);
	}

	/// <summary>
	/// Reinterprets Knot as csc and calls cums.
	/// </summary>
	internal static unsafe void DisposeNodeCA(Knot* e)
	{
		cums((Native.Layouts.csc*)e);
	}

	internal static unsafe void DisposeNodeCB(Hinge* e)
	{
		cvzw((Native.Layouts.DskContainer*)e);
	}

	internal static unsafe Native.NativeUmber* ResetNodeCB(Native.NativeUmber* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCBRef(Native.Layouts.DskContainer* e)
	{
		cvzw(e);
	}

	internal static unsafe void DisposeNodeCC(Pivot* e)
	{
		cwaa((Native.Layouts.DsmContainer*)e);
	}

	internal static unsafe Native.NativeGlade* ResetNodeCC(Native.NativeGlade* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCCRef(Native.Layouts.DsmContainer* e)
	{
		cwaa(e);
	}

	internal static unsafe void DisposeNodeCD(Latch* e)
	{
		cwad((Native.Layouts.DsoContainer*)e);
	}

	internal static unsafe Native.NativeHollow* ResetNodeCD(Native.NativeHollow* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCDRef(Native.Layouts.DsoContainer* e)
	{
		cwad(e);
	}

	internal static unsafe void DisposeNodeCE(Plug* e)
	{
		cwag((Native.Layouts.DsqContainer*)e);
	}

	internal static unsafe Native.NativeLagoon* ResetNodeCE(Native.NativeLagoon* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCERef(Native.Layouts.DsqContainer* e)
	{
		cwag(e);
	}

	/// <summary>
	/// Reinterprets Sigil as jw and calls cund.
	/// </summary>
	internal static unsafe void DisposeNodeCF(Sigil* e)
	{
		cund((Native.Layouts.jw*)e);
	}

	internal static unsafe void DisposeNodeCG(Relay* e)
	{
		cwaj((Native.Layouts.DssContainer*)e);
	}

	internal static unsafe Native.NativeJasper* ResetNodeCG(Native.NativeJasper* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCGRef(Native.Layouts.DssContainer* e)
	{
		cwaj(e);
	}

	internal static unsafe void DisposeNodeCH(Socket* e)
	{
		cwam((Native.Layouts.DsuContainer*)e);
	}

	internal static unsafe Native.NativeIsland* ResetNodeCH(Native.NativeIsland* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCHRef(Native.Layouts.DsuContainer* e)
	{
		cwam(e);
	}

	internal static unsafe void DisposeNodeCI(Anchor* e)
	{
		cwap((Native.Layouts.DswContainer*)e);
	}

	internal static unsafe Native.NativeFalcon* ResetNodeCI(Native.NativeFalcon* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCIRef(Native.Layouts.DswContainer* e)
	{
		cwap(e);
	}

	internal static unsafe void DisposeNodeCJ(Beacon* e)
	{
		cwas((Native.Layouts.DsyContainer*)e);
	}

	internal static unsafe Native.NativeEddy* ResetNodeCJ(Native.NativeEddy* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCJRef(Native.Layouts.DsyContainer* e)
	{
		cwas(e);
	}

	internal static unsafe void DisposeNodeCK(Marker* e)
	{
		cwav((Native.Layouts.DtaContainer*)e);
	}

	internal static unsafe Native.NativeAcorn* ResetNodeCK(Native.NativeAcorn* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCKRef(Native.Layouts.DtaContainer* e)
	{
		cwav(e);
	}

	internal static unsafe void DisposeNodeCL(Cookie* e)
	{
		cway((Native.Layouts.DtcContainer*)e);
	}

	internal static unsafe Native.NativeWillow* ResetNodeCL(Native.NativeWillow* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCLRef(Native.Layouts.DtcContainer* e)
	{
		cway(e);
	}

	/// <summary>
	/// The last Dispose, Reset and Ref set: Ticket is reinterpreted as DteContainer for cwbb.
	/// </summary>
	internal static unsafe void DisposeNodeCM(Ticket* e)
	{
		cwbb((Native.Layouts.DteContainer*)e);
	}

	internal static unsafe Native.NativeValley* ResetNodeCM(Native.NativeValley* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe void DisposeNodeCMRef(Native.Layouts.DteContainer* e)
	{
		cwbb(e);
	}

	/// <summary>
	/// Clears the first 8 bytes of a NativeBlock06.
	/// </summary>
	internal static unsafe NativeBlock06* ResetNodeCN(NativeBlock06* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Zeroes e before cwts runs. ret is reinterpreted as NativeBlock06 and passed first, with e
	/// second, matching the other Init helpers in this file.
	/// </summary>
	internal static unsafe NativeBlock06* InitNodeCNFrom(NativeBlock06* e, NativeSlot026* ret)
	{
		*(long*)e = 0L;
		cwts((NativeBlock06*)ret, e);
		return e;
	}

	internal static unsafe void ReleaseBufferN(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseBufferO(ulong count, void* buffer)
	{
	}
}

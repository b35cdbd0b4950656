/*
 * Thin wrappers that let managed code drive native container memory through raw pointers. Most
 * iterators and handles here are one 64-bit address kept in the first eight bytes of the struct
 * they point to. Equality, stepping and resetting read or write that word directly, and element
 * steps move it by 16 bytes. For each container family, the begin, end, reverse, emptiness, count,
 * clear, find and destroy calls cast the wrapper pointer to its layout type and forward to an
 * external routine. They write into a caller-supplied result and hand back that same pointer,
 * while count and clear first check the container's first word for zero before reaching the inner
 * structure.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Marshalling the result as a one-byte U1 matches a native single-byte bool for callers across
	/// the interop boundary. Every bool-returning method in this class carries the same attribute.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreIteratorsEqual(Native.Std70.NativeSourceRef* self, Native.Std70.NativeSourceRef* _Right)
	{
		// Two iterators are equal only when their stored addresses match. Nothing is dereferenced,
		// so comparing iterators from different containers simply compares two addresses.
		return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreIteratorsDifferent(Native.Std70.NativeSourceRef* self, Native.Std70.NativeSourceRef* _Right)
	{
		// The inner test yields 1 for equal addresses and the outer test flips it, so the result
		// is exactly the negation of AreIteratorsEqual.
		return (byte)((byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Postfix decrement: the postfix argument only selects this form and is never read. The caller
	/// supplies result, which receives the position from before the step.
	/// </summary>
	internal static unsafe Native.Layouts.Block8Record30* CopyAndStepBackward(Native.Layouts.Block8Record30* self, Native.Layouts.Block8Record30* result, int postfix)
	{
		// The word is read once so the old value can be copied out before self moves. Example:
		// self holding 0x2000 leaves result holding 0x2000 and self holding 0x1FF0, one 16-byte
		// element earlier.
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current - 16L;
		// Returning the caller's own result pointer lets the copied iterator be used directly in
		// an expression.
		return result;
	}

	/// <summary>
	/// Computes the address of the element just before the cursor, 16 bytes back, without moving
	/// the cursor; a cursor at 0x3010 yields 0x3000. The caller must make sure an element really
	/// sits there, because nothing is checked.
	/// </summary>
	internal static unsafe NativeBlock1610* GetPreviousAddress(Native.Layouts.NativeCursor* self)
	{
		return (NativeBlock1610*)(*(long*)self - 16L);
	}

	/// <summary>
	/// Dereference: the stored word is the element's address and is returned as is.
	/// </summary>
	internal static unsafe NativeBlock1611* GetIteratorValue(Native.Std70.NativeSourceRefB* self)
	{
		return (NativeBlock1611*)(*(long*)self);
	}

	/// <summary>
	/// Postfix increment, the mirror of CopyAndStepBackward: result gets the old address and self
	/// advances by one 16-byte element, so 0x2000 becomes 0x2010.
	/// </summary>
	internal static unsafe Native.Std70.NativeSourceRefB* CopyAndStepForward(Native.Std70.NativeSourceRefB* self, Native.Std70.NativeSourceRefB* result, int postfix)
	{
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current + 16L;
		return result;
	}

	/// <summary>
	/// Same raw address comparison as AreIteratorsEqual, for the forward iterator layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreForwardIteratorsEqual(Native.Std70.NativeSourceRefB* self, Native.Std70.NativeSourceRefB* _Right)
	{
		return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreForwardIteratorsDifferent(Native.Std70.NativeSourceRefB* self, Native.Std70.NativeSourceRefB* _Right)
	{
		return (byte)((byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Identical steps to CopyAndStepBackward for a different layout type; both assume elements are
	/// 16 bytes wide.
	/// </summary>
	internal static unsafe Native.Layouts.Block8Record31* CopyAndStepBackwardAlt(Native.Layouts.Block8Record31* self, Native.Layouts.Block8Record31* result, int postfix)
	{
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current - 16L;
		return result;
	}

	/// <summary>
	/// Like GetPreviousAddress, returns the element 16 bytes before the cursor and leaves the
	/// cursor unchanged.
	/// </summary>
	internal static unsafe NativeBlock1611* GetPreviousEntry(Native.Layouts.NativeCursorB* self)
	{
		return (NativeBlock1611*)(*(long*)self - 16L);
	}

	/// <summary>
	/// Stores p as the handle's only word and returns the handle for chaining. Whatever pointer was
	/// there before is overwritten, not released.
	/// </summary>
	internal static unsafe cvs* AssignPlaneReference(cvs* self, PlaneRef* p)
	{
		*(long*)self = (long)p;
		return self;
	}

	/// <summary>
	/// Reads back the pointer last stored by AssignPlaneReference.
	/// </summary>
	internal static unsafe PlaneRef* GetPlaneReference(cvs* self)
	{
		return (PlaneRef*)(*(long*)self);
	}

	/// <summary>
	/// Zeroes only the first eight bytes of the handle and returns it so the call can be chained.
	/// </summary>
	internal static unsafe Native.NativeContainer* ClearHandle(Native.NativeContainer* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Casts the wrapper to its forward-container layout and lets dpuj fill result. The same
	/// pointer comes back, so the iterator can be passed on without a temporary.
	/// </summary>
	internal static unsafe Native.Layouts.NativeForwardContainer.iterator* BeginIterator(Native.NativeBlock064* self, Native.Layouts.NativeForwardContainer.iterator* result)
	{
		dpuj((Native.Layouts.NativeForwardContainer*)self, result);
		return result;
	}

	/// <summary>
	/// The end position is written the same way, through dpuk into the caller's iterator.
	/// </summary>
	internal static unsafe Native.Layouts.NativeForwardContainer.iterator* EndIterator(Native.NativeBlock064* self, Native.Layouts.NativeForwardContainer.iterator* result)
	{
		dpuk((Native.Layouts.NativeForwardContainer*)self, result);
		return result;
	}

	/// <summary>
	/// Reverse begin uses a separate 16-byte result layout, filled by dpul; reverse end below uses
	/// dpum with the same layout.
	/// </summary>
	internal static unsafe Native.Layouts.SizedBlock16_08* BeginReverseIterator(Native.NativeBlock064* self, Native.Layouts.SizedBlock16_08* result)
	{
		dpul((Native.Layouts.NativeForwardContainer*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.SizedBlock16_08* EndReverseIterator(Native.NativeBlock064* self, Native.Layouts.SizedBlock16_08* result)
	{
		dpum((Native.Layouts.NativeForwardContainer*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsContainerEmpty(Native.NativeBlock064* self)
	{
		// Emptiness comes straight from dpuo. Unlike the count and clear helpers, there is no
		// zero-word guard here.
		return dpuo((Native.Layouts.NativeForwardContainer*)self);
	}

	/// <summary>
	/// Counts entries matching _Kv. The guard reads the container's first word, and zero means
	/// there is nothing to reach through dqvh.
	/// </summary>
	internal static unsafe uint CountMatchingKeys(Native.NativeBlock064* self, NativeBlock40* _Kv)
	{
		int notEmpty;
		// notEmpty becomes 1 only for a nonzero first word; the byte cast in the next test does
		// not change 0 or 1.
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		uint count;
		if ((byte)notEmpty != 0)
		{
			// dqvh is applied to the container first, and its result is what dqvq counts in. This
			// makes the order of the two calls fixed.
			count = dqvq(dqvh((Native.Layouts.NativeForwardContainer*)self), _Kv);
		}
		else
		{
			// A zero first word yields a count of 0 without calling either routine.
			count = 0u;
		}
		return count;
	}

	/// <summary>
	/// Uses the same zero-word guard as CountMatchingKeys. With a zero first word nothing is called
	/// and the method just returns.
	/// </summary>
	internal static unsafe void ClearAllNodes(Native.NativeBlock064* self)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		if ((byte)notEmpty != 0)
		{
			// dqvr works on the structure dqvh returns, not on the wrapper itself.
			dqvr(dqvh((Native.Layouts.NativeForwardContainer*)self));
		}
	}

	/// <summary>
	/// dpus writes the search result into the caller's iterator, and _Kv is passed through
	/// untouched.
	/// </summary>
	internal static unsafe Native.Layouts.NativeForwardContainer.iterator* FindByKey(Native.NativeBlock064* self, Native.Layouts.NativeForwardContainer.iterator* result, NativeBlock40* _Kv)
	{
		dpus((Native.Layouts.NativeForwardContainer*)self, result, _Kv);
		return result;
	}

	/// <summary>
	/// Takes the layout pointer directly, while the other members of this family take the wrapper
	/// and cast it.
	/// </summary>
	internal static unsafe void DestroyContainer(Native.Layouts.NativeForwardContainer* self)
	{
		dput(self);
	}

	/// <summary>
	/// A mutable iterator is compared with a const one by reinterpreting it as const_iterator, so
	/// one routine, dpuw, serves both forms.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreMixedIteratorsEqual(Native.Layouts.NativeHhr.iterator* self, Native.Layouts.NativeHhr.const_iterator* _X)
	{
		return dpuw((Native.Layouts.NativeHhr.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreMixedIteratorsDifferent(Native.Layouts.NativeHhr.iterator* self, Native.Layouts.NativeHhr.const_iterator* _X)
	{
		// Negates dpuw's answer and mixes iterator and const_iterator in the same way as
		// AreMixedIteratorsEqual.
		return (byte)(!dpuw((Native.Layouts.NativeHhr.const_iterator*)self, _X) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreConstIteratorsDifferent(Native.Layouts.NativeHhr.const_iterator* self, Native.Layouts.NativeHhr.const_iterator* _X)
	{
		// Both sides are already const, so no cast is needed before dpuw.
		return (byte)(!dpuw(self, _X) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes the slot's first word and returns the slot for chaining.
	/// </summary>
	internal static unsafe Native.gdk* ResetPointerSlot(Native.gdk* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe void DisposeBuffer(Native.Layouts.NativeSlotB* self)
	{
		dpva(self);
	}

	/// <summary>
	/// Same zeroing pattern: only the first eight bytes are cleared.
	/// </summary>
	internal static unsafe Native.BeamSystemTypeContainer* ResetBufferSlot(Native.BeamSystemTypeContainer* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Second container family. It has the same shape of begin, end, reverse, empty, count, clear,
	/// find and destroy calls as above, each cast to the NativeBeamSystemTypeCollection layout.
	/// </summary>
	internal static unsafe Native.Layouts.NativeBeamSystemTypeCollection.iterator* BeginSetIterator(Native.NativeBlock065* self, Native.Layouts.NativeBeamSystemTypeCollection.iterator* result)
	{
		dpvc((Native.Layouts.NativeBeamSystemTypeCollection*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.NativeBeamSystemTypeCollection.iterator* EndSetIterator(Native.NativeBlock065* self, Native.Layouts.NativeBeamSystemTypeCollection.iterator* result)
	{
		dpvd((Native.Layouts.NativeBeamSystemTypeCollection*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.SizedBlock16_09* BeginSetReverse(Native.NativeBlock065* self, Native.Layouts.SizedBlock16_09* result)
	{
		dpve((Native.Layouts.NativeBeamSystemTypeCollection*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.SizedBlock16_09* EndSetReverse(Native.NativeBlock065* self, Native.Layouts.SizedBlock16_09* result)
	{
		dpvf((Native.Layouts.NativeBeamSystemTypeCollection*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSetEmpty(Native.NativeBlock065* self)
	{
		return dpvh((Native.Layouts.NativeBeamSystemTypeCollection*)self);
	}

	/// <summary>
	/// Uses the zero-word guard and then calls dqwc before dqwl, as in CountMatchingKeys. The count
	/// is 0 when the first word is zero.
	/// </summary>
	internal static unsafe uint CountSetKeys(Native.NativeBlock065* self, NativeBlock41* _Kv)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		uint count;
		if ((byte)notEmpty != 0)
		{
			count = dqwl(dqwc((Native.Layouts.NativeBeamSystemTypeCollection*)self), _Kv);
		}
		else
		{
			count = 0u;
		}
		return count;
	}

	/// <summary>
	/// Skips dqwm entirely when the first word is zero; otherwise it clears through the structure
	/// dqwc returns.
	/// </summary>
	internal static unsafe void ClearSetNodes(Native.NativeBlock065* self)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		if ((byte)notEmpty != 0)
		{
			dqwm(dqwc((Native.Layouts.NativeBeamSystemTypeCollection*)self));
		}
	}

	/// <summary>
	/// dpvl fills the caller's iterator with the position found for _Kv.
	/// </summary>
	internal static unsafe Native.Layouts.NativeBeamSystemTypeCollection.iterator* FindSetKey(Native.NativeBlock065* self, Native.Layouts.NativeBeamSystemTypeCollection.iterator* result, NativeBlock41* _Kv)
	{
		dpvl((Native.Layouts.NativeBeamSystemTypeCollection*)self, result, _Kv);
		return result;
	}

	internal static unsafe void DestroySet(Native.Layouts.NativeBeamSystemTypeCollection* self)
	{
		dpvm(self);
	}

	/// <summary>
	/// Zeroes the first word and returns the same pointer.
	/// </summary>
	internal static unsafe Native.NativeBlock01* ResetCounterSlot(Native.NativeBlock01* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Third family, cast to the NativeSet layout. Apart from routine names and the NativeHnn key
	/// type, it behaves like the first family.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSet.iterator* BeginListIterator(Native.NativeBlock077* self, Native.Layouts.NativeSet.iterator* result)
	{
		dpvp((Native.Layouts.NativeSet*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.NativeSet.iterator* EndListIterator(Native.NativeBlock077* self, Native.Layouts.NativeSet.iterator* result)
	{
		dpvq((Native.Layouts.NativeSet*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.SizedBlock16_21* BeginListReverse(Native.NativeBlock077* self, Native.Layouts.SizedBlock16_21* result)
	{
		dpvr((Native.Layouts.NativeSet*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.SizedBlock16_21* EndListReverse(Native.NativeBlock077* self, Native.Layouts.SizedBlock16_21* result)
	{
		dpvs((Native.Layouts.NativeSet*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsListEmpty(Native.NativeBlock077* self)
	{
		return dpvu((Native.Layouts.NativeSet*)self);
	}

	/// <summary>
	/// Returns 0 for a zero first word; otherwise it calls dqwp on the container and counts with
	/// dqwy on that result.
	/// </summary>
	internal static unsafe uint CountListKeys(Native.NativeBlock077* self, NativeHnn* _Kv)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		uint count;
		if ((byte)notEmpty != 0)
		{
			count = dqwy(dqwp((Native.Layouts.NativeSet*)self), _Kv);
		}
		else
		{
			count = 0u;
		}
		return count;
	}

	/// <summary>
	/// Clears through dqwz on what dqwp returns, and only when the first word is nonzero.
	/// </summary>
	internal static unsafe void ClearListNodes(Native.NativeBlock077* self)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		if ((byte)notEmpty != 0)
		{
			dqwz(dqwp((Native.Layouts.NativeSet*)self));
		}
	}

	internal static unsafe Native.Layouts.NativeSet.iterator* FindListKey(Native.NativeBlock077* self, Native.Layouts.NativeSet.iterator* result, NativeHnn* _Kv)
	{
		dpvy((Native.Layouts.NativeSet*)self, result, _Kv);
		return result;
	}

	internal static unsafe void DestroyList(Native.Layouts.NativeSet* self)
	{
		dpvz(self);
	}

	/// <summary>
	/// Frees a message owned through this record. The stored word is read as a FailureMessage
	/// pointer, ewrr runs on it, and then delete returns its memory. A null pointer makes the call
	/// do nothing, and the record's word is not cleared here.
	/// </summary>
	internal static unsafe void ReleaseFailureMessage(OpaqueRecord109* self)
	{
		FailureMessage* message = (FailureMessage*)(*(long*)self);
		if (message != null)
		{
			// ewrr runs while the object is still allocated. Swapping the two calls would hand
			// freed memory to ewrr.
			ewrr(message);
			delete((void*)message);
		}
	}

	/// <summary>
	/// Tree iterator equality through dpwc, with the mutable iterator reinterpreted as const.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreTreeIteratorsEqual(Native.Layouts.NativeHht.iterator* self, Native.Layouts.NativeHht.const_iterator* _X)
	{
		return dpwc((Native.Layouts.NativeHht.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreTreeIteratorsDifferent(Native.Layouts.NativeHht.iterator* self, Native.Layouts.NativeHht.const_iterator* _X)
	{
		// Inequality is dpwc's answer negated.
		return (byte)(!dpwc((Native.Layouts.NativeHht.const_iterator*)self, _X) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreTreeConstIteratorsDifferent(Native.Layouts.NativeHht.const_iterator* self, Native.Layouts.NativeHht.const_iterator* _X)
	{
		return (byte)(!dpwc(self, _X) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes the first word and returns the slot.
	/// </summary>
	internal static unsafe Native.NativeHandleF* ResetMapSlot(Native.NativeHandleF* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Only a const begin is exposed for this layout; dpwf fills result.
	/// </summary>
	internal static unsafe Native.Layouts.NativeBufferP.const_iterator* BeginMapConstIterator(Native.NativeHandleG* self, Native.Layouts.NativeBufferP.const_iterator* result)
	{
		dpwf((Native.Layouts.NativeBufferP*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMapEmpty(Native.NativeHandleG* self)
	{
		return dpwh((Native.Layouts.NativeBufferP*)self);
	}

	/// <summary>
	/// Same zero-word guard as the other clear helpers, calling dqxg and then dqxp.
	/// </summary>
	internal static unsafe void ClearMapNodes(Native.NativeHandleG* self)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		if ((byte)notEmpty != 0)
		{
			dqxp(dqxg((Native.Layouts.NativeBufferP*)self));
		}
	}

	internal static unsafe void DestroyMapStorage(Native.Layouts.NativeBufferP* self)
	{
		dpwk(self);
	}

	/// <summary>
	/// Prefix-style advance: dpwn moves self in place, and self itself is returned. Unlike the
	/// CopyAndStep methods, no copy of the old position is made.
	/// </summary>
	internal static unsafe Native.Layouts.NativeHkf.const_iterator* AdvanceConstIterator(Native.Layouts.NativeHkf.const_iterator* self)
	{
		dpwn(self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreSlotConstIteratorsDifferent(Native.Layouts.NativeHkf.const_iterator* self, Native.Layouts.NativeHkf.const_iterator* _X)
	{
		// Not-equal is built on dpwm, with both operands already const.
		return (byte)(!dpwm(self, _X) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes the first word and returns the slot.
	/// </summary>
	internal static unsafe Native.NativePebble* ResetQueueSlot(Native.NativePebble* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Multiset family on the NativeCategoryData layout, with the same wrapper-cast-and-forward
	/// pattern.
	/// </summary>
	internal static unsafe Native.Layouts.NativeCategoryData.iterator* BeginMultisetIterator(Native.hmn* self, Native.Layouts.NativeCategoryData.iterator* result)
	{
		dpwp((Native.Layouts.NativeCategoryData*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.NativeCategoryData.iterator* EndMultisetIterator(Native.hmn* self, Native.Layouts.NativeCategoryData.iterator* result)
	{
		dpwq((Native.Layouts.NativeCategoryData*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.Block16Record24* BeginMultisetReverse(Native.hmn* self, Native.Layouts.Block16Record24* result)
	{
		dpwr((Native.Layouts.NativeCategoryData*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.Block16Record24* EndMultisetReverse(Native.hmn* self, Native.Layouts.Block16Record24* result)
	{
		dpws((Native.Layouts.NativeCategoryData*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMultisetEmpty(Native.hmn* self)
	{
		return dpwu((Native.Layouts.NativeCategoryData*)self);
	}

	/// <summary>
	/// Returns 0 when the first word is zero; otherwise dqxu reaches the inner structure and dqye
	/// counts matches of _Kv there.
	/// </summary>
	internal static unsafe uint CountMultisetKeys(Native.hmn* self, NativeKeyValueD* _Kv)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		uint count;
		if ((byte)notEmpty != 0)
		{
			count = dqye(dqxu((Native.Layouts.NativeCategoryData*)self), _Kv);
		}
		else
		{
			count = 0u;
		}
		return count;
	}

	/// <summary>
	/// Calls dqyf on what dqxu returns, but only for a nonzero first word.
	/// </summary>
	internal static unsafe void ClearMultisetNodes(Native.hmn* self)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		if ((byte)notEmpty != 0)
		{
			dqyf(dqxu((Native.Layouts.NativeCategoryData*)self));
		}
	}

	internal static unsafe Native.Layouts.NativeCategoryData.iterator* FindMultisetKey(Native.hmn* self, Native.Layouts.NativeCategoryData.iterator* result, NativeKeyValueD* _Kv)
	{
		dpwy((Native.Layouts.NativeCategoryData*)self, result, _Kv);
		return result;
	}

	internal static unsafe void DestroyMultiset(Native.Layouts.NativeCategoryData* self)
	{
		dpwz(self);
	}

	/// <summary>
	/// Passes the stored address straight to NativeRelease. Unlike ReleaseFailureMessage, there is
	/// no null test and no call on the object first.
	/// </summary>
	internal static unsafe void ReleaseRawMemory(JettyBlock* self)
	{
		NativeRelease((void*)(*(long*)self));
	}

	/// <summary>
	/// Equality for this iterator pair is delegated to dpxc after the mutable iterator is
	/// reinterpreted as const.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreSetLikeIteratorsEqual(Native.Layouts.NativeHhx.iterator* self, Native.Layouts.NativeHhx.const_iterator* _X)
	{
		return dpxc((Native.Layouts.NativeHhx.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreSetLikeIteratorsDifferent(Native.Layouts.NativeHhx.iterator* self, Native.Layouts.NativeHhx.const_iterator* _X)
	{
		return (byte)(!dpxc((Native.Layouts.NativeHhx.const_iterator*)self, _X) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreSetLikeConstIteratorsDifferent(Native.Layouts.NativeHhx.const_iterator* self, Native.Layouts.NativeHhx.const_iterator* _X)
	{
		return (byte)(!dpxc(self, _X) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes the first word and returns the slot.
	/// </summary>
	internal static unsafe Native.NativeBlock25* ResetDequeSlot(Native.NativeBlock25* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Deque family on the NativeCategorySet layout; every call forwards to a dpx routine and
	/// returns the caller's result.
	/// </summary>
	internal static unsafe Native.Layouts.NativeCategorySet.iterator* BeginDequeIterator(Native.NativeBlock108* self, Native.Layouts.NativeCategorySet.iterator* result)
	{
		dpxg((Native.Layouts.NativeCategorySet*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.NativeCategorySet.iterator* EndDequeIterator(Native.NativeBlock108* self, Native.Layouts.NativeCategorySet.iterator* result)
	{
		dpxh((Native.Layouts.NativeCategorySet*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.Block16Record07* BeginDequeReverse(Native.NativeBlock108* self, Native.Layouts.Block16Record07* result)
	{
		dpxi((Native.Layouts.NativeCategorySet*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.Block16Record07* EndDequeReverse(Native.NativeBlock108* self, Native.Layouts.Block16Record07* result)
	{
		dpxj((Native.Layouts.NativeCategorySet*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDequeEmpty(Native.NativeBlock108* self)
	{
		return dpxl((Native.Layouts.NativeCategorySet*)self);
	}

	/// <summary>
	/// Returns 0 for a zero first word; otherwise dqyn then dqyw, in that order.
	/// </summary>
	internal static unsafe uint CountDequeKeys(Native.NativeBlock108* self, NativeBlock1612* _Kv)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		uint count;
		if ((byte)notEmpty != 0)
		{
			count = dqyw(dqyn((Native.Layouts.NativeCategorySet*)self), _Kv);
		}
		else
		{
			count = 0u;
		}
		return count;
	}

	/// <summary>
	/// dqyx runs only when the first word is nonzero, on the structure dqyn returns.
	/// </summary>
	internal static unsafe void ClearDequeNodes(Native.NativeBlock108* self)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		if ((byte)notEmpty != 0)
		{
			dqyx(dqyn((Native.Layouts.NativeCategorySet*)self));
		}
	}

	internal static unsafe Native.Layouts.NativeCategorySet.iterator* FindDequeKey(Native.NativeBlock108* self, Native.Layouts.NativeCategorySet.iterator* result, NativeBlock1612* _Kv)
	{
		dpxp((Native.Layouts.NativeCategorySet*)self, result, _Kv);
		return result;
	}

	internal static unsafe void DestroyDeque(Native.Layouts.NativeCategorySet* self)
	{
		dpxq(self);
	}

	/// <summary>
	/// Equality through dpxt; the two inequality methods below negate it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreListLikeIteratorsEqual(Native.Layouts.NativeHhz.iterator* self, Native.Layouts.NativeHhz.const_iterator* _X)
	{
		return dpxt((Native.Layouts.NativeHhz.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreListLikeIteratorsDifferent(Native.Layouts.NativeHhz.iterator* self, Native.Layouts.NativeHhz.const_iterator* _X)
	{
		return (byte)(!dpxt((Native.Layouts.NativeHhz.const_iterator*)self, _X) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreListLikeConstIteratorsDifferent(Native.Layouts.NativeHhz.const_iterator* self, Native.Layouts.NativeHhz.const_iterator* _X)
	{
		return (byte)(!dpxt(self, _X) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes the first word and returns the slot.
	/// </summary>
	internal static unsafe Native.hge* ResetStackSlot(Native.hge* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Family on the NativeSlotH layout, following the same begin, end, reverse and lookup pattern.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSlotH.iterator* BeginStackIterator(Native.NativeBlock081* self, Native.Layouts.NativeSlotH.iterator* result)
	{
		dpxw((Native.Layouts.NativeSlotH*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.NativeSlotH.iterator* EndStackIterator(Native.NativeBlock081* self, Native.Layouts.NativeSlotH.iterator* result)
	{
		dpxx((Native.Layouts.NativeSlotH*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.SizedBlock16_25* BeginStackReverse(Native.NativeBlock081* self, Native.Layouts.SizedBlock16_25* result)
	{
		dpxy((Native.Layouts.NativeSlotH*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.SizedBlock16_25* EndStackReverse(Native.NativeBlock081* self, Native.Layouts.SizedBlock16_25* result)
	{
		dpxz((Native.Layouts.NativeSlotH*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsStackEmpty(Native.NativeBlock081* self)
	{
		return dpyb((Native.Layouts.NativeSlotH*)self);
	}

	/// <summary>
	/// Returns 0 for a zero first word; otherwise dqze reaches the inner structure and dqzn counts
	/// _Kv there.
	/// </summary>
	internal static unsafe uint CountStackKeys(Native.NativeBlock081* self, hqb* _Kv)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		uint count;
		if ((byte)notEmpty != 0)
		{
			count = dqzn(dqze((Native.Layouts.NativeSlotH*)self), _Kv);
		}
		else
		{
			count = 0u;
		}
		return count;
	}

	/// <summary>
	/// Clears with dqzo on the dqze result, and only when the first word is nonzero.
	/// </summary>
	internal static unsafe void ClearStackNodes(Native.NativeBlock081* self)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		if ((byte)notEmpty != 0)
		{
			dqzo(dqze((Native.Layouts.NativeSlotH*)self));
		}
	}

	internal static unsafe Native.Layouts.NativeSlotH.iterator* FindStackKey(Native.NativeBlock081* self, Native.Layouts.NativeSlotH.iterator* result, hqb* _Kv)
	{
		dpyf((Native.Layouts.NativeSlotH*)self, result, _Kv);
		return result;
	}

	internal static unsafe void DestroyStack(Native.Layouts.NativeSlotH* self)
	{
		dpyg(self);
	}

	/// <summary>
	/// Zeroes the first word and returns the slot.
	/// </summary>
	internal static unsafe hqc* ResetVectorSlot(hqc* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Gives the element address for index as the base in the first word plus 8 bytes per slot.
	/// index * 8L is computed in 64 bits, so a large index cannot overflow int; index 3 on base
	/// 0x5000 gives 0x5018. No bounds check is made.
	/// </summary>
	internal static unsafe GroupMembership** GetVectorElementAddress(hqc* self, int index)
	{
		return (GroupMembership**)(index * 8L + *(long*)self);
	}

	internal static unsafe NativeCombinableElementArray* ResetVectorCursor(NativeCombinableElementArray* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe Native.Std70.NativeForwardIterator2* CopyCursor(NativeCombinableElementArray* self, Native.Std70.NativeForwardIterator2* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Same copy as CopyCursor, except the stored address goes through evie first, and evie's
	/// return value is what result holds.
	/// </summary>
	internal static unsafe Native.Std70.NativeForwardIterator2* CopyCursorNormalized(NativeCombinableElementArray* self, Native.Std70.NativeForwardIterator2* result)
	{
		*(long*)result = (long)evie((sbyte*)(*(long*)self));
		return result;
	}

	/// <summary>
	/// Same evie-mapped copy as CopyCursorNormalized, but into the reverse iterator layout.
	/// </summary>
	internal static unsafe Native.Layouts.NativeReverseIterator2* CopyCursorAsIterator(NativeCombinableElementArray* self, Native.Layouts.NativeReverseIterator2* result)
	{
		*(long*)result = (long)evie((sbyte*)(*(long*)self));
		return result;
	}

	/// <summary>
	/// Raw copy into the reverse layout, with no evie call.
	/// </summary>
	internal static unsafe Native.Layouts.NativeReverseIterator2* CopyCursorDirect(NativeCombinableElementArray* self, Native.Layouts.NativeReverseIterator2* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Uses 16 bytes per element, twice the stride of GetVectorElementAddress; index 2 on base
	/// 0x6000 gives 0x6020. The multiplication is done in 64 bits.
	/// </summary>
	internal static unsafe NativeHmq* OffsetCursor(NativeCombinableElementArray* self, int index)
	{
		return (NativeHmq*)(index * 16L + *(long*)self);
	}

	internal static unsafe NativeHmq* GetCursorValue(Native.Std70.NativeForwardIterator2* self)
	{
		return (NativeHmq*)(*(long*)self);
	}

	/// <summary>
	/// Postfix increment by one 16-byte element: result receives the position before the step, and
	/// self moves forward.
	/// </summary>
	internal static unsafe Native.Std70.NativeForwardIterator2* CopyAndStepCursorForward(Native.Std70.NativeForwardIterator2* self, Native.Std70.NativeForwardIterator2* result, int postfix)
	{
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current + 16L;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreCursorsEqual(Native.Std70.NativeForwardIterator2* self, Native.Std70.NativeForwardIterator2* _Right)
	{
		return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreCursorsDifferent(Native.Std70.NativeForwardIterator2* self, Native.Std70.NativeForwardIterator2* _Right)
	{
		// Negation of AreCursorsEqual's raw address comparison.
		return (byte)((byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Postfix decrement by one 16-byte element, with the old position copied to result.
	/// </summary>
	internal static unsafe Native.Layouts.NativeReverseIterator2* CopyAndStepCursorBack(Native.Layouts.NativeReverseIterator2* self, Native.Layouts.NativeReverseIterator2* result, int postfix)
	{
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current - 16L;
		return result;
	}

	/// <summary>
	/// Returns the element 16 bytes before the cursor and leaves the cursor itself unchanged.
	/// </summary>
	internal static unsafe NativeHmq* GetPreviousCursor(Native.Layouts.NativeCursorC* self)
	{
		return (NativeHmq*)(*(long*)self - 16L);
	}

	/// <summary>
	/// Stores p without releasing the previous pointer. Use ReleaseStructure or DetachStructure
	/// first if the slot already owns a structure.
	/// </summary>
	internal static unsafe CompoundStructureHandle* AssignStructure(CompoundStructureHandle* self, CompoundStructure* p)
	{
		*(long*)self = (long)p;
		return self;
	}

	/// <summary>
	/// Tears down the owned structure: exox runs on it first, then exmb takes its memory, and a
	/// null slot does nothing. The slot keeps its value afterwards.
	/// </summary>
	internal static unsafe void ReleaseStructure(CompoundStructureHandle* self)
	{
		CompoundStructure* structure = (CompoundStructure*)(*(long*)self);
		if (structure != null)
		{
			exox(structure);
			exmb((void*)structure);
		}
	}

	/// <summary>
	/// Hands ownership to the caller: the pointer is read, the slot is zeroed, and the old pointer
	/// is returned. A later ReleaseStructure on this handle then sees null and does nothing.
	/// </summary>
	internal static unsafe CompoundStructure* DetachStructure(CompoundStructureHandle* self)
	{
		// The read must come before the zeroing; the other order would always return null.
		long structure = *(long*)self;
		*(long*)self = 0L;
		return (CompoundStructure*)structure;
	}

	/// <summary>
	/// Zeroes the first word and returns the slot.
	/// </summary>
	internal static unsafe Native.bzv* ResetRingSlot(Native.bzv* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Ring family on the NativeSlotI layout, forwarding to dpy routines.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSlotI.iterator* BeginRingIterator(Native.NativeBlock066* self, Native.Layouts.NativeSlotI.iterator* result)
	{
		dpyo((Native.Layouts.NativeSlotI*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.NativeSlotI.iterator* EndRingIterator(Native.NativeBlock066* self, Native.Layouts.NativeSlotI.iterator* result)
	{
		dpyp((Native.Layouts.NativeSlotI*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.SizedBlock16_10* BeginRingReverse(Native.NativeBlock066* self, Native.Layouts.SizedBlock16_10* result)
	{
		dpyq((Native.Layouts.NativeSlotI*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.SizedBlock16_10* EndRingReverse(Native.NativeBlock066* self, Native.Layouts.SizedBlock16_10* result)
	{
		dpyr((Native.Layouts.NativeSlotI*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsRingEmpty(Native.NativeBlock066* self)
	{
		return dpyt((Native.Layouts.NativeSlotI*)self);
	}

	/// <summary>
	/// Returns 0 for a zero first word; otherwise dqzt then drac.
	/// </summary>
	internal static unsafe uint CountRingKeys(Native.NativeBlock066* self, NativeBlock42* _Kv)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		uint count;
		if ((byte)notEmpty != 0)
		{
			count = drac(dqzt((Native.Layouts.NativeSlotI*)self), _Kv);
		}
		else
		{
			count = 0u;
		}
		return count;
	}

	/// <summary>
	/// Calls drad on the dqzt result, and only when the first word is nonzero.
	/// </summary>
	internal static unsafe void ClearRingNodes(Native.NativeBlock066* self)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		if ((byte)notEmpty != 0)
		{
			drad(dqzt((Native.Layouts.NativeSlotI*)self));
		}
	}

	internal static unsafe Native.Layouts.NativeSlotI.iterator* FindRingKey(Native.NativeBlock066* self, Native.Layouts.NativeSlotI.iterator* result, NativeBlock42* _Kv)
	{
		dpyx((Native.Layouts.NativeSlotI*)self, result, _Kv);
		return result;
	}

	internal static unsafe void DestroyRing(Native.Layouts.NativeSlotI* self)
	{
		dpyy(self);
	}

	/// <summary>
	/// Equality through dpzb after a const reinterpretation; the inequality methods below negate
	/// it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreBucketIteratorsEqual(Native.Layouts.NativeHid.iterator* self, Native.Layouts.NativeHid.const_iterator* _X)
	{
		return dpzb((Native.Layouts.NativeHid.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreBucketIteratorsDifferent(Native.Layouts.NativeHid.iterator* self, Native.Layouts.NativeHid.const_iterator* _X)
	{
		return (byte)(!dpzb((Native.Layouts.NativeHid.const_iterator*)self, _X) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreBucketConstIteratorsDifferent(Native.Layouts.NativeHid.const_iterator* self, Native.Layouts.NativeHid.const_iterator* _X)
	{
		return (byte)(!dpzb(self, _X) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes the first word and returns the slot.
	/// </summary>
	internal static unsafe Native.NativeBlock24* ResetBucketSlot(Native.NativeBlock24* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Family on the NativeSlotJ layout, following the same forwarding pattern with dpz routines.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSlotJ.iterator* BeginBucketIterator(Native.NativeBlock107* self, Native.Layouts.NativeSlotJ.iterator* result)
	{
		dpzj((Native.Layouts.NativeSlotJ*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.NativeSlotJ.iterator* EndBucketIterator(Native.NativeBlock107* self, Native.Layouts.NativeSlotJ.iterator* result)
	{
		dpzk((Native.Layouts.NativeSlotJ*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.Block16Record06* BeginBucketReverse(Native.NativeBlock107* self, Native.Layouts.Block16Record06* result)
	{
		dpzl((Native.Layouts.NativeSlotJ*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.Block16Record06* EndBucketReverse(Native.NativeBlock107* self, Native.Layouts.Block16Record06* result)
	{
		dpzm((Native.Layouts.NativeSlotJ*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsBucketEmpty(Native.NativeBlock107* self)
	{
		return dpzo((Native.Layouts.NativeSlotJ*)self);
	}

	/// <summary>
	/// Returns 0 for a zero first word; otherwise dras reaches the inner structure and drbb counts
	/// _Kv.
	/// </summary>
	internal static unsafe uint CountBucketKeys(Native.NativeBlock107* self, NativeBlock67* _Kv)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		uint count;
		if ((byte)notEmpty != 0)
		{
			count = drbb(dras((Native.Layouts.NativeSlotJ*)self), _Kv);
		}
		else
		{
			count = 0u;
		}
		return count;
	}

	/// <summary>
	/// Calls drbc on the dras result, and only when the first word is nonzero.
	/// </summary>
	internal static unsafe void ClearBucketNodes(Native.NativeBlock107* self)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		if ((byte)notEmpty != 0)
		{
			drbc(dras((Native.Layouts.NativeSlotJ*)self));
		}
	}

	internal static unsafe Native.Layouts.NativeSlotJ.iterator* FindBucketKey(Native.NativeBlock107* self, Native.Layouts.NativeSlotJ.iterator* result, NativeBlock67* _Kv)
	{
		dpzs((Native.Layouts.NativeSlotJ*)self, result, _Kv);
		return result;
	}

	internal static unsafe void DestroyBucket(Native.Layouts.NativeSlotJ* self)
	{
		dpzt(self);
	}

	/// <summary>
	/// Same 8-byte stride as GetVectorElementAddress: the base in the first word plus index * 8,
	/// computed as long and not range-checked.
	/// </summary>
	internal static unsafe kl* GetSlotAddress(hrd* self, int index)
	{
		return (kl*)(index * 8L + *(long*)self);
	}

	/// <summary>
	/// Also an 8-byte stride over the base stored in the first word; index 1 on base 0x7000 gives
	/// 0x7008.
	/// </summary>
	internal static unsafe NativeBlock062* GetBlockAddress(NativeCapsule* self, int index)
	{
		return (NativeBlock062*)(index * 8L + *(long*)self);
	}

	internal static unsafe MullionInfo* GetMullionInfo(Native.hnd.const_iterator* self)
	{
		return dpzy(self);
	}

	/// <summary>
	/// dqab runs before dqaa on the same iterator base. The order is fixed here, so callers need
	/// only this one call.
	/// </summary>
	internal static unsafe void ReleaseIteratorBase(Native.hnd.iterator_base* self)
	{
		dqab(self);
		dqaa(self);
	}

	/// <summary>
	/// Zeroes the first word and returns the slot.
	/// </summary>
	internal static unsafe Native.hgj* ResetHeapSlot(Native.hgj* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Heap family on the NativeSlotK layout, with dqa routines filling the caller's result.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSlotK.iterator* BeginHeapIterator(Native.NativeBlock111* self, Native.Layouts.NativeSlotK.iterator* result)
	{
		dqad((Native.Layouts.NativeSlotK*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.NativeSlotK.iterator* EndHeapIterator(Native.NativeBlock111* self, Native.Layouts.NativeSlotK.iterator* result)
	{
		dqae((Native.Layouts.NativeSlotK*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.Block16Record10* BeginHeapReverse(Native.NativeBlock111* self, Native.Layouts.Block16Record10* result)
	{
		dqaf((Native.Layouts.NativeSlotK*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.Block16Record10* EndHeapReverse(Native.NativeBlock111* self, Native.Layouts.Block16Record10* result)
	{
		dqag((Native.Layouts.NativeSlotK*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsHeapEmpty(Native.NativeBlock111* self)
	{
		return dqai((Native.Layouts.NativeSlotK*)self);
	}

	/// <summary>
	/// Returns 0 for a zero first word; otherwise drbh then drbq.
	/// </summary>
	internal static unsafe uint CountHeapKeys(Native.NativeBlock111* self, hrj* _Kv)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		uint count;
		if ((byte)notEmpty != 0)
		{
			count = drbq(drbh((Native.Layouts.NativeSlotK*)self), _Kv);
		}
		else
		{
			count = 0u;
		}
		return count;
	}

	/// <summary>
	/// Calls drbr on the drbh result, and only when the first word is nonzero.
	/// </summary>
	internal static unsafe void ClearHeapNodes(Native.NativeBlock111* self)
	{
		int notEmpty;
		if (*(long*)self == 0L)
		{
			notEmpty = 0;
		}
		else
		{
			notEmpty = 1;
		}
		if ((byte)notEmpty != 0)
		{
			drbr(drbh((Native.Layouts.NativeSlotK*)self));
		}
	}

	internal static unsafe Native.Layouts.NativeSlotK.iterator* FindHeapKey(Native.NativeBlock111* self, Native.Layouts.NativeSlotK.iterator* result, hrj* _Kv)
	{
		dqam((Native.Layouts.NativeSlotK*)self, result, _Kv);
		return result;
	}

	internal static unsafe void DestroyHeap(Native.Layouts.NativeSlotK* self)
	{
		dqan(self);
	}

	/// <summary>
	/// Equality through dqaq after reinterpreting the mutable iterator as const; the two methods
	/// below negate it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreIndexIteratorsEqual(Native.Layouts.NativeHih.iterator* self, Native.Layouts.NativeHih.const_iterator* _X)
	{
		return dqaq((Native.Layouts.NativeHih.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreIndexIteratorsDifferent(Native.Layouts.NativeHih.iterator* self, Native.Layouts.NativeHih.const_iterator* _X)
	{
		return (byte)(!dqaq((Native.Layouts.NativeHih.const_iterator*)self, _X) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreIndexConstIteratorsDifferent(Native.Layouts.NativeHih.const_iterator* self, Native.Layouts.NativeHih.const_iterator* _X)
	{
		return (byte)(!dqaq(self, _X) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes the first word and returns the slot.
	/// </summary>
	internal static unsafe Native.bzw* ResetIndexSlot(Native.bzw* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Begin for the NativeSlotL layout is filled by dqat, and end by dqau below, both into the
	/// caller's iterator.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSlotL.iterator* BeginIndexIterator(Native.NativeBlock067* self, Native.Layouts.NativeSlotL.iterator* result)
	{
		dqat((Native.Layouts.NativeSlotL*)self, result);
		return result;
	}

	internal static unsafe Native.Layouts.NativeSlotL.iterator* EndIndexIterator(Native.NativeBlock067* self, Native.Layouts.NativeSlotL.iterator* result)
	{
		dqau((Native.Layouts.NativeSlotL*)self, result);
		return result;
	}
}

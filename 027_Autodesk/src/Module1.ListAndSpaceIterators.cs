/*
 * Thin unsafe wrappers let managed code drive native container and iterator memory without copying
 * it. Most methods either cast the block pointer to a native layout type and forward it to a
 * native helper, or read or write the first 8-byte word of a block directly. Output records are
 * allocated by the caller, filled in place and returned as the same pointer, so calls can be
 * nested. Each Count and Release helper first tests that leading word and returns 0 or does
 * nothing when it is zero. Array-style iterators and cursors step over 16-byte elements, and
 * equality is by stored address or by a native comparison, negated for the "different" forms.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Native entry point taken from the RevitAPI library with the C calling convention.
	/// SetLastError lets Marshal.GetLastWin32Error read the error code after the call, and
	/// SuppressUnmanagedCodeSecurity skips the runtime's stack walk for unmanaged-code permission.
	/// Its only callers here pass a stored word as sbyte* and keep the returned pointer as an
	/// iterator word.
	/// </summary>
	[DllImport("RevitAPI", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* evie(sbyte* p0);

	/// <summary>
	/// The caller supplies h, NativeListBegin writes the begin position into it, and the same h is
	/// returned, so h must stay writable for as long as the result is used.
	/// </summary>
	internal static unsafe Native.Layouts.NativeList.iterator* GetListBeginIterator(Native.NativeBlock086* e, Native.Layouts.NativeList.iterator* h)
	{
		NativeListBegin((Native.Layouts.NativeList*)e, h);
		return h;
	}

	/// <summary>
	/// Same out-parameter pattern as GetListBeginIterator: the end handle is written into the
	/// caller's 16-byte block h by NativeListEndHandle.
	/// </summary>
	internal static unsafe Native.Layouts.SizedBlock16_30* GetListEndHandle(Native.NativeBlock086* e, Native.Layouts.SizedBlock16_30* h)
	{
		NativeListEndHandle((Native.Layouts.NativeList*)e, h);
		return h;
	}

	/// <summary>
	/// Fills h through NativeListSizeHandle. The block type is the same one that GetListEndHandle
	/// fills.
	/// </summary>
	internal static unsafe Native.Layouts.SizedBlock16_30* GetListSizeHandle(Native.NativeBlock086* e, Native.Layouts.SizedBlock16_30* h)
	{
		NativeListSizeHandle((Native.Layouts.NativeList*)e, h);
		return h;
	}

	/// <summary>
	/// MarshalAs U1 makes the bool marshal as a single byte. The answer comes entirely from
	/// NativeListHasNodes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsListNonEmpty(Native.NativeBlock086* e)
	{
		return NativeListHasNodes((Native.Layouts.NativeList*)e);
	}

	/// <summary>
	/// The first 8-byte word of e serves as the storage pointer. When it is zero the list has no
	/// storage, and the result is 0 without calling GetListStorage. Example: a word of 0 gives 0.
	/// Any nonzero word gives whatever CountListStorageMatches reports for _Kv.
	/// </summary>
	internal static unsafe uint CountListMatches(Native.NativeBlock086* e, ListKey* _Kv)
	{
		int hasStorage;
		// The zero test must come first so that GetListStorage is never reached for a list without
		// storage.
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		uint count;
		// The flag is 0 or 1, so the byte cast keeps its meaning.
		if ((byte)hasStorage != 0)
		{
			count = CountListStorageMatches(GetListStorage((Native.Layouts.NativeList*)e), _Kv);
		}
		else
		{
			count = 0U;
		}
		return count;
	}

	/// <summary>
	/// Uses the same zero-word guard as CountListMatches. When the storage word is zero nothing is
	/// released, and this method does not itself reset the word afterwards.
	/// </summary>
	internal static unsafe void ReleaseListNodes(Native.NativeBlock086* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleaseListStorageNodes(GetListStorage((Native.Layouts.NativeList*)e));
		}
	}

	/// <summary>
	/// The key is passed by pointer. What h holds when no node matches is decided by
	/// NativeListFind, and the caller gets h back either way.
	/// </summary>
	internal static unsafe Native.Layouts.NativeList.iterator* FindListIterator(Native.NativeBlock086* e, Native.Layouts.NativeList.iterator* h, ListKey* _Kv)
	{
		NativeListFind((Native.Layouts.NativeList*)e, h, _Kv);
		return h;
	}

	/// <summary>
	/// Unlike the other list wrappers, this one takes the NativeList layout pointer directly, so no
	/// block-to-layout cast is needed.
	/// </summary>
	internal static unsafe void ClearListNodes(Native.Layouts.NativeList* e)
	{
		Native.Layouts.NativeList* ptr = e;
		NativeListClear(ptr);
	}

	/// <summary>
	/// The mutable iterator is reinterpreted as a const_iterator, so one native equality routine
	/// serves both iterator kinds.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator2(Native.Layouts.NodeTree2.iterator* e, Native.Layouts.NodeTree2.const_iterator* _X)
	{
		return AreIteratorsEqual2((Native.Layouts.NodeTree2.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator2(Native.Layouts.NodeTree2.iterator* e, Native.Layouts.NodeTree2.const_iterator* _X)
	{
		// XOR with true inverts the native equality result. The byte round trip only turns it back
		// into a plain bool.
		return (byte)((AreIteratorsEqual2((Native.Layouts.NodeTree2.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Same as IsDifferentIterator2, but both operands are already const iterators, so no cast is
	/// needed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator2(Native.Layouts.NodeTree2.const_iterator* e, Native.Layouts.NodeTree2.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual2(e, _X) ^ true) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Stores p as the holder's first word. Whatever pointer was there before is replaced without
	/// being released here.
	/// </summary>
	internal static unsafe ConstructionSetHolder* SetConstructionSet(ConstructionSetHolder* e, ConstructionSet* p)
	{
		*(long*)e = (long)p;
		return e;
	}

	/// <summary>
	/// Returns the stored pointer and leaves the holder unchanged, so the holder still refers to
	/// the object afterwards.
	/// </summary>
	internal static unsafe ConstructionSet* GetConstructionSet(ConstructionSetHolder* e)
	{
		return (ConstructionSet*)(*(long*)e);
	}

	/// <summary>
	/// Hands the pointer over: it is read before the word is zeroed, so the caller receives the old
	/// value and the holder refers to nothing. Example: a holder word of 0x1000 returns 0x1000 and
	/// leaves the word at 0. Swapping the two steps would always return null.
	/// </summary>
	internal static unsafe ConstructionSet* TakeConstructionSet(ConstructionSetHolder* e)
	{
		long taken = *(long*)e;
		*(long*)e = 0L;
		return (ConstructionSet*)taken;
	}

	/// <summary>
	/// Reads exactly the same word as GetConstructionSet and also leaves it in place.
	/// </summary>
	internal static unsafe ConstructionSet* PeekConstructionSet(ConstructionSetHolder* e)
	{
		return (ConstructionSet*)(*(long*)e);
	}

	/// <summary>
	/// Writes p into the predicate holder's first word. This is the same raw store that
	/// SetConstructionSet uses.
	/// </summary>
	internal static unsafe SymbolPredicateHolder* SetSymbolPredicate(SymbolPredicateHolder* e, SymbolPredicate* p)
	{
		*(long*)e = (long)p;
		return e;
	}

	internal static unsafe SymbolPredicate* GetSymbolPredicate(SymbolPredicateHolder* e)
	{
		return (SymbolPredicate*)(*(long*)e);
	}

	/// <summary>
	/// Zeroes the buffer's base pointer word and returns e. Nothing the buffer pointed to is freed
	/// here.
	/// </summary>
	internal static unsafe ConnectorDataCellBuffer* ResetHandle(ConnectorDataCellBuffer* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Slot n is the address base + n*8, where base is the buffer's first word. Each slot therefore
	/// holds one pointer-sized entry. Example: a base of 0x4000 with n = 3 gives 0x4018. No range
	/// check is made, so n must be inside the buffer.
	/// </summary>
	internal static unsafe ConnectorDataCell** GetHandleSlot(ConnectorDataCellBuffer* e, int n)
	{
		return (ConnectorDataCell**)((long)n * 8L + *(long*)e);
	}

	/// <summary>
	/// Clears the range handle's word so that it refers to no element array.
	/// </summary>
	internal static unsafe NativeHandle12* ResetRange(NativeHandle12* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// The begin record receives the stored element address unchanged, without the evie call that
	/// CopyRangeBeginNative makes.
	/// </summary>
	internal static unsafe Native.Std70.Record16Iterator* CopyRangeBegin(NativeHandle12* e, Native.Std70.Record16Iterator* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	/// <summary>
	/// Differs from CopyRangeBegin only in that the stored word is passed through evie first. The
	/// pointer evie returns becomes the iterator's position.
	/// </summary>
	internal static unsafe Native.Std70.Record16Iterator* CopyRangeBeginNative(NativeHandle12* e, Native.Std70.Record16Iterator* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	/// <summary>
	/// Same evie pass-through as CopyRangeBeginNative, but the result goes into the reverse-side
	/// record type.
	/// </summary>
	internal static unsafe Native.Layouts.Block8Record39* CopyRangeEndNative(NativeHandle12* e, Native.Layouts.Block8Record39* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	/// <summary>
	/// Plain copy of the stored word into the end-side record, with no native call.
	/// </summary>
	internal static unsafe Native.Layouts.Block8Record39* CopyRangeEnd(NativeHandle12* e, Native.Layouts.Block8Record39* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	/// <summary>
	/// Elements of this range are 16 bytes wide, which matches the 16-byte step of the iterator
	/// helpers below. Example: a base of 0x4000 with n = 2 gives 0x4020. No bounds are checked.
	/// </summary>
	internal static unsafe NativeBlock1630* GetRangeSlot(NativeHandle12* e, int n)
	{
		return (NativeBlock1630*)((long)n * 16L + *(long*)e);
	}

	/// <summary>
	/// The cursor handle mirrors the range handle: zeroing its word leaves it referring to nothing.
	/// </summary>
	internal static unsafe NativeHandle13* ResetCursor(NativeHandle13* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Copies the cursor handle's word into h, just as CopyRangeBegin does for ranges.
	/// </summary>
	internal static unsafe Native.Std70.Record16Cursor* CopyCursorBegin(NativeHandle13* e, Native.Std70.Record16Cursor* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	/// <summary>
	/// Passes the stored word through evie and keeps the returned pointer, matching
	/// CopyRangeBeginNative.
	/// </summary>
	internal static unsafe Native.Std70.Record16Cursor* CopyCursorBeginNative(NativeHandle13* e, Native.Std70.Record16Cursor* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	/// <summary>
	/// Writes evie's result into the reverse-side cursor record.
	/// </summary>
	internal static unsafe Native.Layouts.Block8Record40* CopyCursorEndNative(NativeHandle13* e, Native.Layouts.Block8Record40* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	/// <summary>
	/// Copies the word into the reverse-side cursor record with no native call.
	/// </summary>
	internal static unsafe Native.Layouts.Block8Record40* CopyCursorEnd(NativeHandle13* e, Native.Layouts.Block8Record40* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	/// <summary>
	/// Slot n lies at base + n*16, the same 16-byte stride used by GetRangeSlot.
	/// </summary>
	internal static unsafe NativeBlock1631* GetCursorSlot(NativeHandle13* e, int n)
	{
		return (NativeBlock1631*)((long)n * 16L + *(long*)e);
	}

	/// <summary>
	/// The iterator record is just the element address, so dereferencing it is a reinterpreting
	/// read of the word.
	/// </summary>
	internal static unsafe NativeBlock1630* DereferenceIterator(Native.Std70.Record16Iterator* e)
	{
		return (NativeBlock1630*)(*(long*)e);
	}

	/// <summary>
	/// Postfix increment: h receives the position as it was, then e moves forward one 16-byte
	/// element. A_0 is not read; it only gives this overload its signature. Example: e at 0x2000
	/// yields h = 0x2000 and leaves e at 0x2010.
	/// </summary>
	internal static unsafe Native.Std70.Record16Iterator* AdvanceIteratorCopy(Native.Std70.Record16Iterator* e, Native.Std70.Record16Iterator* h, int A_0)
	{
		long position = *(long*)e;
		*(long*)h = position;
		*(long*)e = position + 16L;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsIteratorEqual(Native.Std70.Record16Iterator* e, Native.Std70.Record16Iterator* _Right)
	{
		return (byte)((*(long*)e == *(long*)_Right) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsIteratorNotEqual(Native.Std70.Record16Iterator* e, Native.Std70.Record16Iterator* _Right)
	{
		// The inner test is the IsIteratorEqual comparison and the outer conditional negates it.
		return (byte)((((*(long*)e == *(long*)_Right) ? 1 : 0) != 0) ? 0 : 1) != 0;
	}

	/// <summary>
	/// Postfix decrement on the reverse-side record: h keeps the old address and e moves back 16
	/// bytes. Example: 0x2010 becomes 0x2000, with h = 0x2010.
	/// </summary>
	internal static unsafe Native.Layouts.Block8Record39* RetreatIteratorCopy(Native.Layouts.Block8Record39* e, Native.Layouts.Block8Record39* h, int A_0)
	{
		long position = *(long*)e;
		*(long*)h = position;
		*(long*)e = position - 16L;
		return h;
	}

	/// <summary>
	/// Yields the element 16 bytes before the stored address. Example: a stored 0x2010 designates
	/// the element at 0x2000, so the reverse position itself is never dereferenced.
	/// </summary>
	internal static unsafe NativeBlock1630* GetIteratorPrevious(Native.Layouts.ReverseRecord39* e)
	{
		return (NativeBlock1630*)(*(long*)e - 16L);
	}

	/// <summary>
	/// The cursor counterpart of DereferenceIterator: it returns the stored word as an element
	/// pointer.
	/// </summary>
	internal static unsafe NativeBlock1631* DereferenceCursor(Native.Std70.Record16Cursor* e)
	{
		return (NativeBlock1631*)(*(long*)e);
	}

	/// <summary>
	/// Postfix increment with the same 16-byte step as AdvanceIteratorCopy. A_0 is not read.
	/// </summary>
	internal static unsafe Native.Std70.Record16Cursor* AdvanceCursorCopy(Native.Std70.Record16Cursor* e, Native.Std70.Record16Cursor* h, int A_0)
	{
		long position = *(long*)e;
		*(long*)h = position;
		*(long*)e = position + 16L;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCursorEqual(Native.Std70.Record16Cursor* e, Native.Std70.Record16Cursor* _Right)
	{
		return (byte)((*(long*)e == *(long*)_Right) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCursorNotEqual(Native.Std70.Record16Cursor* e, Native.Std70.Record16Cursor* _Right)
	{
		// Returns the negation of the IsCursorEqual comparison.
		return (byte)((((*(long*)e == *(long*)_Right) ? 1 : 0) != 0) ? 0 : 1) != 0;
	}

	/// <summary>
	/// Postfix decrement of the reverse-side cursor: the old address goes to h and e steps back 16
	/// bytes.
	/// </summary>
	internal static unsafe Native.Layouts.Block8Record40* RetreatCursorCopy(Native.Layouts.Block8Record40* e, Native.Layouts.Block8Record40* h, int A_0)
	{
		long position = *(long*)e;
		*(long*)h = position;
		*(long*)e = position - 16L;
		return h;
	}

	/// <summary>
	/// Returns the element just before the stored address, which is the stored word minus 16.
	/// </summary>
	internal static unsafe NativeBlock1631* GetCursorPrevious(Native.Layouts.ReverseRecord40* e)
	{
		return (NativeBlock1631*)(*(long*)e - 16L);
	}

	/// <summary>
	/// Zeroes the space set's leading word so that it refers to no storage.
	/// </summary>
	internal static unsafe Native.NativeSpaceSet* ResetSpaceSet(Native.NativeSpaceSet* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// The space collection wrappers mirror the list wrappers. Each casts to NativeSpaceCollection,
	/// fills the caller's h and returns it.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSpaceCollection.iterator* GetSpaceBeginIterator(Native.NativeBlock087* e, Native.Layouts.NativeSpaceCollection.iterator* h)
	{
		NativeSpaceBegin((Native.Layouts.NativeSpaceCollection*)e, h);
		return h;
	}

	/// <summary>
	/// Writes the end position into h through NativeSpaceEnd.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSpaceCollection.iterator* GetSpaceEndIterator(Native.NativeBlock087* e, Native.Layouts.NativeSpaceCollection.iterator* h)
	{
		NativeSpaceEnd((Native.Layouts.NativeSpaceCollection*)e, h);
		return h;
	}

	/// <summary>
	/// Fills the caller's 16-byte block through NativeSpaceBeginHandle.
	/// </summary>
	internal static unsafe Native.Layouts.SizedBlock16_31* GetSpaceBeginHandle(Native.NativeBlock087* e, Native.Layouts.SizedBlock16_31* h)
	{
		NativeSpaceBeginHandle((Native.Layouts.NativeSpaceCollection*)e, h);
		return h;
	}

	/// <summary>
	/// Fills the caller's 16-byte block through NativeSpaceEndHandle.
	/// </summary>
	internal static unsafe Native.Layouts.SizedBlock16_31* GetSpaceEndHandle(Native.NativeBlock087* e, Native.Layouts.SizedBlock16_31* h)
	{
		NativeSpaceEndHandle((Native.Layouts.NativeSpaceCollection*)e, h);
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSpaceCollectionNonEmpty(Native.NativeBlock087* e)
	{
		// Forwards to NativeSpaceHasNodes. The bool is marshalled as one byte.
		return NativeSpaceHasNodes((Native.Layouts.NativeSpaceCollection*)e);
	}

	/// <summary>
	/// A zero leading word means there is no storage, giving a count of 0 without calling
	/// GetSpaceStorage. Otherwise the count comes from CountSpaceStorageMatches for _Kv.
	/// </summary>
	internal static unsafe uint CountSpaceMatches(Native.NativeBlock087* e, SpaceKey* _Kv)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		uint count;
		if ((byte)hasStorage != 0)
		{
			count = CountSpaceStorageMatches(GetSpaceStorage((Native.Layouts.NativeSpaceCollection*)e), _Kv);
		}
		else
		{
			count = 0U;
		}
		return count;
	}

	/// <summary>
	/// Releases nodes only when the storage word is nonzero. With a zero word the call does
	/// nothing.
	/// </summary>
	internal static unsafe void ReleaseSpaceNodes(Native.NativeBlock087* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleaseSpaceStorageNodes(GetSpaceStorage((Native.Layouts.NativeSpaceCollection*)e));
		}
	}

	/// <summary>
	/// The outcome of the search, including the not-found case, is whatever NativeSpaceFind writes
	/// into h.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSpaceCollection.iterator* FindSpaceIterator(Native.NativeBlock087* e, Native.Layouts.NativeSpaceCollection.iterator* h, SpaceKey* _Kv)
	{
		NativeSpaceFind((Native.Layouts.NativeSpaceCollection*)e, h, _Kv);
		return h;
	}

	/// <summary>
	/// Takes the layout pointer directly and hands it to NativeSpaceClear.
	/// </summary>
	internal static unsafe void ClearSpaceNodes(Native.Layouts.NativeSpaceCollection* e)
	{
		Native.Layouts.NativeSpaceCollection* ptr = e;
		NativeSpaceClear(ptr);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameSpaceIterator(Native.Layouts.SpaceNodeTree.iterator* e, Native.Layouts.SpaceNodeTree.const_iterator* _X)
	{
		// The casts let the mutable and const space iterators share one native comparison.
		return AreSpaceIteratorsEqual((Native.Layouts.SpaceNodeTree.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentSpaceIterator(Native.Layouts.SpaceNodeTree.iterator* e, Native.Layouts.SpaceNodeTree.const_iterator* _X)
	{
		// Negates AreSpaceIteratorsEqual for a mutable/const pair.
		return (byte)((AreSpaceIteratorsEqual((Native.Layouts.SpaceNodeTree.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentSpaceConstIterator(Native.Layouts.SpaceNodeTree.const_iterator* e, Native.Layouts.SpaceNodeTree.const_iterator* _X)
	{
		// Negates AreSpaceIteratorsEqual when both operands are const iterators.
		return (byte)((AreSpaceIteratorsEqual(e, _X) ^ true) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Clears the block's first word, using the same reset pattern as the other handle types.
	/// </summary>
	internal static unsafe Native.NativeBlock08* ResetBlock08(Native.NativeBlock08* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// The tag collection wrappers follow the same out-parameter pattern, casting to
	/// NativeSpaceTagTypeBase.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSpaceTagTypeBase.iterator* GetTagBeginIterator(Native.NativeBlock088* e, Native.Layouts.NativeSpaceTagTypeBase.iterator* h)
	{
		NativeTagBegin((Native.Layouts.NativeSpaceTagTypeBase*)e, h);
		return h;
	}

	/// <summary>
	/// NativeTagEnd fills h, and h is returned.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSpaceTagTypeBase.iterator* GetTagEndIterator(Native.NativeBlock088* e, Native.Layouts.NativeSpaceTagTypeBase.iterator* h)
	{
		NativeTagEnd((Native.Layouts.NativeSpaceTagTypeBase*)e, h);
		return h;
	}

	/// <summary>
	/// Writes the begin handle into the caller's block.
	/// </summary>
	internal static unsafe Native.Layouts.SizedBlock16_32* GetTagBeginHandle(Native.NativeBlock088* e, Native.Layouts.SizedBlock16_32* h)
	{
		NativeTagBeginHandle((Native.Layouts.NativeSpaceTagTypeBase*)e, h);
		return h;
	}

	/// <summary>
	/// Writes the end handle into the caller's block.
	/// </summary>
	internal static unsafe Native.Layouts.SizedBlock16_32* GetTagEndHandle(Native.NativeBlock088* e, Native.Layouts.SizedBlock16_32* h)
	{
		NativeTagEndHandle((Native.Layouts.NativeSpaceTagTypeBase*)e, h);
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTagCollectionNonEmpty(Native.NativeBlock088* e)
	{
		// Emptiness is decided by NativeTagHasNodes alone.
		return NativeTagHasNodes((Native.Layouts.NativeSpaceTagTypeBase*)e);
	}

	/// <summary>
	/// Returns 0 when the leading storage word is zero. Otherwise it returns the native count of
	/// nodes matching _Kv in the tag storage.
	/// </summary>
	internal static unsafe uint CountTagMatches(Native.NativeBlock088* e, NativeBlock51* _Kv)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		uint count;
		if ((byte)hasStorage != 0)
		{
			count = CountTagStorageMatches(GetTagStorage((Native.Layouts.NativeSpaceTagTypeBase*)e), _Kv);
		}
		else
		{
			count = 0U;
		}
		return count;
	}

	/// <summary>
	/// Calls ReleaseTagStorageNodes only when the storage word is nonzero.
	/// </summary>
	internal static unsafe void ReleaseTagNodes(Native.NativeBlock088* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleaseTagStorageNodes(GetTagStorage((Native.Layouts.NativeSpaceTagTypeBase*)e));
		}
	}

	/// <summary>
	/// h receives NativeTagFind's result for the key and is returned.
	/// </summary>
	internal static unsafe Native.Layouts.NativeSpaceTagTypeBase.iterator* FindTagIterator(Native.NativeBlock088* e, Native.Layouts.NativeSpaceTagTypeBase.iterator* h, NativeBlock51* _Kv)
	{
		NativeTagFind((Native.Layouts.NativeSpaceTagTypeBase*)e, h, _Kv);
		return h;
	}

	/// <summary>
	/// Clears the tag nodes through the native routine, without the zero-word guard used by
	/// ReleaseTagNodes.
	/// </summary>
	internal static unsafe void ClearTagNodes(Native.Layouts.NativeSpaceTagTypeBase* e)
	{
		Native.Layouts.NativeSpaceTagTypeBase* ptr = e;
		NativeTagClear(ptr);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameTagIterator(Native.Layouts.TagNodeTree.iterator* e, Native.Layouts.TagNodeTree.const_iterator* _X)
	{
		// Casting to const_iterator lets one native equality routine serve both tag iterator
		// kinds.
		return AreTagIteratorsEqual((Native.Layouts.TagNodeTree.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentTagIterator(Native.Layouts.TagNodeTree.iterator* e, Native.Layouts.TagNodeTree.const_iterator* _X)
	{
		// Negates the tag iterator comparison for a mutable/const pair.
		return (byte)((AreTagIteratorsEqual((Native.Layouts.TagNodeTree.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentTagConstIterator(Native.Layouts.TagNodeTree.const_iterator* e, Native.Layouts.TagNodeTree.const_iterator* _X)
	{
		// Negates the tag iterator comparison when both operands are const iterators.
		return (byte)((AreTagIteratorsEqual(e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator3(Native.Layouts.NodeTree3.iterator* e, Native.Layouts.NodeTree3.const_iterator* _X)
	{
		// NodeTree3 through NodeTree12 each get the same three helpers: same, different and
		// const-different. Each tree uses its own native equality routine, so operands must never
		// be mixed across tree types.
		return AreIteratorsEqual3((Native.Layouts.NodeTree3.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator3(Native.Layouts.NodeTree3.iterator* e, Native.Layouts.NodeTree3.const_iterator* _X)
	{
		// XOR with true inverts the equality result.
		return (byte)((AreIteratorsEqual3((Native.Layouts.NodeTree3.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator3(Native.Layouts.NodeTree3.const_iterator* e, Native.Layouts.NodeTree3.const_iterator* _X)
	{
		// Both operands are const here, so no cast is made.
		return (byte)((AreIteratorsEqual3(e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator4(Native.Layouts.NodeTree4.iterator* e, Native.Layouts.NodeTree4.const_iterator* _X)
	{
		// The mutable iterator is cast to const_iterator before comparison.
		return AreIteratorsEqual4((Native.Layouts.NodeTree4.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator4(Native.Layouts.NodeTree4.iterator* e, Native.Layouts.NodeTree4.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual4((Native.Layouts.NodeTree4.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator4(Native.Layouts.NodeTree4.const_iterator* e, Native.Layouts.NodeTree4.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual4(e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator5(Native.Layouts.NodeTree5.iterator* e, Native.Layouts.NodeTree5.const_iterator* _X)
	{
		// Equality for NodeTree5 iterators, decided by AreIteratorsEqual5.
		return AreIteratorsEqual5((Native.Layouts.NodeTree5.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator5(Native.Layouts.NodeTree5.iterator* e, Native.Layouts.NodeTree5.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual5((Native.Layouts.NodeTree5.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator5(Native.Layouts.NodeTree5.const_iterator* e, Native.Layouts.NodeTree5.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual5(e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator6(Native.Layouts.NodeTree6.iterator* e, Native.Layouts.NodeTree6.const_iterator* _X)
	{
		// Equality for NodeTree6 iterators, decided by AreIteratorsEqual6.
		return AreIteratorsEqual6((Native.Layouts.NodeTree6.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator6(Native.Layouts.NodeTree6.iterator* e, Native.Layouts.NodeTree6.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual6((Native.Layouts.NodeTree6.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator6(Native.Layouts.NodeTree6.const_iterator* e, Native.Layouts.NodeTree6.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual6(e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator7(Native.Layouts.NodeTree7.iterator* e, Native.Layouts.NodeTree7.const_iterator* _X)
	{
		// Equality for NodeTree7 iterators, decided by AreIteratorsEqual7.
		return AreIteratorsEqual7((Native.Layouts.NodeTree7.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator7(Native.Layouts.NodeTree7.iterator* e, Native.Layouts.NodeTree7.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual7((Native.Layouts.NodeTree7.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator7(Native.Layouts.NodeTree7.const_iterator* e, Native.Layouts.NodeTree7.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual7(e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator8(Native.Layouts.NodeTree8.iterator* e, Native.Layouts.NodeTree8.const_iterator* _X)
	{
		// Equality for NodeTree8 iterators, decided by AreIteratorsEqual8.
		return AreIteratorsEqual8((Native.Layouts.NodeTree8.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator8(Native.Layouts.NodeTree8.iterator* e, Native.Layouts.NodeTree8.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual8((Native.Layouts.NodeTree8.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator8(Native.Layouts.NodeTree8.const_iterator* e, Native.Layouts.NodeTree8.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual8(e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator9(Native.Layouts.NodeTree9.iterator* e, Native.Layouts.NodeTree9.const_iterator* _X)
	{
		// Equality for NodeTree9 iterators, decided by AreIteratorsEqual9.
		return AreIteratorsEqual9((Native.Layouts.NodeTree9.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator9(Native.Layouts.NodeTree9.iterator* e, Native.Layouts.NodeTree9.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual9((Native.Layouts.NodeTree9.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator9(Native.Layouts.NodeTree9.const_iterator* e, Native.Layouts.NodeTree9.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual9(e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator10(Native.Layouts.NodeTree10.iterator* e, Native.Layouts.NodeTree10.const_iterator* _X)
	{
		// Equality for NodeTree10 iterators, decided by AreIteratorsEqual10.
		return AreIteratorsEqual10((Native.Layouts.NodeTree10.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator10(Native.Layouts.NodeTree10.iterator* e, Native.Layouts.NodeTree10.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual10((Native.Layouts.NodeTree10.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator10(Native.Layouts.NodeTree10.const_iterator* e, Native.Layouts.NodeTree10.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual10(e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator11(Native.Layouts.NodeTree11.iterator* e, Native.Layouts.NodeTree11.const_iterator* _X)
	{
		// Equality for NodeTree11 iterators, decided by AreIteratorsEqual11.
		return AreIteratorsEqual11((Native.Layouts.NodeTree11.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator11(Native.Layouts.NodeTree11.iterator* e, Native.Layouts.NodeTree11.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual11((Native.Layouts.NodeTree11.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator11(Native.Layouts.NodeTree11.const_iterator* e, Native.Layouts.NodeTree11.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual11(e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameIterator12(Native.Layouts.NodeTree12.iterator* e, Native.Layouts.NodeTree12.const_iterator* _X)
	{
		// Equality for NodeTree12 iterators, which ends the repeated group.
		return AreIteratorsEqual12((Native.Layouts.NodeTree12.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentIterator12(Native.Layouts.NodeTree12.iterator* e, Native.Layouts.NodeTree12.const_iterator* _X)
	{
		return (byte)((AreIteratorsEqual12((Native.Layouts.NodeTree12.const_iterator*)e, _X) ^ true) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentConstIterator12(Native.Layouts.NodeTree12.const_iterator* e, Native.Layouts.NodeTree12.const_iterator* _X)
	{
		// Negates AreIteratorsEqual12 for two const iterators.
		return (byte)((AreIteratorsEqual12(e, _X) ^ true) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Copies the single 8-byte word of source into e and returns e, as an assignment operator does.
	/// Any further bytes of these records are not copied.
	/// </summary>
	[SpecialName]
	internal static unsafe Native.Layouts.Block8Record39* AssignJluFromJlt(Native.Layouts.Block8Record39* e, Native.Layouts.Block8Record39* source)
	{
		*(long*)e = *(long*)source;
		return e;
	}

	/// <summary>
	/// The same single-word assignment as AssignJluFromJlt, applied to the cursor-side record.
	/// </summary>
	[SpecialName]
	internal static unsafe Native.Layouts.Block8Record40* AssignJlxFromJlw(Native.Layouts.Block8Record40* e, Native.Layouts.Block8Record40* source)
	{
		*(long*)e = *(long*)source;
		return e;
	}

	/// <summary>
	/// After this copy both reverse records hold the same address, so GetIteratorPrevious returns
	/// the same element for each.
	/// </summary>
	[SpecialName]
	internal static unsafe Native.Layouts.ReverseRecord39* AssignJsuFromJlt(Native.Layouts.ReverseRecord39* e, Native.Layouts.ReverseRecord39* source)
	{
		*(long*)e = *(long*)source;
		return e;
	}

	/// <summary>
	/// Copies the reverse cursor position. Only the first word is transferred.
	/// </summary>
	[SpecialName]
	internal static unsafe Native.Layouts.ReverseRecord40* AssignJsvFromJlw(Native.Layouts.ReverseRecord40* e, Native.Layouts.ReverseRecord40* source)
	{
		*(long*)e = *(long*)source;
		return e;
	}

	/// <summary>
	/// Reinterprets the handle's first word as an AString pointer. A zero word yields null.
	/// </summary>
	internal static unsafe AString* GetHandleString(NativeGjHandle* e)
	{
		return (AString*)(*(long*)e);
	}

	/// <summary>
	/// Zeroes the owner handle's word and returns it.
	/// </summary>
	internal static unsafe Native.NativeBlock110* ResetOwnerHandle(Native.NativeBlock110* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Returns early through the native count when the set's storage word is nonzero. Otherwise it
	/// falls through to 0.
	/// </summary>
	internal static unsafe uint CountOwnerMatches(Native.Layouts.NativeOwnerSet* e, OwnerKey* _X)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			return CountOwnerStorageMatches(GetOwnerStorage(e), _X);
		}
		return 0U;
	}

	/// <summary>
	/// A zero storage word skips ReleaseOwnerStorageNodes entirely.
	/// </summary>
	internal static unsafe void ReleaseOwnerNodes(Native.Layouts.NativeOwnerSet* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleaseOwnerStorageNodes(GetOwnerStorage(e));
		}
	}

	/// <summary>
	/// Wraps a raw ConnectorId pointer in an iterator record by storing it as the record's only
	/// word.
	/// </summary>
	internal static unsafe Native.Std70.ConnectorIdIterator* SetConnectorId(Native.Std70.ConnectorIdIterator* e, ConnectorId* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	/// <summary>
	/// Two ConnectorId iterators are equal when they hold the same address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsConnectorIdEqual(Native.Std70.ConnectorIdIterator* e, Native.Std70.ConnectorIdIterator* _Right)
	{
		return (byte)((*(long*)e == *(long*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Stores the address of a Connector pointer slot as the iterator's position.
	/// </summary>
	internal static unsafe Native.Std70.ConnectorPointerIterator* SetConnectorPointer(Native.Std70.ConnectorPointerIterator* e, Connector** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	/// <summary>
	/// Compares the two stored slot addresses.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsConnectorPointerEqual(Native.Std70.ConnectorPointerIterator* e, Native.Std70.ConnectorPointerIterator* _Right)
	{
		return (byte)((*(long*)e == *(long*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Prefix-style step: unlike the postfix copies above, e itself is moved by the native routine
	/// and the same pointer is returned.
	/// </summary>
	internal static unsafe Native.Layouts.NativeTree.iterator* AdvanceTreeIterator(Native.Layouts.NativeTree.iterator* e)
	{
		IncrementTreeIterator((Native.Layouts.NativeTree.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Moves e back in place through DecrementTreeIterator.
	/// </summary>
	internal static unsafe Native.Layouts.NativeTree.iterator* RetreatTreeIterator(Native.Layouts.NativeTree.iterator* e)
	{
		DecrementTreeIterator((Native.Layouts.NativeTree.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Clears the block's leading word.
	/// </summary>
	internal static unsafe Native.NativeBlock069* ResetHandleOk(Native.NativeBlock069* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Gives 0 for a set whose storage word is zero. Otherwise it counts the nodes matching _X
	/// through CountKeyStorageMatches.
	/// </summary>
	internal static unsafe uint CountKeyMatches(Native.Layouts.DistributionSysTypeSetNative* e, DistributionKey* _X)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			return CountKeyStorageMatches(GetKeyStorage(e), _X);
		}
		return 0U;
	}

	/// <summary>
	/// Releases nodes only when the storage word is nonzero.
	/// </summary>
	internal static unsafe void ReleaseKeyNodes(Native.Layouts.DistributionSysTypeSetNative* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleaseKeyStorageNodes(GetKeyStorage(e));
		}
	}

	/// <summary>
	/// Steps the map iterator in place through the native increment and returns e for chaining.
	/// </summary>
	internal static unsafe Native.Layouts.NativeMap.iterator* AdvanceMapIterator2(Native.Layouts.NativeMap.iterator* e)
	{
		IncrementMapIterator((Native.Layouts.NativeMap.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Native decrement of the map iterator in place.
	/// </summary>
	internal static unsafe Native.Layouts.NativeMap.iterator* RetreatMapIterator2(Native.Layouts.NativeMap.iterator* e)
	{
		DecrementMapIterator((Native.Layouts.NativeMap.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Zeroes the map handle's word.
	/// </summary>
	internal static unsafe Native.NativeBlock073* ResetMapHandle(Native.NativeBlock073* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Follows the zero-word guard: an unallocated set counts 0 matches for any key.
	/// </summary>
	internal static unsafe uint CountSetMatches(Native.Layouts.VoltageTypeSetNative* e, VoltageKey* _X)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			return CountSetStorageMatches(GetSetStorage(e), _X);
		}
		return 0U;
	}

	/// <summary>
	/// Does nothing when the set has no storage word.
	/// </summary>
	internal static unsafe void ReleaseSetNodes(Native.Layouts.VoltageTypeSetNative* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleaseSetStorageNodes(GetSetStorage(e));
		}
	}

	/// <summary>
	/// Clears the set handle's first word.
	/// </summary>
	internal static unsafe Native.NativeBlock116* ResetSetHandle(Native.NativeBlock116* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Returns 0 for a zero storage word. Otherwise the count comes from
	/// CountMultisetStorageMatches for _X.
	/// </summary>
	internal static unsafe uint CountMultisetMatches(Native.Layouts.WireSizeSetNative* e, WireSizeKey* _X)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			return CountMultisetStorageMatches(GetMultisetStorage(e), _X);
		}
		return 0U;
	}

	/// <summary>
	/// The node release is skipped when the storage word is zero.
	/// </summary>
	internal static unsafe void ReleaseMultisetNodes(Native.Layouts.WireSizeSetNative* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleaseMultisetStorageNodes(GetMultisetStorage(e));
		}
	}

	/// <summary>
	/// Zeroes the handle's word and returns it.
	/// </summary>
	internal static unsafe Native.NativeBlock114* ResetMultisetHandle(Native.NativeBlock114* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Uses the same guard: no storage gives 0, and otherwise the result is the native match count.
	/// </summary>
	internal static unsafe uint CountDequeMatches(Native.Layouts.GroundConductorSizeSetNative* e, GroundSizeKey* _X)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			return CountDequeStorageMatches(GetDequeStorage(e), _X);
		}
		return 0U;
	}

	/// <summary>
	/// Calls ReleaseDequeStorageNodes only when storage exists.
	/// </summary>
	internal static unsafe void ReleaseDequeNodes(Native.Layouts.GroundConductorSizeSetNative* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleaseDequeStorageNodes(GetDequeStorage(e));
		}
	}

	/// <summary>
	/// Clears the handle's word.
	/// </summary>
	internal static unsafe Native.NativeBlock113* ResetDequeHandle(Native.NativeBlock113* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// A zero storage word gives 0. Otherwise CountStackStorageMatches counts the matches for _X.
	/// </summary>
	internal static unsafe uint CountStackMatches(Native.Layouts.NativeCorrectionFactorSet* e, CorrectionFactorKey* _X)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			return CountStackStorageMatches(GetStackStorage(e), _X);
		}
		return 0U;
	}

	/// <summary>
	/// Releases nodes only when the storage word is nonzero.
	/// </summary>
	internal static unsafe void ReleaseStackNodes(Native.Layouts.NativeCorrectionFactorSet* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleaseStackStorageNodes(GetStackStorage(e));
		}
	}

	/// <summary>
	/// Zeroes the handle's first word.
	/// </summary>
	internal static unsafe Native.NativeBlock115* ResetStackHandle(Native.NativeBlock115* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Counts matches for _X, or returns 0 when the set has no storage.
	/// </summary>
	internal static unsafe uint CountQueueMatches(Native.Layouts.NativeWireConduitTypeSet* e, ConduitTypeKey* _X)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			return CountQueueStorageMatches(GetQueueStorage(e), _X);
		}
		return 0U;
	}

	/// <summary>
	/// Release is guarded by the same zero-word check.
	/// </summary>
	internal static unsafe void ReleaseQueueNodes(Native.Layouts.NativeWireConduitTypeSet* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleaseQueueStorageNodes(GetQueueStorage(e));
		}
	}

	/// <summary>
	/// Clears the handle's word.
	/// </summary>
	internal static unsafe Native.NativeBlock075* ResetQueueHandle(Native.NativeBlock075* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Follows the zero-word guard: no storage gives 0, and otherwise the result is the native
	/// count.
	/// </summary>
	internal static unsafe uint CountPriorityMatches(Native.Layouts.NativeWireMaterialTypeSet* e, MaterialTypeKey* _X)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			return CountPriorityStorageMatches(GetPriorityStorage(e), _X);
		}
		return 0U;
	}

	/// <summary>
	/// Skips release when the storage word is zero.
	/// </summary>
	internal static unsafe void ReleasePriorityNodes(Native.Layouts.NativeWireMaterialTypeSet* e)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			ReleasePriorityStorageNodes(GetPriorityStorage(e));
		}
	}

	/// <summary>
	/// Zeroes the handle's word and returns e.
	/// </summary>
	internal static unsafe Native.NativeBlock072* ResetPriorityHandle(Native.NativeBlock072* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Like the other Count helpers, this returns 0 when the set's first word is zero. Otherwise
	/// the count comes from CountArrayStorageMatches for _X.
	/// </summary>
	internal static unsafe uint CountArrayMatches(Native.Layouts.NativeTemperatureRatingTypeSet* e, TemperatureRatingKey* _X)
	{
		int hasStorage;
		if (*(long*)e == 0L)
		{
			hasStorage = 0;
		}
		else
		{
			hasStorage = 1;
		}
		if ((byte)hasStorage != 0)
		{
			return CountArrayStorageMatches(GetArrayStorage(e), _X);
		}
		return 0U;
	}
}

/*
 * Unsafe helpers that let managed code drive native tree containers, pointer slots and GC handles
 * kept in native memory. Most slot types hold one 64-bit word in their first eight bytes, where
 * zero means empty, and the Reset/Get/HasValue helpers write, reinterpret and test that word.
 * GC-handle slots follow a lifecycle: Set allocates a handle to a managed object, Copy allocates a
 * second handle to the same target, Assign retargets an existing handle, Read returns the target
 * and Free releases and zeroes the slot. Node construction places a value into caller-given
 * storage and gives the storage back if the copy throws, and the Delete helpers tear down contents
 * before optionally freeing the block. Cast helpers confirm a runtime class before reinterpreting
 * a native object pointer, and the converters carry enums, documents and null arguments across the
 * managed and native boundary.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Native;
using Native.Layouts;
using AppInfoType = global::Autodesk.Revit.DB.AppInfoType;

internal partial class Module1
{
	/// <summary>
	/// Reinterprets self as a const iterator so both operands reach the comparison as one type; the
	/// result is marshaled as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PointerSetIteratorsEqual(NativeGqvContainer.iterator* self, NativeGqvContainer.const_iterator* _X)
	{
		return dmcb((NativeGqvContainer.const_iterator*)self, _X);
	}

	/// <summary>
	/// Advances the iterator in place and returns the same pointer, so a call can be chained like a
	/// prefix increment; no copy of the iterator is made.
	/// </summary>
	internal static unsafe NativeGpfContainer.iterator* StepMapIteratorForward(NativeGpfContainer.iterator* self)
	{
		dmce((NativeGpfContainer.const_iterator*)self);
		return self;
	}

	/// <summary>
	/// Mirror of StepMapIteratorForward: moves the iterator back in place and returns self for
	/// chaining.
	/// </summary>
	internal static unsafe NativeGpfContainer.iterator* StepMapIteratorBackward(NativeGpfContainer.iterator* self)
	{
		dmcd((NativeGpfContainer.const_iterator*)self);
		return self;
	}

	/// <summary>
	/// Clears the slot by zeroing its first eight bytes; afterwards BdtHasValue returns false and
	/// GetBdtNode yields null.
	/// </summary>
	internal static unsafe HandleSlot* ResetBdtValue(HandleSlot* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Reads the stored word as a container pointer with no check, so an empty slot gives null
	/// rather than an error.
	/// </summary>
	internal static unsafe NativeGpbContainer* GetBdtNode(HandleSlot* self)
	{
		return (NativeGpbContainer*)(*(long*)self);
	}

	/// <summary>
	/// Reports whether the slot's pointer word is nonzero; for example a slot just passed through
	/// ResetBdtValue holds 0 and returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool BdtHasValue(HandleSlot* self)
	{
		bool result;
		// Zero is the only empty marker; any other value, even one that is not a valid address,
		// counts as present.
		if (*(long*)self == 0L)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Same zeroing as ResetBdtValue, applied to the Wr slot, so WrHasValue reports false
	/// afterwards.
	/// </summary>
	internal static unsafe NativeWrContainer* ResetWrValue(NativeWrContainer* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Unchecked read of the Wr slot's word as a NativeGpdContainer pointer; an empty slot yields
	/// null.
	/// </summary>
	internal static unsafe NativeGpdContainer* GetWrNode(NativeWrContainer* self)
	{
		return (NativeGpdContainer*)(*(long*)self);
	}

	/// <summary>
	/// Same nonzero test as BdtHasValue, applied to the Wr slot.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool WrHasValue(NativeWrContainer* self)
	{
		bool result;
		if (*(long*)self == 0L)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Empties the Gou slot by zeroing its pointer word; GetGouNode then returns null.
	/// </summary>
	internal static unsafe NativeGouContainer* ResetGouValue(NativeGouContainer* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Reinterprets the Gou slot's word as a NativeGpfContainer pointer without validating it.
	/// </summary>
	internal static unsafe NativeGpfContainer* GetGouNode(NativeGouContainer* self)
	{
		return (NativeGpfContainer*)(*(long*)self);
	}

	/// <summary>
	/// True for any nonzero pointer word in the Gou slot.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GouHasValue(NativeGouContainer* self)
	{
		bool result;
		if (*(long*)self == 0L)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Empties the Goy slot; pair it with GoyHasValue to test the result.
	/// </summary>
	internal static unsafe NativeGoyContainer* ResetGoyValue(NativeGoyContainer* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Reads the Goy slot's word as a NativeGphContainer pointer; null when the slot is empty.
	/// </summary>
	internal static unsafe NativeGphContainer* GetGoyNode(NativeGoyContainer* self)
	{
		return (NativeGphContainer*)(*(long*)self);
	}

	/// <summary>
	/// True for any nonzero pointer word in the Goy slot.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GoyHasValue(NativeGoyContainer* self)
	{
		bool result;
		if (*(long*)self == 0L)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Nonzero test on the Gqp slot's first eight bytes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GqpHasValue(NativeGqpContainer* self)
	{
		bool result;
		if (*(long*)self == 0L)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Reinterprets the Gqr slot's word as a NativeGqtContainer pointer without any check.
	/// </summary>
	internal static unsafe NativeGqtContainer* GetGqrNode(NativeGqrContainer* self)
	{
		return (NativeGqtContainer*)(*(long*)self);
	}

	/// <summary>
	/// True for any nonzero pointer word in the Gqr slot.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GqrHasValue(NativeGqrContainer* self)
	{
		bool result;
		if (*(long*)self == 0L)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Reads the Aol slot's word as a NativeAfhContainer pointer; an empty slot gives null.
	/// </summary>
	internal static unsafe NativeAfhContainer* GetAolNode(NativeAolContainer* self)
	{
		return (NativeAfhContainer*)(*(long*)self);
	}

	/// <summary>
	/// True for any nonzero pointer word in the Aol slot.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AolHasValue(NativeAolContainer* self)
	{
		bool result;
		if (*(long*)self == 0L)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Constructor-style call that needs no setup, so the buffer is returned unchanged.
	/// </summary>
	internal static unsafe NativeBufferGrb* GrbIdentity(NativeBufferGrb* self)
	{
		return self;
	}

	/// <summary>
	/// Has no work, so disposing the buffer does not return blocks it handed out; each block goes
	/// back through DeallocateGrb.
	/// </summary>
	internal static unsafe void DisposeGrb(NativeBufferGrb* self)
	{
	}

	/// <summary>
	/// Releases p with evcl; neither self nor count takes part in the call, so the count passed
	/// need not match what AllocateGrb was given.
	/// </summary>
	internal static unsafe void DeallocateGrb(NativeBufferGrb* self, void* p, uint count)
	{
		evcl(p);
	}

	/// <summary>
	/// Returns the buffer unchanged, like GrbIdentity.
	/// </summary>
	internal static unsafe NativeBufferGrc* GrcIdentity(NativeBufferGrc* self)
	{
		return self;
	}

	/// <summary>
	/// No work; blocks from AllocateGrc are returned only through DeallocateGrc.
	/// </summary>
	internal static unsafe void DisposeGrc(NativeBufferGrc* self)
	{
	}

	/// <summary>
	/// Same release path as DeallocateGrb; count is not read.
	/// </summary>
	internal static unsafe void DeallocateGrc(NativeBufferGrc* self, void* p, uint count)
	{
		evcl(p);
	}

	/// <summary>
	/// Returns the buffer unchanged, like GrbIdentity.
	/// </summary>
	internal static unsafe NativeBufferGrd* GrdIdentity(NativeBufferGrd* self)
	{
		return self;
	}

	/// <summary>
	/// No work; blocks from AllocateGrd are returned only through DeallocateGrd.
	/// </summary>
	internal static unsafe void DisposeGrd(NativeBufferGrd* self)
	{
	}

	/// <summary>
	/// Same release path as DeallocateGrb; count is not read.
	/// </summary>
	internal static unsafe void DeallocateGrd(NativeBufferGrd* self, void* p, uint count)
	{
		evcl(p);
	}

	/// <summary>
	/// Initializes the block by handing it to evbr viewed through the
	/// TreeNodeAllocator.AllocationInfo layout, and returns self for chaining.
	/// </summary>
	internal static unsafe MaplePulse* ConstructTreeNodeGre(MaplePulse* self)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)self);
		return self;
	}

	/// <summary>
	/// Counterpart of ConstructTreeNodeGre, again viewing the block as AllocationInfo; run it once
	/// for each constructed block.
	/// </summary>
	internal static unsafe void DestroyTreeNodeGre(MaplePulse* self)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)self);
	}

	/// <summary>
	/// Reinterprets the node address as a pointer to a node pointer, so dereferencing the result
	/// reads the node's first eight bytes as a link.
	/// </summary>
	internal static unsafe NativeGpbContainer._Node** CastGpbNode(NativeGpbContainer._Node* _P)
	{
		return (NativeGpbContainer._Node**)_P;
	}

	/// <summary>
	/// Orders two keys by delegating to dmjs; the comparer instance is not consulted, so every
	/// ComparerGrl value orders keys the same way.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LessGqf(ComparerGrl* self, NativeBlock352* _Left, NativeBlock352* _Right)
	{
		return dmjs(_Left, _Right);
	}

	/// <summary>
	/// Same AllocationInfo construction as ConstructTreeNodeGre, for an IvoryTab block.
	/// </summary>
	internal static unsafe IvoryTab* ConstructTreeNodeGrn(IvoryTab* self)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)self);
		return self;
	}

	/// <summary>
	/// Counterpart of ConstructTreeNodeGrn.
	/// </summary>
	internal static unsafe void DestroyTreeNodeGrn(IvoryTab* self)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)self);
	}

	/// <summary>
	/// Same node-to-link reinterpretation as CastGpbNode.
	/// </summary>
	internal static unsafe NativeGpdContainer._Node** CastGpdNode(NativeGpdContainer._Node* _P)
	{
		return (NativeGpdContainer._Node**)_P;
	}

	/// <summary>
	/// Key ordering through dmkc; the comparer argument is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LessGqj(ComparerGrt* self, NativeKeyValueB* _Left, NativeKeyValueB* _Right)
	{
		return dmkc(_Left, _Right);
	}

	/// <summary>
	/// AllocationInfo construction for a MeadowVane block, paired with DestroyTreeNodeGrv.
	/// </summary>
	internal static unsafe MeadowVane* ConstructTreeNodeGrv(MeadowVane* self)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)self);
		return self;
	}

	internal static unsafe void DestroyTreeNodeGrv(MeadowVane* self)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)self);
	}

	/// <summary>
	/// Same node-to-link reinterpretation as CastGpbNode.
	/// </summary>
	internal static unsafe NativeGpfContainer._Node** CastGpfNode(NativeGpfContainer._Node* _P)
	{
		return (NativeGpfContainer._Node**)_P;
	}

	/// <summary>
	/// Key ordering through dmko; the comparer argument is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LessGql(ComparerGsf* self, NativeKeyValueC* _Left, NativeKeyValueC* _Right)
	{
		return dmko(_Left, _Right);
	}

	internal static unsafe NativeGphContainer._Node** CastGphNode(NativeGphContainer._Node* _P)
	{
		return (NativeGphContainer._Node**)_P;
	}

	/// <summary>
	/// Key ordering through dmkj; the comparer argument is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LessGqm(ComparerGsh* self, NativeKeyValueD* _Left, NativeKeyValueD* _Right)
	{
		return dmkj(_Left, _Right);
	}

	/// <summary>
	/// AllocationInfo construction for a KelpCollar block, paired with DestroyTreeNodeGsj.
	/// </summary>
	internal static unsafe KelpCollar* ConstructTreeNodeGsj(KelpCollar* self)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)self);
		return self;
	}

	internal static unsafe void DestroyTreeNodeGsj(KelpCollar* self)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)self);
	}

	internal static unsafe NativeGqvContainer._Node** CastGqvNode(NativeGqvContainer._Node* _P)
	{
		return (NativeGqvContainer._Node**)_P;
	}

	/// <summary>
	/// Reinterprets a raw node value as a NativeBlock352 with no conversion; the allocator argument
	/// plays no part.
	/// </summary>
	internal static unsafe NativeBlock352* CastToGqf(AllocatorGsq* self, RawNodeValue* x)
	{
		return (NativeBlock352*)x;
	}

	/// <summary>
	/// Calls evcm with 1, n and zero and returns the block as a byte pointer; release it with
	/// DeallocateGrb, since DisposeGrb does not.
	/// </summary>
	internal static unsafe sbyte* AllocateGrb(NativeBufferGrb* self, uint n)
	{
		return (sbyte*)evcm(1u, n, 0L);
	}

	/// <summary>
	/// Returns x unchanged; the allocator argument is not read.
	/// </summary>
	internal static unsafe NativeKeyValueB* PassThroughGqj(AllocatorGsr* self, NativeKeyValueB* x)
	{
		return x;
	}

	internal static unsafe sbyte* AllocateGrc(NativeBufferGrc* self, uint n)
	{
		return (sbyte*)evcm(1u, n, 0L);
	}

	internal static unsafe NativeKeyValueC* PassThroughGqlTarget(AllocatorGss* self, NativeKeyValueC* x)
	{
		return x;
	}

	internal static unsafe sbyte* AllocateGrd(NativeBufferGrd* self, uint n)
	{
		return (sbyte*)evcm(1u, n, 0L);
	}

	/// <summary>
	/// Reinterprets a raw node reference as a NativeKeyValueD with no conversion.
	/// </summary>
	internal static unsafe NativeKeyValueD* CastToGqm(AllocatorGst* self, RawNodeRef* x)
	{
		return (NativeKeyValueD*)x;
	}

	internal static unsafe NativeBufferGsu* GsuIdentity(NativeBufferGsu* self)
	{
		return self;
	}

	internal static unsafe void DisposeGsu(NativeBufferGsu* self)
	{
	}

	/// <summary>
	/// Same evcm call as AllocateGrb; this buffer type has no matching deallocate helper here.
	/// </summary>
	internal static unsafe sbyte* AllocateGsu(NativeBufferGsu* self, uint n)
	{
		return (sbyte*)evcm(1u, n, 0L);
	}

	internal static unsafe void ConstructGpbNode(NativeGpbContainer* self, RawNodeValue* _P, RawNodeValue* _V)
	{
		void* P = (void*)_P;
		RawNodeValue* temp = (RawNodeValue*)@new(32uL, (void*)_P);
		try
		{
			// A null result from @new skips the copy without raising an error, leaving _P
			// unfilled.
			if (temp != null)
			{
				dmnd(temp, _V);
			}
		}
		catch
		{
			// If the copy throws, the storage from @new goes back through delete before the
			// exception is rethrown, so a failed copy does not keep the placed storage.
			delete((void*)temp, P);
			throw;
		}
	}

	internal static unsafe void DestroyTreeNodeGsv(NativeBlock0402* self)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)self);
	}

	/// <summary>
	/// Assigns _V into the existing entry at _P through dmmm; unlike ConstructGpbNode nothing is
	/// placed or allocated.
	/// </summary>
	internal static unsafe void AssignGpd(NativeGpdContainer* self, NativeKeyValueB* _P, NativeKeyValueB* _V)
	{
		dmmm(_P, _V);
	}

	internal static unsafe void DestroyTreeNodeGsw(NativeBlock099* self)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)self);
	}

	/// <summary>
	/// Assignment into an existing entry through dmmn; the container argument is not read.
	/// </summary>
	internal static unsafe void AssignGpf(NativeGpfContainer* self, NativeKeyValueC* _P, NativeKeyValueC* _V)
	{
		dmmn(_P, _V);
	}

	internal static unsafe void DestroyTreeNodeGsx(NativeBlock103* self)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)self);
	}

	/// <summary>
	/// Same guarded placement as ConstructGpbNode, with dmne doing the copy into the 32-byte
	/// storage.
	/// </summary>
	internal static unsafe void ConstructGphNode(NativeGphContainer* self, RawNodeRef* _P, RawNodeRef* _V)
	{
		void* P = (void*)_P;
		RawNodeRef* temp = (RawNodeRef*)@new(32uL, (void*)_P);
		try
		{
			if (temp != null)
			{
				dmne(temp, _V);
			}
		}
		catch
		{
			delete((void*)temp, P);
			throw;
		}
	}

	internal static unsafe void DestroyTreeNodeGsy(NativeBlock108* self)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)self);
	}

	internal static unsafe void DestroyTreeNodeGsz(NativeQuillHandle* self)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)self);
	}

	internal static unsafe NativeGqtContainer._Node** CastGqtNode(NativeGqtContainer._Node* _P)
	{
		return (NativeGqtContainer._Node**)_P;
	}

	internal static unsafe NativeAfhContainer._Node** CastAfhNode(NativeAfhContainer._Node* _P)
	{
		return (NativeAfhContainer._Node**)_P;
	}

	/// <summary>
	/// Tears down the value at _P with dlqk; no delete call follows, unlike DeleteGpv with bit 0
	/// set.
	/// </summary>
	internal static unsafe void FreeGpbNode(NativeGpbContainer* self, RawNodeValue* _P)
	{
		dlqk(_P);
	}

	/// <summary>
	/// Hands _P to dmng with a flags argument of 0.
	/// </summary>
	internal static unsafe void FreeGphNode(NativeGphContainer* self, RawNodeRef* _P)
	{
		dmng(_P, 0u);
	}

	/// <summary>
	/// Returns pObject as AllProjectPhases only when evhv confirms it against the class from ewaf;
	/// null input or a failed check yields null, and target is never read.
	/// </summary>
	internal static unsafe AllProjectPhases* CastToAllProjectPhases(AObject* pObject, AllProjectPhases* target)
	{
		if (pObject != null)
		{
			ARuntimeClass* pClass = ewaf();
			if (evhv(pObject, pClass))
			{
				return (AllProjectPhases*)pObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Copies the enum's underlying value as a 32-bit int; there is no range check, so a value with
	/// no named member reaches native code unchanged.
	/// </summary>
	internal static unsafe void ConvertUnitTypeToNative(ref global::Autodesk.Revit.Enums.UnitType managedObj, UnitType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Same checked cast as CastToAllProjectPhases, with the runtime class taken from ewzq.
	/// </summary>
	internal static unsafe ParamBinding* CastToParamBinding(AObject* pObject, ParamBinding* target)
	{
		if (pObject != null)
		{
			ARuntimeClass* pClass = ewzq();
			if (evhv(pObject, pClass))
			{
				return (ParamBinding*)pObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Passes the element and forcedId to ewbj and reinterprets the returned Element pointer as
	/// ParamElemExternal.
	/// </summary>
	internal static unsafe ParamElemExternal* CreateParamElemExternal(ADocument* self, ParamElemExternal* pElement, global::Autodesk.Revit.DB.ElementId forcedId)
	{
		return (ParamElemExternal*)ewbj(self, (Element*)pElement, forcedId);
	}

	/// <summary>
	/// Same ewbj call as CreateParamElemExternal, with the result viewed as ParamBinding.
	/// </summary>
	internal static unsafe ParamBinding* CreateParamBinding(ADocument* self, ParamBinding* pElement, global::Autodesk.Revit.DB.ElementId forcedId)
	{
		return (ParamBinding*)ewbj(self, (Element*)pElement, forcedId);
	}

	/// <summary>
	/// Reverse of ConvertUnitTypeToNative: the native int is cast straight to the managed enum,
	/// even when it matches no named member.
	/// </summary>
	internal static unsafe void ConvertUnitTypeToManaged(UnitType.Enum* nativeObj, ref global::Autodesk.Revit.Enums.UnitType managedObj)
	{
		managedObj = (global::Autodesk.Revit.Enums.UnitType)(*(int*)nativeObj);
	}

	/// <summary>
	/// Runs the same teardown that DeleteGpb performs before its optional free, without releasing
	/// the container memory.
	/// </summary>
	internal static unsafe void ReleaseGpb(NativeGpbContainer* _Ptr)
	{
		dmnh(_Ptr);
	}

	internal static unsafe void ReleaseGpd(NativeGpdContainer* _Ptr)
	{
		dmni(_Ptr);
	}

	internal static unsafe void ReleaseGpf(NativeGpfContainer* _Ptr)
	{
		dmnp(_Ptr);
	}

	internal static unsafe void ReleaseGph(NativeGphContainer* _Ptr)
	{
		dmns(_Ptr);
	}

	/// <summary>
	/// Copy-initializes self from other, both viewed as AllocationInfo; source and destination
	/// types differ, so a MaplePulse seeds a NativeBlock0402.
	/// </summary>
	internal static unsafe NativeBlock0402* CopyConstructGsv(NativeBlock0402* self, MaplePulse* other)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
		return self;
	}

	internal static unsafe NativeBlock099* CopyConstructGsw(NativeBlock099* self, IvoryTab* other)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
		return self;
	}

	internal static unsafe NativeBlock103* CopyConstructGsx(NativeBlock103* self, MeadowVane* other)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
		return self;
	}

	/// <summary>
	/// Takes a MeadowVane source, the same source type that CopyConstructGsx uses.
	/// </summary>
	internal static unsafe NativeBlock108* CopyConstructGsy(NativeBlock108* self, MeadowVane* other)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
		return self;
	}

	internal static unsafe NativeQuillHandle* CopyConstructGsz(NativeQuillHandle* self, KelpCollar* other)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
		return self;
	}

	/// <summary>
	/// Same guarded placement as ConstructGpbNode without a container argument: 32 bytes at _Ptr,
	/// filled by dmnd, handed back through delete on throw.
	/// </summary>
	internal static unsafe void ConstructGpvNode(RawNodeValue* _Ptr, RawNodeValue* _Val)
	{
		void* P = (void*)_Ptr;
		RawNodeValue* temp = (RawNodeValue*)@new(32uL, (void*)_Ptr);
		try
		{
			if (temp != null)
			{
				dmnd(temp, _Val);
			}
		}
		catch
		{
			delete((void*)temp, P);
			throw;
		}
	}

	/// <summary>
	/// Container-free form of ConstructGphNode, copying _Val into the placed storage with dmne.
	/// </summary>
	internal static unsafe void ConstructGqaNode(RawNodeRef* _Ptr, RawNodeRef* _Val)
	{
		void* P = (void*)_Ptr;
		RawNodeRef* temp = (RawNodeRef*)@new(32uL, (void*)_Ptr);
		try
		{
			if (temp != null)
			{
				dmne(temp, _Val);
			}
		}
		catch
		{
			delete((void*)temp, P);
			throw;
		}
	}

	/// <summary>
	/// Same dlqk teardown as FreeGpbNode, without a container argument.
	/// </summary>
	internal static unsafe void FreeGpvNode(RawNodeValue* _Ptr)
	{
		dlqk(_Ptr);
	}

	internal static unsafe void FreeGqaNode(RawNodeRef* _Ptr)
	{
		dmng(_Ptr, 0u);
	}

	/// <summary>
	/// Contents are always torn down by dmnh, and bit 0 of flags decides whether the container
	/// memory is also freed: flags 1 deletes the block, flags 0 does not, and higher bits are
	/// ignored. Self is returned either way, so after a flag-1 call the pointer must not be
	/// dereferenced.
	/// </summary>
	internal static unsafe void* DeleteGpb(NativeGpbContainer* self, uint flags)
	{
		dmnh(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	/// <summary>
	/// Same flag rule as DeleteGpb, with dmni as the teardown.
	/// </summary>
	internal static unsafe void* DeleteGpd(NativeGpdContainer* self, uint flags)
	{
		dmni(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	/// <summary>
	/// Same flag rule as DeleteGpb, with dmnp as the teardown.
	/// </summary>
	internal static unsafe void* DeleteGpf(NativeGpfContainer* self, uint flags)
	{
		dmnp(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	/// <summary>
	/// Same flag rule as DeleteGpb, with dmns as the teardown.
	/// </summary>
	internal static unsafe void* DeleteGph(NativeGphContainer* self, uint flags)
	{
		dmns(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	/// <summary>
	/// Same flag rule as DeleteGpb, with dlqk tearing down the node value.
	/// </summary>
	internal static unsafe void* DeleteGpv(RawNodeValue* self, uint flags)
	{
		dlqk(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	/// <summary>
	/// Releases the GC handle stored in the slot and then zeroes the word; a second call on the
	/// zeroed slot makes GCHandle.FromIntPtr throw, so each handle is freed exactly once.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGtbHandle(DataCellQ* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Recovers the Definition behind the slot's handle; the cast throws InvalidCastException if
	/// the handle targets another type, and a null target comes back as null.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Autodesk.Revit.DB.Definition GetGtbDefinition(DataCellQ* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		return (Autodesk.Revit.DB.Definition)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe Autodesk.Revit.DB.Definition ReadGtbDefinition(DataCellQ* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		return (Autodesk.Revit.DB.Definition)gCHandle.Target;
	}

	/// <summary>
	/// Allocates a new normal GC handle for t and stores it in the slot; the previous word is
	/// overwritten without being freed, so the slot is expected to be empty beforehand.
	/// </summary>
	internal static unsafe DataCellI* SetGtcBinding(DataCellI* self, Autodesk.Revit.DB.Binding t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc((object)t);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	/// <summary>
	/// Allocates a second handle to r's target rather than sharing r's handle, so self and r each
	/// own one handle and freeing either leaves the other valid.
	/// </summary>
	[SpecialName]
	internal static unsafe DataCellI* CopyGtcHandle(DataCellI* self, DataCellI* r)
	{
		IntPtr value = new IntPtr(*(long*)r);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(long*)self = (long)newHandle.ToPointer();
		return self;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGtcHandle(DataCellI* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Retargets self's existing handle to r's Binding instead of allocating, so self must already
	/// hold a live handle; the number of live handles is unchanged.
	/// </summary>
	internal static unsafe DataCellI* AssignGtcBinding(DataCellI* self, DataCellI* r)
	{
		Autodesk.Revit.DB.Binding value = ReadGtcBinding(r);
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(handle);
		gCHandle.Target = (object)value;
		return self;
	}

	/// <summary>
	/// Same free-and-zero rule as FreeGtbHandle, for a FamilyParameter slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGtdHandle(GcHandleFamilyParameter* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Target read for a FamilyParameter slot; a mismatched target type throws on the cast.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Autodesk.Revit.DB.FamilyParameter ReadGtdFamilyParameter(GcHandleFamilyParameter* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		return (Autodesk.Revit.DB.FamilyParameter)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGteHandle(GcHandleString* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Returns the string held by the slot's handle; a zeroed slot throws in FromIntPtr.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe string ReadGteString(GcHandleString* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Allocates a fresh handle for t, overwriting the slot's word without freeing any handle
	/// already there.
	/// </summary>
	internal static unsafe GcHandleParameter* SetGtfParameter(GcHandleParameter* self, Autodesk.Revit.DB.Parameter t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc((object)t);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGtfHandle(GcHandleParameter* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Retargets the handle already in self to r's Parameter; no handle is allocated or freed.
	/// </summary>
	internal static unsafe GcHandleParameter* AssignGtfParameter(GcHandleParameter* self, GcHandleParameter* r)
	{
		Autodesk.Revit.DB.Parameter value = ReadGtfParameterValue(r);
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(handle);
		gCHandle.Target = (object)value;
		return self;
	}

	[SecuritySafeCritical]
	internal static unsafe Autodesk.Revit.DB.Parameter ReadGtfParameter(GcHandleParameter* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		return (Autodesk.Revit.DB.Parameter)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe Autodesk.Revit.DB.Binding ReadGtcBinding(DataCellI* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		return (Autodesk.Revit.DB.Binding)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe Autodesk.Revit.DB.Parameter ReadGtfParameterValue(GcHandleParameter* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		return (Autodesk.Revit.DB.Parameter)gCHandle.Target;
	}

	internal static unsafe NativeBlock352* PassThroughGqfArg(NativeBlock352* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeBlock1609* PassThroughGqd(NativeBlock1609* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Asks ewbh for the info of the given type, keeps it only if evhv confirms the class from
	/// evzd, and reports the outcome through the return value and, when given, *pAppInfo.
	/// </summary>
	internal static unsafe AllProjectPhasesInfo* FindAllProjectPhasesInfo(ADocument* pDoc, AppInfoType type, AllProjectPhasesInfo** pAppInfo)
	{
		AllProjectPhasesInfo* ptr = (AllProjectPhasesInfo*)ewbh(pDoc, type);
		AllProjectPhasesInfo* result = null;
		if (ptr != null)
		{
			ARuntimeClass* aRuntimeClass = evzd();
			if (evhv((AObject*)ptr, aRuntimeClass))
			{
				result = ptr;
			}
		}
		// The out pointer receives the result even when it is null, so callers reading *pAppInfo
		// see a cleared value rather than earlier contents.
		if (pAppInfo != null)
		{
			*(long*)pAppInfo = (long)result;
		}
		return result;
	}

	internal static unsafe ARuntimeClass* GetRuntimeClassAf()
	{
		return ewaf();
	}

	/// <summary>
	/// Tagged overload; the tag does not change the conversion, which is the same int copy as
	/// ConvertUnitTypeToNative.
	/// </summary>
	internal static unsafe void ConvertUnitTypeToNativeTagged(ref global::Autodesk.Revit.Enums.UnitType managedObj, UnitType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe NativeKeyValueD* PassThroughGqmArg(NativeKeyValueD* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeKeyValueC* PassThroughGqlValue(NativeKeyValueC* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ARuntimeClass* GetRuntimeClassUnitType()
	{
		return ewzq();
	}

	/// <summary>
	/// Tagged overload with the same direct int-to-enum cast as ConvertUnitTypeToManaged.
	/// </summary>
	internal static unsafe void ConvertUnitTypeToManagedTagged(UnitType.Enum* nativeObj, ref global::Autodesk.Revit.Enums.UnitType managedObj, _api_type_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.Enums.UnitType)(*(int*)nativeObj);
	}

	internal static unsafe NativeBlock352* PassThroughGqf(NativeBlock352* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Identity forwarder for a slot iterator; the same pointer comes back.
	/// </summary>
	internal static unsafe HandleSlot.iterator* BdtIteratorSelf(HandleSlot.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe HandleSlot.iterator* BdtIteratorPassThrough(HandleSlot.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeWrContainer.iterator* WrIteratorSelf(NativeWrContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeWrContainer.iterator* WrIteratorPassThrough(NativeWrContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeGouContainer.iterator* GouIteratorSelf(NativeGouContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeGouContainer.iterator* GouIteratorPassThrough(NativeGouContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeKeyValueD* PassThroughGqm(NativeKeyValueD* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeGoyContainer.iterator* GoyIteratorSelf(NativeGoyContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeGoyContainer.iterator* GoyIteratorPassThrough(NativeGoyContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeGpbContainer.iterator* GpbIteratorSelf(NativeGpbContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeGpdContainer.iterator* GpdIteratorSelf(NativeGpdContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeGpfContainer.iterator* GpfIteratorSelf(NativeGpfContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeGphContainer.iterator* GphIteratorSelf(NativeGphContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeGpbContainer.iterator* GpbIteratorPassThrough(NativeGpbContainer.iterator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the tag unchanged; the iterator is not read, and the overload fixes the category as
	/// bidirectional.
	/// </summary>
	internal static unsafe bidirectional_iterator_tag* GpbIteratorCategory(bidirectional_iterator_tag* self, NativeGpbContainer.iterator* iterator)
	{
		return self;
	}

	internal static unsafe NativeGpdContainer.iterator* GpdIteratorPassThrough(NativeGpdContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe bidirectional_iterator_tag* GpdIteratorCategory(bidirectional_iterator_tag* self, NativeGpdContainer.iterator* iterator)
	{
		return self;
	}

	internal static unsafe NativeGpfContainer.iterator* GpfIteratorPassThrough(NativeGpfContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe bidirectional_iterator_tag* GpfIteratorCategory(bidirectional_iterator_tag* self, NativeGpfContainer.iterator* iterator)
	{
		return self;
	}

	internal static unsafe NativeGphContainer.iterator* GphIteratorPassThrough(NativeGphContainer.iterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe bidirectional_iterator_tag* GphIteratorCategory(bidirectional_iterator_tag* self, NativeGphContainer.iterator* iterator)
	{
		return self;
	}

	internal static unsafe RawNodeValue* PassThroughGpv(RawNodeValue* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeKeyValueB* PassThroughGqj2(NativeKeyValueB* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeKeyValueC* PassThroughGql2(NativeKeyValueC* _Arg)
	{
		return _Arg;
	}

	internal static unsafe RawNodeRef* PassThroughGqa(RawNodeRef* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Allocates a fresh handle for the FamilyParameter; pair with FreeGtdHandle so the handle is
	/// released.
	/// </summary>
	internal static unsafe GcHandleFamilyParameter* SetGtdFamilyParameter(GcHandleFamilyParameter* self, Autodesk.Revit.DB.FamilyParameter t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc((object)t);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	/// <summary>
	/// Gives self its own new handle to r's target, so both slots must be freed separately.
	/// </summary>
	[SpecialName]
	internal static unsafe GcHandleFamilyParameter* CopyGtdHandle(GcHandleFamilyParameter* self, GcHandleFamilyParameter* r)
	{
		IntPtr value = new IntPtr(*(long*)r);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(long*)self = (long)newHandle.ToPointer();
		return self;
	}

	[SecuritySafeCritical]
	internal static unsafe Autodesk.Revit.DB.FamilyParameter ReadGtdParameter(GcHandleFamilyParameter* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		return (Autodesk.Revit.DB.FamilyParameter)gCHandle.Target;
	}

	/// <summary>
	/// Allocates a handle for the string t; a null t is stored as a handle whose target reads back
	/// as null.
	/// </summary>
	internal static unsafe GcHandleString* SetGteString(GcHandleString* self, string t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc((object)t);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	/// <summary>
	/// Allocates a second handle to the same string, so each slot owns and frees its own handle.
	/// </summary>
	[SpecialName]
	internal static unsafe GcHandleString* CopyGteHandle(GcHandleString* self, GcHandleString* r)
	{
		IntPtr value = new IntPtr(*(long*)r);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(long*)self = (long)newHandle.ToPointer();
		return self;
	}

	[SecuritySafeCritical]
	internal static unsafe string ReadGteStringValue(GcHandleString* self)
	{
		IntPtr value = new IntPtr(*(long*)self);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Copy rule as CopyGtdHandle, for Parameter slots.
	/// </summary>
	[SpecialName]
	internal static unsafe GcHandleParameter* CopyGtfHandle(GcHandleParameter* self, GcHandleParameter* r)
	{
		IntPtr value = new IntPtr(*(long*)r);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(long*)self = (long)newHandle.ToPointer();
		return self;
	}

	/// <summary>
	/// Checked cast as in FindAllProjectPhasesInfo, without the lookup: null input or a failed evhv
	/// check gives null.
	/// </summary>
	internal static unsafe AllProjectPhasesInfo* CastToAllProjectPhasesInfo2(AObject* pObject, AllProjectPhasesInfo* target)
	{
		if (pObject != null)
		{
			ARuntimeClass* aRuntimeClass = evzd();
			if (evhv(pObject, aRuntimeClass))
			{
				return (AllProjectPhasesInfo*)pObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Allocates a fresh handle for the Definition, overwriting whatever word the slot held.
	/// </summary>
	internal static unsafe DataCellQ* SetGtbDefinition(DataCellQ* self, Autodesk.Revit.DB.Definition t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc((object)t);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	/// <summary>
	/// New handle to r's Definition, owned separately by self.
	/// </summary>
	[SpecialName]
	internal static unsafe DataCellQ* CopyGtbHandle(DataCellQ* self, DataCellQ* r)
	{
		IntPtr value = new IntPtr(*(long*)r);
		GCHandle gCHandle = GCHandle.FromIntPtr(value);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(long*)self = (long)newHandle.ToPointer();
		return self;
	}

	internal static unsafe ARuntimeClass* GetRuntimeClassPhasesInfo()
	{
		return evzd();
	}

	/// <summary>
	/// Maps a managed Document to its native pointer. A null document with NullAllowed writes zero;
	/// with any other option it throws ArgumentNullException naming convParam.ArgName.
	/// </summary>
	internal static unsafe void ConvertDocumentToNative(Autodesk.Revit.DB.Document managedObj, ADocument** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj != null)
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsADocument();
			return;
		}
		// With no conversion parameters there is no option to consult, so the null document is
		// accepted and *nativeObj keeps its previous value.
		if (convParam == null)
		{
			return;
		}
		if (convParam.Option == ManagedToNativeOption.NullAllowed)
		{
			*(long*)nativeObj = 0L;
			return;
		}
		throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIADocumentTypeConverter.h", 81, "APIADocumentTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
	}
}

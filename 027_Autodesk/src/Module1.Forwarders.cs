/*
 * Lets managed code work on native memory laid out as C++ objects, through pointers and fixed byte
 * offsets. Forward and ForwardRef overloads hand back their argument; GCHandle slots and
 * raw-pointer handles keep an 8-byte value at offset zero; small helpers move a cursor and build
 * pointer elements in place; and a family of wrappers share one pattern. Init zeroes the wrapper's
 * first 8 bytes, Count and Clear skip their native calls while that word is zero, and Begin, End
 * and Find fill a result buffer supplied by the caller and return it. DestroyAndFree runs the same
 * teardown as Destroy and frees the object only when bit 0 of flags is set.
 */
using System;
using Native;
using Native.Layouts;

internal partial class Module1
{
/// <summary>
/// Each Forward overload returns its argument unchanged and never reads the memory behind it, so a
/// null pointer comes back as null. The overloads differ only in the pointer type that selects
/// them.
/// </summary>
internal static unsafe NativeFbaPointer* Forward(NativeFbaPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeExvPointer* Forward(NativeExvPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeExwPointer* Forward(NativeExwPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFbhPointer* Forward(NativeFbhPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFbkPointer* Forward(NativeFbkPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFbnPointer* Forward(NativeFbnPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFbqPointer* Forward(NativeFbqPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFbtPointer* Forward(NativeFbtPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFbwPointer* Forward(NativeFbwPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFbzPointer* Forward(NativeFbzPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFccPointer* Forward(NativeFccPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFcfPointer* Forward(NativeFcfPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFciPointer* Forward(NativeFciPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeExxPointer* Forward(NativeExxPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeExyPointer* Forward(NativeExyPointer* _Arg)
{
    return _Arg;
}
/// <summary>
/// The opaque record overloads work the same way: no bytes of the record are touched.
/// </summary>
internal static unsafe OpaqueShortRecord4_12* Forward(OpaqueShortRecord4_12* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueShortRecord4_13* Forward(OpaqueShortRecord4_13* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueShortRecord4_17* Forward(OpaqueShortRecord4_17* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueIntRecord8_16* Forward(OpaqueIntRecord8_16* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueIntRecord8_15* Forward(OpaqueIntRecord8_15* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueLongRecord16_14* Forward(OpaqueLongRecord16_14* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueLongRecord32_11* Forward(OpaqueLongRecord32_11* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueLongRecord24_10* Forward(OpaqueLongRecord24_10* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueIntRecord20_09* Forward(OpaqueIntRecord20_09* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueIntRecord8_08* Forward(OpaqueIntRecord8_08* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueLongRecord16_06* Forward(OpaqueLongRecord16_06* _Arg)
{
    return _Arg;
}
internal static unsafe OpaqueLongRecord16_07* Forward(OpaqueLongRecord16_07* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFdyPointer* Forward(NativeFdyPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFebPointer* Forward(NativeFebPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFeePointer* Forward(NativeFeePointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFehPointer* Forward(NativeFehPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFekPointer* Forward(NativeFekPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFenPointer* Forward(NativeFenPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFeqPointer* Forward(NativeFeqPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEybPointer* Forward(NativeEybPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEycPointer* Forward(NativeEycPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFezPointer* Forward(NativeFezPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFfcPointer* Forward(NativeFfcPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFffPointer* Forward(NativeFffPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFfiPointer* Forward(NativeFfiPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFflPointer* Forward(NativeFflPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFfoPointer* Forward(NativeFfoPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFfrPointer* Forward(NativeFfrPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFfuPointer* Forward(NativeFfuPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFfxPointer* Forward(NativeFfxPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFgaPointer* Forward(NativeFgaPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEydPointer* Forward(NativeEydPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEyePointer* Forward(NativeEyePointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFghPointer* Forward(NativeFghPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFgkPointer* Forward(NativeFgkPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFgnPointer* Forward(NativeFgnPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFgqPointer* Forward(NativeFgqPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFgtPointer* Forward(NativeFgtPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeFgwPointer* Forward(NativeFgwPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEygPointer* Forward(NativeEygPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEyhPointer* Forward(NativeEyhPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEyiPointer* Forward(NativeEyiPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEyjPointer* Forward(NativeEyjPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEykPointer* Forward(NativeEykPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEylPointer* Forward(NativeEylPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEymPointer* Forward(NativeEymPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEynPointer* Forward(NativeEynPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEyoPointer* Forward(NativeEyoPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEypPointer* Forward(NativeEypPointer* _Arg)
{
    return _Arg;
}
internal static unsafe NativeEyrPointer* Forward(NativeEyrPointer* _Arg)
{
    return _Arg;
}
/// <summary>
/// Allocates a normal GCHandle for circuit and stores that handle's value in the first 8 bytes of
/// self, so the managed object stays reachable through the slot. Nothing here frees the handle, and
/// it stays allocated until GCHandle.Free is called on it.
/// </summary>
internal static unsafe NativeHandle2* CreateHandle(NativeHandle2* self, Autodesk.Revit.DB.PlanCircuit circuit)
{
    var handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(circuit);
    *(long*)self = handle.ToInt64();
    return self;
}
/// <summary>
/// Copies a handle slot. It reads the handle value from other, turns it back into a GCHandle, and
/// allocates a second, independent handle to the same target object. Afterwards self and other each
/// own a separate handle, and freeing one leaves the other valid. If other's word is zero, the
/// conversion to GCHandle throws InvalidOperationException before anything is written to self.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe NativeHandle2* CreateHandle(NativeHandle2* self, NativeHandle2* other)
{
    var source = new IntPtr(*(long*)other);
    IntPtr copy;
    var gcHandle = (System.Runtime.InteropServices.GCHandle)source;
    // Allocating a new handle for Target, rather than copying the IntPtr, keeps two slots from
    // sharing one handle that could be freed twice.
    copy = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(gcHandle.Target);
    *(long*)self = copy.ToInt64();
    return self;
}
/// <summary>
/// The first 8 bytes of self hold the address of the current element slot in an array of
/// RbsSystemEdge pointers. That address is returned as is, and nothing is dereferenced.
/// </summary>
internal static unsafe RbsSystemEdge** GetCurrent(NativeCcwPointer* self)
{
    return (RbsSystemEdge**)(*(long*)self);
}
/// <summary>
/// Moves the cursor by one pointer width. For example, a stored address of 0x1000 becomes 0x1008,
/// the next RbsSystemEdge* slot. Nothing here compares the result against an end position.
/// </summary>
internal static unsafe NativeCcwPointer* Advance(NativeCcwPointer* self)
{
    *(long*)self = *(long*)self + 8L;
    return self;
}
internal static unsafe void Construct(NativeDkuAllocator* self, RbsSystemEdge** _Ptr, RbsSystemEdge** _V0)
{
    RbsSystemEdge** slot = (RbsSystemEdge**)@new(8UL, _Ptr);
    // When @new yields null, the copy is skipped and the slot is left unwritten.
    if (slot != null)
    {
        *(long*)slot = *(long*)_V0;
    }
}
/// <summary>
/// Elements are bare pointers, so destroying one runs no code and leaves the pointed-to edge alone.
/// </summary>
internal static unsafe void Destroy(NativeDkuAllocator* self, RbsSystemEdge** _Ptr)
{

}
/// <summary>
/// The ForwardRef overloads behave exactly like Forward and return the same pointer they receive.
/// </summary>
internal static unsafe sbyte* Forward(sbyte* _Arg)
{
    return _Arg;
}
internal static unsafe sbyte* ForwardRef(sbyte* _Arg)
{
    return _Arg;
}
internal static unsafe short* Forward(short* _Arg)
{
    return _Arg;
}
internal static unsafe short* ForwardRef(short* _Arg)
{
    return _Arg;
}
internal static unsafe int* Forward(int* _Arg)
{
    return _Arg;
}
internal static unsafe float* Forward(float* _Arg)
{
    return _Arg;
}
internal static unsafe float* ForwardRef(float* _Arg)
{
    return _Arg;
}
internal static unsafe double* Forward(double* _Arg)
{
    return _Arg;
}
internal static unsafe XYZ* Forward(XYZ* _Arg)
{
    return _Arg;
}
internal static unsafe XYZ* ForwardRef(XYZ* _Arg)
{
    return _Arg;
}
internal static unsafe UV* Forward(UV* _Arg)
{
    return _Arg;
}
internal static unsafe UV* ForwardRef(UV* _Arg)
{
    return _Arg;
}
internal static unsafe GUIDvalue* Forward(GUIDvalue* _Arg)
{
    return _Arg;
}
internal static unsafe GUIDvalue* ForwardRef(GUIDvalue* _Arg)
{
    return _Arg;
}
internal static unsafe ElementId* Forward(ElementId* _Arg)
{
    return _Arg;
}
internal static unsafe ElementId* ForwardRef(ElementId* _Arg)
{
    return _Arg;
}
internal static unsafe AString* Forward(AString* _Arg)
{
    return _Arg;
}
internal static unsafe AString* ForwardRef(AString* _Arg)
{
    return _Arg;
}
internal static unsafe ESEntity* Forward(ESEntity* _Arg)
{
    return _Arg;
}
internal static unsafe ESEntity* ForwardRef(ESEntity* _Arg)
{
    return _Arg;
}
internal static unsafe RbsSystemEdge** Forward(RbsSystemEdge** _Arg)
{
    return _Arg;
}
internal static unsafe void Construct(NativeDksAllocator* _Al, RbsSystemEdge** _Ptr, RbsSystemEdge** _V0)
{
    RbsSystemEdge** slot = (RbsSystemEdge**)@new(8UL, _Ptr);
    if (slot != null)
    {
        *(long*)slot = *(long*)_V0;
    }
}
internal static unsafe void Destroy(NativeDksAllocator* _Al, RbsSystemEdge** _Ptr)
{

}
internal static unsafe void ConstructCopy(NativeDksAllocator* self, RbsSystemEdge** _Ptr, RbsSystemEdge** _Val)
{
    RbsSystemEdge** slot = (RbsSystemEdge**)@new(8UL, _Ptr);
    if (slot != null)
    {
        *(long*)slot = *(long*)_Val;
    }
}
/// <summary>
/// Like Destroy, the copy destroy has an empty body, because the slot holds only a pointer.
/// </summary>
internal static unsafe void DestroyCopy(NativeDksAllocator* self, RbsSystemEdge** _Ptr)
{

}
/// <summary>
/// Always returns a null pointer, so callers get no serializer type from this method.
/// </summary>
internal static unsafe UndefinedSerializerType* GetSerializerType()
{
    return default(UndefinedSerializerType*);
}
/// <summary>
/// Returns whatever ewbd produces, without any check of its own.
/// </summary>
internal static unsafe ARuntimeClass* GetRuntimeClass()
{
    return ewbd();
}
/// <summary>
/// Asks ewxb for the class that matches ADataType.BOOL.
/// </summary>
internal static unsafe ARuntimeClass* GetBoolRuntimeClass()
{
    return ewxb(ADataType.BOOL);
}
/// <summary>
/// The body is empty, so parent is ignored and the iterator keeps no link to a container.
/// </summary>
internal static unsafe void Adopt(_Iterator_base0* self, void* parent)
{

}
/// <summary>
/// The three ReleasePlacement methods have empty bodies. The memory at place is neither touched nor
/// freed, whatever size is passed.
/// </summary>
internal static unsafe void ReleasePlacement1(ulong size, void* place)
{ }
internal static unsafe void ReleasePlacement2(ulong size, void* place)
{

}
/// <summary>
/// Increments the 32-bit count stored in the first 4 bytes and returns self, so calls can chain.
/// Under default unchecked arithmetic, a count of 2147483647 wraps to -2147483648.
/// </summary>
internal static unsafe PrivateReferenceCount* AddReference(PrivateReferenceCount* self)
{
    *(int*)self = *(int*)self + 1;
    return self;
}
internal static unsafe void ReleasePlacement3(ulong size, void* place)
{

}
/// <summary>
/// Runs dlvy on self, viewed as a HandleSlot, and then calls delete only when bit 0 of flags is
/// set. For example, flags 1 or 3 free the object, while 0 or 2 only tear it down. Self is returned
/// in every case, and after a free that address no longer refers to live memory.
/// </summary>
internal static unsafe void* DestroyAndFree(NativeOrchard* self, uint flags)
{
    dlvy((HandleSlot*)self);
    if ((flags & 1) != 0)
    {
        delete(self);
    }
    return self;
}
/// <summary>
/// The cast to HandleSlot* means that NativeOrchard, like NativeGpuWrapper below, must begin with
/// the HandleSlot layout for dlvy to act on the right bytes.
/// </summary>
internal static unsafe void Destroy(NativeOrchard* self)
{
    dlvy((HandleSlot*)self);
}
internal static unsafe void Destroy(NativeGpuWrapper* self)
{
    dlvy((HandleSlot*)self);
}
/// <summary>
/// Has the same shape as the NativeOrchard version, but teardown goes through dlwl on a
/// NativeWrContainer view.
/// </summary>
internal static unsafe void* DestroyAndFree(NativeDlWrapper* self, uint flags)
{
    dlwl((NativeWrContainer*)self);
    if ((flags & 1) != 0)
    {
        delete(self);
    }
    return self;
}
internal static unsafe void Destroy(NativeDlWrapper* self)
{
    dlwl((NativeWrContainer*)self);
}
internal static unsafe void Destroy(NativeBlock117* self)
{
    dlwl((NativeWrContainer*)self);
}
/// <summary>
/// Has the same shape again, with teardown through dlxu on a NativeGoyContainer view, followed by a
/// free only when bit 0 is set.
/// </summary>
internal static unsafe void* DestroyAndFree(NativeQuarry* self, uint flags)
{
    dlxu((NativeGoyContainer*)self);
    if ((flags & 1) != 0)
    {
        delete(self);
    }
    return self;
}
internal static unsafe void Destroy(NativeQuarry* self)
{
    dlxu((NativeGoyContainer*)self);
}
internal static unsafe void Destroy(NativeGpzWrapper* self)
{
    dlxu((NativeGoyContainer*)self);
}
/// <summary>
/// A null argument returns null at once and makes no native call. Otherwise the pointer is read as
/// a ParamElem, passed to evxz, and the result is passed to ObjectFactoryUtils.flhv. The `as` cast
/// yields null, rather than throwing, when the produced object is not an InternalDefinition.
/// </summary>
internal static unsafe Autodesk.Revit.DB.InternalDefinition GetInternalDefinition(ParamElemExternal* pParamExternal)
{
    if (pParamExternal == null)
    {
        return null;
    }
    return ObjectFactoryUtils.flhv(evxz((ParamElem*)pParamExternal)) as Autodesk.Revit.DB.InternalDefinition;
}
/// <summary>
/// Tears down through dlxd and then frees only when bit 0 of flags is set, matching the other
/// DestroyAndFree methods.
/// </summary>
internal static unsafe void* DestroyAndFree(NativeGotWrapper* self, uint flags)
{
    dlxd((NativeGouContainer*)self);
    if ((flags & 1) != 0)
    {
        delete(self);
    }
    return self;
}
internal static unsafe void Destroy(NativeGotWrapper* self)
{
    dlxd((NativeGouContainer*)self);
}
internal static unsafe void Destroy(NativeBlock121* self)
{
    dlxd((NativeGouContainer*)self);
}
/// <summary>
/// A zero first word marks the wrapper as holding no table. Count and Clear test that same word to
/// decide whether to call native code.
/// </summary>
internal static unsafe NativeOrchard* Init(NativeOrchard* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// Begin and End write their iterator into result through dlvo and dlvp, then return result so the
/// call can be used as an expression. Result must point to storage large enough for a
/// HandleSlot.iterator.
/// </summary>
internal static unsafe HandleSlot.iterator* Begin(NativeGpuWrapper* self, HandleSlot.iterator* result)
{
    dlvo((HandleSlot*)self, result);
    return result;
}
internal static unsafe HandleSlot.iterator* End(NativeGpuWrapper* self, HandleSlot.iterator* result)
{
    dlvp((HandleSlot*)self, result);
    return result;
}
/// <summary>
/// BeginEntry and EndEntry fill a SizedBlock16_02 instead of an iterator, through dlvq and dlvr,
/// and return the buffer the caller supplied.
/// </summary>
internal static unsafe SizedBlock16_02* BeginEntry(NativeGpuWrapper* self, SizedBlock16_02* result)
{
    dlvq((HandleSlot*)self, result);
    return result;
}
internal static unsafe SizedBlock16_02* EndEntry(NativeGpuWrapper* self, SizedBlock16_02* result)
{
    dlvr((HandleSlot*)self, result);
    return result;
}
/// <summary>
/// Unlike Count and Clear, this method has no zero-word shortcut: the answer comes entirely from
/// dlvt.
/// </summary>
internal static unsafe bool IsEmpty(NativeGpuWrapper* self)
{
    return dlvt((HandleSlot*)self);
}
/// <summary>
/// Works out how many entries match _Kv. When the first 8 bytes are zero, for example right after
/// Init, the result is 0 for any key and dlyt is never called. Otherwise the table pointer returned
/// by dlyt is passed with the key to dlzd, whose unsigned result is returned.
/// </summary>
internal static unsafe uint Count(NativeGpuWrapper* self, NativeBlock352* _Kv)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    uint result;
    if (hasTable != 0)
    {
        result = dlzd(dlyt((HandleSlot*)self), _Kv);
    }
    else
    {
        result = 0;
    }
    return result;
}
/// <summary>
/// On a wrapper whose first word is zero, this does nothing. Otherwise the table from dlyt is
/// handed to dlze.
/// </summary>
internal static unsafe void Clear(NativeGpuWrapper* self)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        dlze(dlyt((HandleSlot*)self));
    }
}
/// <summary>
/// The lookup result is written into result by dlvx, and the same pointer is returned.
/// </summary>
internal static unsafe HandleSlot.iterator* Find(NativeGpuWrapper* self, HandleSlot.iterator* result, NativeBlock352* _Kv)
{
    dlvx((HandleSlot*)self, result, _Kv);
    return result;
}
internal static unsafe void Destroy(HandleSlot* self)
{
    dlvy(self);
}
/// <summary>
/// Reinterprets the stored 8-byte value as a ParameterValue address. The slot is left unchanged, so
/// ownership stays with the handle.
/// </summary>
internal static unsafe ParameterValue* Get(ParameterValueHandle* self)
{
    return (ParameterValue*)(*(long*)self);
}
internal static unsafe NativeDlWrapper* Init(NativeDlWrapper* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// The NativeBlock117 methods mirror the NativeGpuWrapper set over a NativeWrContainer view: dlwb
/// and dlwc for iterators, dlwd and dlwe for entries, and dlwg for emptiness.
/// </summary>
internal static unsafe NativeWrContainer.iterator* Begin(NativeBlock117* self, NativeWrContainer.iterator* result)
{
    dlwb((NativeWrContainer*)self, result);
    return result;
}
internal static unsafe NativeWrContainer.iterator* End(NativeBlock117* self, NativeWrContainer.iterator* result)
{
    dlwc((NativeWrContainer*)self, result);
    return result;
}
internal static unsafe Block16Record16* BeginEntry(NativeBlock117* self, Block16Record16* result)
{
    dlwd((NativeWrContainer*)self, result);
    return result;
}
internal static unsafe Block16Record16* EndEntry(NativeBlock117* self, Block16Record16* result)
{
    dlwe((NativeWrContainer*)self, result);
    return result;
}
internal static unsafe bool IsEmpty(NativeBlock117* self)
{
    return dlwg((NativeWrContainer*)self);
}
/// <summary>
/// Returns 0 without calling native code when the first word is zero. Otherwise it returns the
/// result of dlzq applied to the table from dlzh and the key.
/// </summary>
internal static unsafe uint Count(NativeBlock117* self, NativeKeyValueB* _Kv)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    uint result;
    if (hasTable != 0)
    {
        result = dlzq(dlzh((NativeWrContainer*)self), _Kv);
    }
    else
    {
        result = 0;
    }
    return result;
}
/// <summary>
/// Skipped entirely when the first word is zero. Otherwise dlzr clears the table that dlzh returns.
/// </summary>
internal static unsafe void Clear(NativeBlock117* self)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        dlzr(dlzh((NativeWrContainer*)self));
    }
}
internal static unsafe NativeWrContainer.iterator* Find(NativeBlock117* self, NativeWrContainer.iterator* result, NativeKeyValueB* _Kv)
{
    dlwk((NativeWrContainer*)self, result, _Kv);
    return result;
}
internal static unsafe void Destroy(NativeWrContainer* self)
{
    dlwl(self);
}
/// <summary>
/// Casting the mutable iterator to a const_iterator lets one comparison, dlwp, serve both kinds.
/// This relies on the two iterator types sharing a layout. The IsNotEqual overloads simply negate
/// the same test.
/// </summary>
internal static unsafe bool IsEqual(NativeGpbContainer.iterator* self, NativeGpbContainer.const_iterator* _X)
{
    return dlwp((NativeGpbContainer.const_iterator*)self, _X);
}
internal static unsafe bool IsNotEqual(NativeGpbContainer.iterator* self, NativeGpbContainer.const_iterator* _X)
{
    return !dlwp((NativeGpbContainer.const_iterator*)self, _X);
}
internal static unsafe bool IsNotEqual(NativeGpbContainer.const_iterator* self, NativeGpbContainer.const_iterator* _X)
{
    return !dlwp(self, _X);
}
internal static unsafe NativeGotWrapper* Init(NativeGotWrapper* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// The NativeBlock121 methods follow the same pattern through the dlwt to dlxc functions, with dlzy
/// supplying the table for Count and Clear.
/// </summary>
internal static unsafe NativeGouContainer.iterator* Begin(NativeBlock121* self, NativeGouContainer.iterator* result)
{
    dlwt((NativeGouContainer*)self, result);
    return result;
}
internal static unsafe NativeGouContainer.iterator* End(NativeBlock121* self, NativeGouContainer.iterator* result)
{
    dlwu((NativeGouContainer*)self, result);
    return result;
}
internal static unsafe Block16Record20* BeginEntry(NativeBlock121* self, Block16Record20* result)
{
    dlwv((NativeGouContainer*)self, result);
    return result;
}
internal static unsafe Block16Record20* EndEntry(NativeBlock121* self, Block16Record20* result)
{
    dlww((NativeGouContainer*)self, result);
    return result;
}
internal static unsafe bool IsEmpty(NativeBlock121* self)
{
    return dlwy((NativeGouContainer*)self);
}
/// <summary>
/// The zero first word yields 0. Otherwise dmah counts matches for _Kv in the table from dlzy.
/// </summary>
internal static unsafe uint Count(NativeBlock121* self, NativeKeyValueC* _Kv)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    uint result;
    if (hasTable != 0)
    {
        result = dmah(dlzy((NativeGouContainer*)self), _Kv);
    }
    else
    {
        result = 0;
    }
    return result;
}
internal static unsafe void Clear(NativeBlock121* self)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        dmai(dlzy((NativeGouContainer*)self));
    }
}
internal static unsafe NativeGouContainer.iterator* Find(NativeBlock121* self, NativeGouContainer.iterator* result, NativeKeyValueC* _Kv)
{
    dlxc((NativeGouContainer*)self, result, _Kv);
    return result;
}
internal static unsafe void Destroy(NativeGouContainer* self)
{
    dlxd(self);
}
/// <summary>
/// Equality for these iterators is decided by dlxg, with a mutable iterator read through its const
/// view.
/// </summary>
internal static unsafe bool IsEqual(NativeGpdContainer.iterator* self, NativeGpdContainer.const_iterator* _X)
{
    return dlxg((NativeGpdContainer.const_iterator*)self, _X);
}
internal static unsafe bool IsNotEqual(NativeGpdContainer.iterator* self, NativeGpdContainer.const_iterator* _X)
{
    return !dlxg((NativeGpdContainer.const_iterator*)self, _X);
}
internal static unsafe bool IsNotEqual(NativeGpdContainer.const_iterator* self, NativeGpdContainer.const_iterator* _X)
{
    return !dlxg(self, _X);
}
/// <summary>
/// Zero marks an empty handle, with no ParamDef attached.
/// </summary>
internal static unsafe NativeParamDefHandle* Init(NativeParamDefHandle* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// Reads the stored address, zeroes the slot, and returns the old value, so the caller takes over
/// the ParamDef. For example, a slot holding address A returns A and then holds 0, and a second
/// Release returns null.
/// </summary>
internal static unsafe ParamDef* Release(NativeParamDefHandle* self)
{
    var definition = (ParamDef*)(*(long*)self);
    *(long*)self = 0L;
    return definition;
}
/// <summary>
/// Unlike Release, this only reads the address and leaves ownership with the handle.
/// </summary>
internal static unsafe ParamDef* Get(NativeParamDefHandle* self)
{
    return (ParamDef*)(*(long*)self);
}
internal static unsafe NativeQuarry* Init(NativeQuarry* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// The NativeGpzWrapper methods repeat the wrapper pattern over a NativeGoyContainer view, using
/// dlxk through dlxt, with dmap supplying the table.
/// </summary>
internal static unsafe NativeGoyContainer.iterator* Begin(NativeGpzWrapper* self, NativeGoyContainer.iterator* result)
{
    dlxk((NativeGoyContainer*)self, result);
    return result;
}
internal static unsafe NativeGoyContainer.iterator* End(NativeGpzWrapper* self, NativeGoyContainer.iterator* result)
{
    dlxl((NativeGoyContainer*)self, result);
    return result;
}
internal static unsafe Block16Record25* BeginEntry(NativeGpzWrapper* self, Block16Record25* result)
{
    dlxm((NativeGoyContainer*)self, result);
    return result;
}
internal static unsafe Block16Record25* EndEntry(NativeGpzWrapper* self, Block16Record25* result)
{
    dlxn((NativeGoyContainer*)self, result);
    return result;
}
internal static unsafe bool IsEmpty(NativeGpzWrapper* self)
{
    return dlxp((NativeGoyContainer*)self);
}
/// <summary>
/// A zero first word returns 0. Otherwise dmaz counts matches for _Kv in the table from dmap.
/// </summary>
internal static unsafe uint Count(NativeGpzWrapper* self, NativeKeyValueD* _Kv)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    uint result;
    if (hasTable != 0)
    {
        result = dmaz(dmap((NativeGoyContainer*)self), _Kv);
    }
    else
    {
        result = 0;
    }
    return result;
}
internal static unsafe void Clear(NativeGpzWrapper* self)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        dmba(dmap((NativeGoyContainer*)self));
    }
}
internal static unsafe NativeGoyContainer.iterator* Find(NativeGpzWrapper* self, NativeGoyContainer.iterator* result, NativeKeyValueD* _Kv)
{
    dlxt((NativeGoyContainer*)self, result, _Kv);
    return result;
}
internal static unsafe void Destroy(NativeGoyContainer* self)
{
    dlxu(self);
}
/// <summary>
/// Both iterator kinds are compared through dlxx, with the mutable one viewed as const.
/// </summary>
internal static unsafe bool IsEqual(NativeGphContainer.iterator* self, NativeGphContainer.const_iterator* _X)
{
    return dlxx((NativeGphContainer.const_iterator*)self, _X);
}
internal static unsafe bool IsNotEqual(NativeGphContainer.iterator* self, NativeGphContainer.const_iterator* _X)
{
    return !dlxx((NativeGphContainer.const_iterator*)self, _X);
}
internal static unsafe bool IsNotEqual(NativeGphContainer.const_iterator* self, NativeGphContainer.const_iterator* _X)
{
    return !dlxx(self, _X);
}
/// <summary>
/// Begin and End fill result through dlya and dlyb, then return that same buffer.
/// </summary>
internal static unsafe NativeGqpContainer.iterator* Begin(NativeGqoWrapper* self, NativeGqpContainer.iterator* result)
{
    dlya((NativeGqpContainer*)self, result);
    return result;
}
internal static unsafe NativeGqpContainer.iterator* End(NativeGqoWrapper* self, NativeGqpContainer.iterator* result)
{
    dlyb((NativeGqpContainer*)self, result);
    return result;
}
internal static unsafe NativeGqrContainer.const_iterator* Begin(NativeGqqWrapper* self, NativeGqrContainer.const_iterator* result)
{
    dlyd((NativeGqrContainer*)self, result);
    return result;
}
internal static unsafe NativeAolContainer.const_iterator* Begin(NativeAidWrapper* self, NativeAolContainer.const_iterator* result)
{
    dlyg((NativeAolContainer*)self, result);
    return result;
}
internal static unsafe bool IsNotEqual(NativeAfhContainer.const_iterator* self, NativeAfhContainer.const_iterator* _X)
{
    return !dlyj(self, _X);
}
internal static unsafe bool IsNotEqual(NativeGqtContainer.const_iterator* self, NativeGqtContainer.const_iterator* _X)
{
    return !dlyk(self, _X);
}
/// <summary>
/// Advances in place through dlym, as a prefix increment would, and returns self for chaining.
/// </summary>
internal static unsafe NativeGqvContainer.iterator* Increment(NativeGqvContainer.iterator* self)
{
    dlym((NativeGqvContainer.const_iterator*)self);
    return self;
}
/// <summary>
/// The inequality test negates dmcb, applied to the iterator's const view.
/// </summary>
internal static unsafe bool IsNotEqual(NativeGqvContainer.iterator* self, NativeGqvContainer.const_iterator* _X)
{
    return !dmcb((NativeGqvContainer.const_iterator*)self, _X);
}
internal static unsafe bool IsEqual(NativeGpfContainer.iterator* self, NativeGpfContainer.const_iterator* _X)
{
    return dlyo((NativeGpfContainer.const_iterator*)self, _X);
}
internal static unsafe bool IsNotEqual(NativeGpfContainer.iterator* self, NativeGpfContainer.const_iterator* _X)
{
    return !dlyo((NativeGpfContainer.const_iterator*)self, _X);
}
internal static unsafe bool IsNotEqual(NativeGpfContainer.const_iterator* self, NativeGpfContainer.const_iterator* _X)
{
    return !dlyo(self, _X);
}
/// <summary>
/// Same zeroing as the other Init methods, so Count and Clear on this wrapper start out as no-ops.
/// </summary>
internal static unsafe NativeGpuWrapper* Init(NativeGpuWrapper* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// Works directly on the HandleSlot. With a zero first word it returns 0 early, and otherwise it
/// returns dlzd's count for _X in dlyt's table.
/// </summary>
internal static unsafe uint Count(HandleSlot* self, NativeBlock352* _X)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        return dlzd(dlyt(self), _X);
    }
    return 0;
}
/// <summary>
/// Calls dlze only when the slot's first word is non-zero.
/// </summary>
internal static unsafe void Clear(HandleSlot* self)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        dlze(dlyt(self));
    }
}
/// <summary>
/// Returns the same address as Get for this handle type.
/// </summary>
internal static unsafe ParameterValue* GetPointer(ParameterValueHandle* self)
{
    return (ParameterValue*)(*(long*)self);
}
internal static unsafe NativeBlock117* Init(NativeBlock117* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// Uses the same zero-word test as the wrapper overloads, but on the container itself: dlzq counts
/// matches in dlzh's table.
/// </summary>
internal static unsafe uint Count(NativeWrContainer* self, NativeKeyValueB* _X)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        return dlzq(dlzh(self), _X);
    }
    return 0;
}
internal static unsafe void Clear(NativeWrContainer* self)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        dlzr(dlzh(self));
    }
}
/// <summary>
/// Increment and Decrement move the iterator in place, through dlzv and dlzu on its const view, and
/// return self.
/// </summary>
internal static unsafe NativeGpbContainer.iterator* Increment(NativeGpbContainer.iterator* self)
{
    dlzv((NativeGpbContainer.const_iterator*)self);
    return self;
}
internal static unsafe NativeGpbContainer.iterator* Decrement(NativeGpbContainer.iterator* self)
{
    dlzu((NativeGpbContainer.const_iterator*)self);
    return self;
}
internal static unsafe NativeBlock121* Init(NativeBlock121* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// The zero word gives 0. Otherwise dmah counts in dlzy's table.
/// </summary>
internal static unsafe uint Count(NativeGouContainer* self, NativeKeyValueC* _X)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        return dmah(dlzy(self), _X);
    }
    return 0;
}
internal static unsafe void Clear(NativeGouContainer* self)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        dmai(dlzy(self));
    }
}
/// <summary>
/// Steps forward with dmam and backward with dmal, then returns the same iterator.
/// </summary>
internal static unsafe NativeGpdContainer.iterator* Increment(NativeGpdContainer.iterator* self)
{
    dmam((NativeGpdContainer.const_iterator*)self);
    return self;
}
internal static unsafe NativeGpdContainer.iterator* Decrement(NativeGpdContainer.iterator* self)
{
    dmal((NativeGpdContainer.const_iterator*)self);
    return self;
}
/// <summary>
/// Reads the ParamDef address without clearing it, unlike Release.
/// </summary>
internal static unsafe ParamDef* GetPointer(NativeParamDefHandle* self)
{
    return (ParamDef*)(*(long*)self);
}
internal static unsafe NativeGpzWrapper* Init(NativeGpzWrapper* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// The zero word gives 0. Otherwise dmaz counts in dmap's table, and Clear below calls dmba only
/// under the same condition.
/// </summary>
internal static unsafe uint Count(NativeGoyContainer* self, NativeKeyValueD* _X)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        return dmaz(dmap(self), _X);
    }
    return 0;
}
internal static unsafe void Clear(NativeGoyContainer* self)
{
    int hasTable;
    if (*(long*)self == 0L)
    {
        hasTable = 0;
    }
    else
    {
        hasTable = 1;
    }
    if (hasTable != 0)
    {
        dmba(dmap(self));
    }
}
/// <summary>
/// Steps forward through dmbe and backward through dmbd, in place.
/// </summary>
internal static unsafe NativeGphContainer.iterator* Increment(NativeGphContainer.iterator* self)
{
    dmbe((NativeGphContainer.const_iterator*)self);
    return self;
}
internal static unsafe NativeGphContainer.iterator* Decrement(NativeGphContainer.iterator* self)
{
    dmbd((NativeGphContainer.const_iterator*)self);
    return self;
}
/// <summary>
/// These const iterators advance in place through dmbx and dmbz respectively, and return self.
/// </summary>
internal static unsafe NativeAfhContainer.const_iterator* Increment(NativeAfhContainer.const_iterator* self)
{
    dmbx(self);
    return self;
}
internal static unsafe NativeGqtContainer.const_iterator* Increment(NativeGqtContainer.const_iterator* self)
{
    dmbz(self);
    return self;
}
}

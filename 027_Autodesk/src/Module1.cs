using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security;
using Std70 = Native.Std70;
using AppInfoType = global::Autodesk.Revit.DB.AppInfoType;

internal partial class Module1
{
    /// <summary>
    /// Reads the first 8 bytes of self as a pointer.
    /// </summary>
    internal static unsafe alr* LoadRawPointer(acu* self)
    {
        return *(alr**)self;
    }

    internal static unsafe Std70.acv* StorePointer(Std70.acv* self, alr* _Ptr)
    {
        *(alr**)self = _Ptr;
        return self;
    }

    /// <summary>
    /// Only the first 8 bytes are copied. The stored address is the whole state these helpers read.
    /// </summary>
    internal static unsafe Std70.acv* AssignIterator(Std70.acv* self, Std70.acv* _Iter)
    {
        *(long*)self = *(long*)_Iter;
        return self;
    }

    /// <summary>
    /// Moves the stored address back by 16 bytes, one element of that size; for example, 0x1040
    /// becomes 0x1030. Nothing checks the start of the range, so this must not be called at the
    /// first element.
    /// </summary>
    internal static unsafe Std70.acv* StepBackIterator(Std70.acv* self)
    {
        *(long*)self = *(long*)self - 16L;
        return self;
    }

    /// <summary>
    /// The cursor takes the iterator's stored address, so both end up at the same position and step
    /// back by the same 16 bytes.
    /// </summary>
    internal static unsafe Layouts.acw* InitFromIterator(Layouts.acw* self, Std70.acv* _Right)
    {
        *(long*)self = *(long*)_Right;
        return self;
    }

    internal static unsafe Layouts.acw* StepBackCursor(Layouts.acw* self)
    {
        *(long*)self = *(long*)self - 16L;
        return self;
    }

    internal static unsafe alt* ReadNodePointer(NativeVertexArray* self)
    {
        return *(alt**)self;
    }

    internal static unsafe Std70.acz* StoreNodePointer(Std70.acz* self, alt* _Ptr)
    {
        *(alt**)self = _Ptr;
        return self;
    }

    internal static unsafe Std70.acz* AssignNodeIterator(Std70.acz* self, Std70.acz* _Iter)
    {
        *(long*)self = *(long*)_Iter;
        return self;
    }

    internal static unsafe Std70.acz* StepBackNodeIterator(Std70.acz* self)
    {
        *(long*)self = *(long*)self - 16L;
        return self;
    }

    internal static unsafe Layouts.NativeIterator* InitFromNodeIterator(Layouts.NativeIterator* self, Std70.acz* _Right)
    {
        *(long*)self = *(long*)_Right;
        return self;
    }

    internal static unsafe Layouts.NativeIterator* StepBackNodeCursor(Layouts.NativeIterator* self)
    {
        *(long*)self = *(long*)self - 16L;
        return self;
    }

    /// <summary>
    /// A zero stored value means nothing is held, and both calls are skipped, so releasing an empty
    /// holder does nothing. Otherwise crsw receives self and its result is passed to crsy.
    /// </summary>
    internal static unsafe void ReleaseHeldBuffer(Layouts.apf* self)
    {
        if (*(long*)self != 0L)
        {
            crsy(crsw(self));
        }
    }

    internal static unsafe RenderingAsset** ReadAssetPointer(ant* self)
    {
        return *(RenderingAsset***)self;
    }

    /// <summary>
    /// Clears only the first 8 bytes. Zero is what the Has... checks treat as empty.
    /// </summary>
    internal static unsafe Native.NativeBlock058* ResetToNull(Native.NativeBlock058* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe Native.Layouts.adz.iterator* ViewIterator(Native.Layouts.adz.iterator* self)
    {
        return self;
    }

    internal static unsafe Native.apw* AllocatorSelfA(Native.apw* self)
    {
        return self;
    }

    internal static unsafe void NoOpDeallocateA(Native.apw* self)
    {
    }

    /// <summary>
    /// n is passed unchanged as evcm's second argument, and self is not read, so every instance
    /// behaves the same.
    /// </summary>
    internal static unsafe sbyte* AllocateBytesA(Native.apw* self, uint n)
    {
        return (sbyte*)evcm(1u, n, 0L);
    }

    internal static unsafe Native.apx* AllocatorSelfB(Native.apx* self)
    {
        return self;
    }

    internal static unsafe void NoOpDeallocateB(Native.apx* self)
    {
    }

    internal static unsafe sbyte* AllocateBytesB(Native.apx* self, uint n)
    {
        return (sbyte*)evcm(1u, n, 0L);
    }

    internal static unsafe Native.apy* AllocatorSelfC(Native.apy* self)
    {
        return self;
    }

    internal static unsafe void NoOpDeallocateC(Native.apy* self)
    {
    }

    internal static unsafe sbyte* AllocateBytesC(Native.apy* self, uint n)
    {
        return (sbyte*)evcm(1u, n, 0L);
    }

    internal static unsafe Native.apz* AllocatorSelfD(Native.apz* self)
    {
        return self;
    }

    internal static unsafe void NoOpDeallocateD(Native.apz* self)
    {
    }

    internal static unsafe sbyte* AllocateBytesD(Native.apz* self, uint n)
    {
        return (sbyte*)evcm(1u, n, 0L);
    }

    internal static unsafe void NoOpReleaseBlockA(ulong count, void* buffer)
    {
    }

    internal static unsafe void NoOpReleaseBlockB(ulong count, void* buffer)
    {
    }

    internal static unsafe void NoOpReleaseBlockC(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// The link is always released first, while the object can still be read. Bit 0 of flags then
    /// decides whether the object's own storage is deleted; the other bits are ignored. The
    /// original address is returned even when it was deleted, so callers must not dereference it in
    /// that case.
    /// </summary>
    internal static unsafe void* DestroyProxyLinkA(NativeStruct10* self, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// Same release-then-optional-delete sequence as DestroyProxyLinkA.
    /// </summary>
    internal static unsafe void* DestroyProxyLinkB(NativeStruct08* self, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void* DestroyProxyLinkC(NativeBlock078* self, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void* DestroyProxyLinkD(NativeBlock055* self, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void* DestroyProxyLinkE(NativeStruct48* self, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void* DestroyProxyLinkF(NativeStruct47* self, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void* DestroyProxyLinkG(NativeBlock050* self, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void* DestroyProxyLinkH(NativeBlock039* self, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// The loop pointer sits in the first 8 bytes of the holder. A null loop skips both calls, so
    /// an empty holder can still be destroyed. evkz runs on the loop before evfb receives the same
    /// address. Bit 0 of flags then decides whether the holder itself is deleted.
    /// </summary>
    internal static unsafe void* DestroyCurveLoopHolder(CurveLoopHandle* self, uint flags)
    {
        CurveLoop* curveLoop = *(CurveLoop**)self;
        if (curveLoop != null)
        {
            evkz(curveLoop);
            evfb((void*)curveLoop);
        }
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void ReleaseProxyLinkA(NativeStruct10* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void ReleaseProxyLinkB(NativeStruct08* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void ReleaseProxyLinkC(NativeBlock078* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void ReleaseProxyLinkD(NativeBlock055* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void ReleaseProxyLinkE(NativeStruct48* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void ReleaseProxyLinkF(NativeStruct47* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void ReleaseProxyLinkG(NativeBlock050* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void ReleaseProxyLinkH(NativeBlock039* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe global::Layouts.ha* ResetHandleToNull(global::Layouts.ha* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe global::Layouts.ajo* ResetOptionalToNull(global::Layouts.ajo* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Non-zero first 8 bytes means a value is held. ResetOptionalToNull writes the zero this
    /// checks for.
    /// </summary>
    internal static unsafe bool HasOptionalValue(global::Layouts.ajo* self)
    {
        return *(long*)self != 0L;
    }

    /// <summary>
    /// evbr receives both addresses, and self is returned so calls can be chained.
    /// </summary>
    internal static unsafe NativeTarnHandle* AssignTreeNodeA(NativeTarnHandle* self, NativeTarnHandle* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    internal static unsafe void ReleaseTreeNodeA(NativeTarnHandle* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe NativeHollowHandle* AssignTreeNodeB(NativeHollowHandle* self, NativeHollowHandle* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    internal static unsafe void ReleaseTreeNodeB(NativeHollowHandle* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe NativeHearthHandle* AssignTreeNodeC(NativeHearthHandle* self, NativeHearthHandle* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    internal static unsafe void ReleaseTreeNodeC(NativeHearthHandle* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe NativeUrchinHandle* AssignTreeNodeD(NativeUrchinHandle* self, NativeUrchinHandle* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    internal static unsafe void ReleaseTreeNodeD(NativeUrchinHandle* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe Layouts.akv* ResetPointerToNull(Layouts.akv* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe bool HasPointerValue(Layouts.akv* self)
    {
        return *(long*)self != 0L;
    }

    /// <summary>
    /// other is never read. Assignment leaves self as it was and returns it.
    /// </summary>
    internal static unsafe Native.apd* AssignAllocatorSelf(Native.apd* self, Native.apd* other)
    {
        return self;
    }

    internal static unsafe alr* ReadIteratorPointer(Std70.acv* self)
    {
        return *(alr**)self;
    }

    internal static unsafe global::Layouts.als* InitFromIteratorB(global::Layouts.als* self, Std70.acv* _Right)
    {
        *(long*)self = *(long*)_Right;
        return self;
    }

    internal static unsafe global::Layouts.als* StepBackCursorB(global::Layouts.als* self)
    {
        *(long*)self = *(long*)self - 16L;
        return self;
    }

    internal static unsafe alt* ReadNodeIteratorPointer(Std70.acz* self)
    {
        return *(alt**)self;
    }

    internal static unsafe global::Layouts.alu* InitFromNodeIteratorB(global::Layouts.alu* self, Std70.acz* _Right)
    {
        *(long*)self = *(long*)_Right;
        return self;
    }

    internal static unsafe global::Layouts.alu* StepBackNodeCursorB(global::Layouts.alu* self)
    {
        *(long*)self = *(long*)self - 16L;
        return self;
    }

    /// <summary>
    /// Non-zero first 8 bytes is the same test ReleaseHeldBuffer uses before it calls anything.
    /// </summary>
    internal static unsafe bool HasHeldBuffer(Layouts.apf* self)
    {
        return *(long*)self != 0L;
    }

    internal static unsafe global::Layouts.adz* ResetIteratorToNull(global::Layouts.adz* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe bool HasIteratorTarget(global::Layouts.adz* self)
    {
        return *(long*)self != 0L;
    }

    internal static unsafe Native.Layouts.aed.iterator* ViewIteratorB(Native.Layouts.aed.iterator* self)
    {
        return self;
    }

    /// <summary>
    /// Only p reaches evcl; self and size are not read.
    /// </summary>
    internal static unsafe void FreeBlockA(Native.apw* self, void* p, uint size)
    {
        evcl(p);
    }

    internal static unsafe void FreeBlockB(Native.apx* self, void* p, uint size)
    {
        evcl(p);
    }

    internal static unsafe void FreeBlockC(Native.apy* self, void* p, uint size)
    {
        evcl(p);
    }

    internal static unsafe void FreeBlockD(Native.apz* self, void* p, uint size)
    {
        evcl(p);
    }

    internal static unsafe Native.pf* AllocatorSelfE(Native.pf* self)
    {
        return self;
    }

    internal static unsafe void NoOpDeallocateE(Native.pf* self)
    {
    }

    internal static unsafe void FreeBlockE(Native.pf* self, void* p, uint size)
    {
        evcl(p);
    }

    internal static unsafe Native.aro* AllocatorSelfF(Native.aro* self)
    {
        return self;
    }

    internal static unsafe void NoOpDeallocateF(Native.aro* self)
    {
    }

    internal static unsafe void FreeBlockF(Native.aro* self, void* p, uint size)
    {
        evcl(p);
    }

    internal static unsafe Native.arz* AllocatorSelfG(Native.arz* self)
    {
        return self;
    }

    internal static unsafe void NoOpDeallocateG(Native.arz* self)
    {
    }

    internal static unsafe void FreeBlockG(Native.arz* self, void* p, uint size)
    {
        evcl(p);
    }

    /// <summary>
    /// Compares only the first int of each ElementId. The comparison is strict: equal values give
    /// false in both directions, so equal ids count as equivalent when ordering.
    /// </summary>
    internal static unsafe bool IsElementIdLess(Layouts.qj* self, ElementId* _Left, ElementId* _Right)
    {
        return *(int*)_Left < *(int*)_Right;
    }

    /// <summary>
    /// Single-argument form: evbr receives only self.
    /// </summary>
    internal static unsafe NativeBlock037* AssignTreeNodeE(NativeBlock037* self)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self);
        return self;
    }

    internal static unsafe void ReleaseTreeNodeE(NativeBlock037* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe Native.Layouts.dz.iterator* ClearConstIteratorA(Native.Layouts.dz.iterator* self)
    {
        cryh((global::Layouts.dz.const_iterator*)self);
        return self;
    }

    /// <summary>
    /// Strict less-than, so equal ints are never less than each other in either direction.
    /// </summary>
    internal static unsafe bool IsIntLess(Layouts.ati* self, int* _Left, int* _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe NativeAcorn* AssignTreeNodeF(NativeAcorn* self)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self);
        return self;
    }

    internal static unsafe void ReleaseTreeNodeF(NativeAcorn* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    /// <summary>
    /// Reinterprets a node address as the address of its first field, typed as a node pointer.
    /// Dereferencing the result reads the node's first 8 bytes.
    /// </summary>
    internal static unsafe global::Layouts.aeh._Node** NodePointerViewA(global::Layouts.aeh._Node* _P)
    {
        return (global::Layouts.aeh._Node**)_P;
    }

    internal static unsafe bool IsSameIteratorA(global::Layouts.aeh.iterator* self, global::Layouts.aeh.const_iterator* _X)
    {
        return cric((global::Layouts.aeh.const_iterator*)self, _X);
    }

    internal static unsafe global::Layouts.aej._Node** NodePointerViewB(global::Layouts.aej._Node* _P)
    {
        return (global::Layouts.aej._Node**)_P;
    }

    internal static unsafe bool IsSameIteratorB(global::Layouts.aej.iterator* self, global::Layouts.aej.const_iterator* _X)
    {
        return crif((global::Layouts.aej.const_iterator*)self, _X);
    }

    internal static unsafe global::Layouts.ael._Node** NodePointerViewC(global::Layouts.ael._Node* _P)
    {
        return (global::Layouts.ael._Node**)_P;
    }

    internal static unsafe bool IsSameIteratorC(global::Layouts.ael.iterator* self, global::Layouts.ael.const_iterator* _X)
    {
        return crii((global::Layouts.ael.const_iterator*)self, _X);
    }

    internal static unsafe global::Layouts.aen._Node** NodePointerViewD(global::Layouts.aen._Node* _P)
    {
        return (global::Layouts.aen._Node**)_P;
    }

    internal static unsafe bool IsSameIteratorD(global::Layouts.aen.iterator* self, global::Layouts.aen.const_iterator* _X)
    {
        return cril((global::Layouts.aen.const_iterator*)self, _X);
    }

    internal static unsafe global::Layouts.aep._Node** NodePointerViewE(global::Layouts.aep._Node* _P)
    {
        return (global::Layouts.aep._Node**)_P;
    }

    internal static unsafe PewterKeel* AssignTreeNodeG(PewterKeel* self)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self);
        return self;
    }

    internal static unsafe void ReleaseTreeNodeG(PewterKeel* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe NativeZephyr* AssignTreeNodeH(NativeZephyr* self)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self);
        return self;
    }

    internal static unsafe void ReleaseTreeNodeH(NativeZephyr* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe global::Layouts.aed._Node** NodePointerViewF(global::Layouts.aed._Node* _P)
    {
        return (global::Layouts.aed._Node**)_P;
    }

    internal static unsafe void InsertValueA(Layouts.aed* self, Layouts.aii* _P)
    {
        csim(_P);
    }

    internal static unsafe Native.Layouts.aed.iterator* ClearConstIteratorB(Native.Layouts.aed.iterator* self)
    {
        csbh((global::Layouts.aed.const_iterator*)self);
        return self;
    }

    internal static unsafe global::Layouts.aed.const_iterator* ViewConstIteratorA(global::Layouts.aed.const_iterator* self)
    {
        return self;
    }

    /// <summary>
    /// Returns x unchanged; self is not read.
    /// </summary>
    internal static unsafe ElementId* ReturnElementIdRef(Layouts.sc* self, ElementId* x)
    {
        return x;
    }

    internal static unsafe sbyte* AllocateBytesE(Native.pf* self, uint n)
    {
        return (sbyte*)evcm(1u, n, 0L);
    }

    internal static unsafe sbyte* AllocateBytesF(Native.aro* self, uint n)
    {
        return (sbyte*)evcm(1u, n, 0L);
    }

    /// <summary>
    /// Reinterprets x as a pointer to its first 4 bytes, read as an int.
    /// </summary>
    internal static unsafe int* ReturnIntPointer(Layouts.awo* self, Layouts.aii* x)
    {
        return (int*)x;
    }

    internal static unsafe sbyte* AllocateBytesG(Native.arz* self, uint n)
    {
        return (sbyte*)evcm(1u, n, 0L);
    }

    internal static unsafe Native.awp* AllocatorSelfH(Native.awp* self)
    {
        return self;
    }

    internal static unsafe void NoOpDeallocateH(Native.awp* self)
    {
    }

    internal static unsafe sbyte* AllocateBytesH(Native.awp* self, uint n)
    {
        return (sbyte*)evcm(1u, n, 0L);
    }

    internal static unsafe global::Layouts.aef._Node** NodePointerViewG(global::Layouts.aef._Node* _P)
    {
        return (global::Layouts.aef._Node**)_P;
    }

    internal static unsafe void ReleaseTreeNodeI(NativeIsland* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe Native.Layouts.aef.iterator* ClearConstIteratorC(Native.Layouts.aef.iterator* self)
    {
        cscd((global::Layouts.aef.const_iterator*)self);
        return self;
    }

    internal static unsafe bool IsSameIteratorE(Native.Layouts.aef.iterator* self, global::Layouts.aef.const_iterator* _X)
    {
        return cscc((global::Layouts.aef.const_iterator*)self, _X);
    }

    internal static unsafe bool IsNotSameIteratorE(Native.Layouts.aef.iterator* self, global::Layouts.aef.const_iterator* _X)
    {
        return !cscc((global::Layouts.aef.const_iterator*)self, _X);
    }

    /// <summary>
    /// Constructs an IndexPlusElementId in place at _P from _V. Nothing is allocated here; the 8
    /// passed to new is the object size. constructed turns true only after evep returns, so if evep
    /// throws, the finally block runs the matching placement delete for the same address. A null
    /// target skips construction but still counts as done.
    /// </summary>
    internal static unsafe void InsertIndexPlusElementId(Layouts.aeh* self, IndexPlusElementId* _P, IndexPlusElementId* _V)
    {
        IndexPlusElementId* target = (IndexPlusElementId*)@new(8ul, (void*)_P);
        bool constructed = false;
        try
        {
            if (target != null)
            {
                evep(target, _V);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_P);
            }
        }
    }

    /// <summary>
    /// Always the negation of IsSameIteratorA, so the two never disagree.
    /// </summary>
    internal static unsafe bool IsNotSameIteratorA(global::Layouts.aeh.iterator* self, global::Layouts.aeh.const_iterator* _X)
    {
        return !cric((global::Layouts.aeh.const_iterator*)self, _X);
    }

    /// <summary>
    /// Same in-place construction as InsertIndexPlusElementId, building an 8-byte
    /// ElementIdPlusIndex with eves.
    /// </summary>
    internal static unsafe void InsertElementIdPlusIndex(Layouts.aej* self, ElementIdPlusIndex* _P, ElementIdPlusIndex* _V)
    {
        ElementIdPlusIndex* target = (ElementIdPlusIndex*)@new(8ul, (void*)_P);
        bool constructed = false;
        try
        {
            if (target != null)
            {
                eves(target, _V);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_P);
            }
        }
    }

    internal static unsafe bool IsNotSameIteratorB(global::Layouts.aej.iterator* self, global::Layouts.aej.const_iterator* _X)
    {
        return !crif((global::Layouts.aej.const_iterator*)self, _X);
    }

    /// <summary>
    /// In-place construction of a 48-byte PickPlusIndex with evev. The try/finally pairs a failed
    /// construction with the matching placement delete.
    /// </summary>
    internal static unsafe void InsertPickPlusIndex(Layouts.ael* self, PickPlusIndex* _P, PickPlusIndex* _V)
    {
        PickPlusIndex* target = (PickPlusIndex*)@new(48ul, (void*)_P);
        bool constructed = false;
        try
        {
            if (target != null)
            {
                evev(target, _V);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_P);
            }
        }
    }

    internal static unsafe bool IsNotSameIteratorC(global::Layouts.ael.iterator* self, global::Layouts.ael.const_iterator* _X)
    {
        return !crii((global::Layouts.ael.const_iterator*)self, _X);
    }

    /// <summary>
    /// In-place construction of a 48-byte IndexPlusPick with evey, with the same failure handling
    /// as the other insert helpers.
    /// </summary>
    internal static unsafe void InsertIndexPlusPick(Layouts.aen* self, IndexPlusPick* _P, IndexPlusPick* _V)
    {
        IndexPlusPick* target = (IndexPlusPick*)@new(48ul, (void*)_P);
        bool constructed = false;
        try
        {
            if (target != null)
            {
                evey(target, _V);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_P);
            }
        }
    }

    internal static unsafe bool IsNotSameIteratorD(global::Layouts.aen.iterator* self, global::Layouts.aen.const_iterator* _X)
    {
        return !cril((global::Layouts.aen.const_iterator*)self, _X);
    }

    internal static unsafe void ReleaseTreeNodeJ(NativeChalkHandle* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe bool IsNotSameIteratorF(global::Layouts.aep.iterator* self, global::Layouts.aep.const_iterator* _X)
    {
        return !crod((global::Layouts.aep.const_iterator*)self, _X);
    }

    internal static unsafe void ReleaseTreeNodeK(NativeBlock106* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe void InsertValueB(Layouts.aed* self, Layouts.aii* _P, Layouts.aii* _V)
    {
        csir(_P, _V);
    }

    internal static unsafe void ReleaseTreeNodeL(NativeHarbor* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe int* ReturnIntPointerB(Layouts.axv* self, global::Layouts.aou* x)
    {
        return (int*)x;
    }

    internal static unsafe bool IsNotSameIteratorG(Native.Layouts.aet.iterator* self, Native.Layouts.aet.const_iterator* _X)
    {
        return !csdz((Native.Layouts.aet.const_iterator*)self, _X);
    }

    internal static unsafe void NoOpEraseA(Layouts.aef* self, global::Layouts.aou* _P)
    {
    }

    internal static unsafe Native.Layouts.aef.iterator* ClearConstIteratorD(Native.Layouts.aef.iterator* self)
    {
        csdp((global::Layouts.aef.const_iterator*)self);
        return self;
    }

    internal static unsafe void EraseIndexPlusElementId(Layouts.aeh* self, IndexPlusElementId* _P)
    {
        eveq(_P);
    }

    internal static unsafe global::Layouts.aeh.iterator* ClearConstIteratorE(global::Layouts.aeh.iterator* self)
    {
        crmx((global::Layouts.aeh.const_iterator*)self);
        return self;
    }

    internal static unsafe void EraseElementIdPlusIndex(Layouts.aej* self, ElementIdPlusIndex* _P)
    {
        evet(_P);
    }

    internal static unsafe global::Layouts.aej.iterator* ClearConstIteratorF(global::Layouts.aej.iterator* self)
    {
        crne((global::Layouts.aej.const_iterator*)self);
        return self;
    }

    internal static unsafe void ErasePickPlusIndex(Layouts.ael* self, PickPlusIndex* _P)
    {
        evew(_P);
    }

    internal static unsafe global::Layouts.ael.iterator* ClearConstIteratorG(global::Layouts.ael.iterator* self)
    {
        crry((global::Layouts.ael.const_iterator*)self);
        return self;
    }

    internal static unsafe void EraseIndexPlusPick(Layouts.aen* self, IndexPlusPick* _P)
    {
        evez(_P);
    }

    internal static unsafe global::Layouts.aen.iterator* ClearConstIteratorH(global::Layouts.aen.iterator* self)
    {
        crsg((global::Layouts.aen.const_iterator*)self);
        return self;
    }

    internal static unsafe void NoOpEraseB(Layouts.aep* self, int* _P)
    {
    }

    internal static unsafe global::Layouts.aep.iterator* ClearConstIteratorI(global::Layouts.aep.iterator* self)
    {
        croe((global::Layouts.aep.const_iterator*)self);
        return self;
    }

    internal static unsafe bool IsSameIteratorF(global::Layouts.aep.iterator* self, global::Layouts.aep.const_iterator* _X)
    {
        return crod((global::Layouts.aep.const_iterator*)self, _X);
    }

    internal static unsafe Native.Layouts.aet._Node** NodePointerViewH(Native.Layouts.aet._Node* _P)
    {
        return (Native.Layouts.aet._Node**)_P;
    }

    internal static unsafe Native.Layouts.aet.iterator* ClearConstIteratorJ(Native.Layouts.aet.iterator* self)
    {
        csea((Native.Layouts.aet.const_iterator*)self);
        return self;
    }

    internal static unsafe bool IsSameIteratorG(Native.Layouts.aet.iterator* self, Native.Layouts.aet.const_iterator* _X)
    {
        return csdz((Native.Layouts.aet.const_iterator*)self, _X);
    }

    /// <summary>
    /// A null input returns null without fetching the runtime class. Otherwise the same address is
    /// returned only when evhv matches it against the class from evgl. A mismatch gives null, never
    /// an exception.
    /// </summary>
    internal static unsafe NativeGeometryRep* CastToRep(AObject* pObject, NativeGeometryRep* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evgl();
            if (evhv(pObject, runtimeClass))
            {
                return (NativeGeometryRep*)pObject;
            }
        }
        return null;
    }

    internal static unsafe GPoint* CastToPoint(AObject* pObject, GPoint* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evgk();
            if (evhv(pObject, runtimeClass))
            {
                return (GPoint*)pObject;
            }
        }
        return null;
    }

    internal static unsafe GCurve* CastToCurve(AObject* pObject, GCurve* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evgj();
            if (evhv(pObject, runtimeClass))
            {
                return (GCurve*)pObject;
            }
        }
        return null;
    }

    internal static unsafe DBDrawing* CastToDrawing(AObject* pObject, DBDrawing* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evgi();
            if (evhv(pObject, runtimeClass))
            {
                return (DBDrawing*)pObject;
            }
        }
        return null;
    }

    /// <summary>
    /// Two cursors are equal exactly when their stored addresses are equal; nothing else about them
    /// is compared.
    /// </summary>
    internal static unsafe bool IsSameCursor(Layouts.acw* _Left, Layouts.acw* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    internal static unsafe bool IsNotSameCursor(Layouts.acw* _Left, Layouts.acw* _Right)
    {
        return *(long*)_Left != *(long*)_Right;
    }

    internal static unsafe void ConvertXyzToNative(ref Autodesk.Revit.DB.XYZ managedObj, XYZ* nativeObj, ManagedToNativeParameter convParam)
    {
        cqzm(managedObj, nativeObj, convParam);
    }

    internal static unsafe bool IsSameNodeCursor(Layouts.NativeIterator* _Left, Layouts.NativeIterator* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    internal static unsafe bool IsNotSameNodeCursor(Layouts.NativeIterator* _Left, Layouts.NativeIterator* _Right)
    {
        return *(long*)_Left != *(long*)_Right;
    }

    /// <summary>
    /// Only the first 8 bytes decide the result; zero counts as null.
    /// </summary>
    internal static unsafe bool IsNullHandle(KmHandle* x, void* nullValue)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// A zero handle yields a null managed curve without calling crcv. Only a non-zero handle is
    /// converted.
    /// </summary>
    internal static unsafe void ConvertHandleToCurve(KmHandle* nativeObj, ref Autodesk.Revit.DB.Curve managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            crcv(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// The document is read from the first 8 bytes of cda. Zero means there is no document, and the
    /// result is null without any lookup. The app info is returned only when evhv confirms its
    /// runtime class; otherwise the result is null.
    /// </summary>
    internal static unsafe DesignOptionMgr* FindDesignOptionMgr(ControlledConstDocAccess* cda, AppInfoType type, DesignOptionMgr** pAppInfo)
    {
        DesignOptionMgr* manager = null;
        ulong document = (ulong)*(long*)cda;
        if (document != 0ul)
        {
            AppInfo* appInfo = evnt(document, type);
            if (appInfo != null)
            {
                ARuntimeClass* runtimeClass = evfz();
                if (evhv((AObject*)appInfo, runtimeClass))
                {
                    manager = (DesignOptionMgr*)appInfo;
                }
            }
        }
        // When an out slot is given, it is written on every path, null included, so it never keeps
        // a value from an earlier call.
        if (pAppInfo != null)
        {
            *pAppInfo = manager;
        }
        return manager;
    }

    /// <summary>
    /// Same check as CastToSketch, but it returns only the outcome. A null input gives false.
    /// </summary>
    internal static unsafe bool IsSketch(AObject* pObject, Sketch* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evgh();
            if (evhv(pObject, runtimeClass))
            {
                return true;
            }
        }
        return false;
    }

    internal static unsafe Sketch* CastToSketch(AObject* pObject, Sketch* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evgh();
            if (evhv(pObject, runtimeClass))
            {
                return (Sketch*)pObject;
            }
        }
        return null;
    }

    internal static unsafe bool IsPath3d(AObject* pObject, Path3d* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evgg();
            if (evhv(pObject, runtimeClass))
            {
                return true;
            }
        }
        return false;
    }

    internal static unsafe Path3d* CastToPath3d(AObject* pObject, Path3d* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evgg();
            if (evhv(pObject, runtimeClass))
            {
                return (Path3d*)pObject;
            }
        }
        return null;
    }

    internal static unsafe CurveElem* CastToCurveElem(AObject* pObject, CurveElem* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evgf();
            if (evhv(pObject, runtimeClass))
            {
                return (CurveElem*)pObject;
            }
        }
        return null;
    }

    internal static unsafe Family* CastToFamily(AObject* pObject, Family* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evge();
            if (evhv(pObject, runtimeClass))
            {
                return (Family*)pObject;
            }
        }
        return null;
    }

    internal static unsafe ParamDefSubcategory* CastToParamDefSubcategory(AObject* pObject, ParamDefSubcategory* typeTag)
    {
        if (pObject != null)
        {
            ARuntimeClass* runtimeClass = evgd();
            if (evhv(pObject, runtimeClass))
            {
                return (ParamDefSubcategory*)pObject;
            }
        }
        return null;
    }

    internal static unsafe void ConvertSketchPlaneToNative(ref Autodesk.Revit.DB.SketchPlane managedObj, SketchPlane** nativeObj, ManagedToNativeParameter convParam)
    {
        crcw(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Moves ownership of the rep from p to self. The source slot is read, then cleared, and then
    /// the value is stored in self, so exactly one of them holds the pointer afterwards. Because
    /// the value is read before the slot is cleared, the move also works when self and p are the
    /// same address: the slot is cleared and then written back. self is expected to be empty, since
    /// its previous value is overwritten and not released.
    /// </summary>
    internal static unsafe NativeOwnedHandle* MoveRenderingHandle(NativeOwnedHandle* self, BeaconBlock* p)
    {
        NativeGeometryRep* rep = *(NativeGeometryRep**)p;
        *(NativeGeometryRep**)p = null;
        *(NativeGeometryRep**)self = rep;
        return self;
    }

    /// <summary>
    /// Same move as MoveRenderingHandle, but for a ParameterValue pointer. p ends up null and self
    /// takes the value. Any value self held before is overwritten without being released.
    /// </summary>
    internal static unsafe ParameterValueHandle* MoveParameterValue(ParameterValueHandle* self, OutcropBlock* p)
    {
        ParameterValue* value = *(ParameterValue**)p;
        *(ParameterValue**)p = null;
        *(ParameterValue**)self = value;
        return self;
    }
#if REPEAT_DECLARATION

    /// <summary>
    /// Each GetRuntimeClass helper returns its lookup's result directly, with no null check.
    /// </summary>
    internal static unsafe ARuntimeClass* GetRuntimeClassA()
    {
        return evhr();
    }
#endif
#if REPEAT_DECLARATION

    internal static unsafe ARuntimeClass* GetRuntimeClassB()
    {
        return evhq();
    }
#endif

    internal static unsafe ARuntimeClass* GetRuntimeClassC()
    {
        return evhp();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassD()
    {
        return evho();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassE()
    {
        return evhn();
    }
}

/*
 * Small unsafe static helpers that connect managed code to native memory layouts, mostly one-line
 * wrappers around external routines. They return class descriptors for runtime type checks, run
 * destroy-and-free steps, move or detach owning pointers, and keep managed SlabShapeCrease and
 * SlabShapeVertex objects reachable from native slots through GCHandles. Other helpers adapt ATL
 * and MFC types, such as BSTRs, variants and handles, and reset reference counts. Most helpers
 * treat the first pointer-sized or 8-byte slot of the struct they receive as its whole state. The
 * one piece of shared state is the cached pointer behind cqoy in GetExtrema.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Each GetNativeClassN returns whatever its external ev* routine returns, unchanged. Several
    /// routines are reached by more than one getter: evgl serves GetNativeClass28 and IsNullRep,
    /// evfz serves GetNativeClass35 and AsDesignOptionMgr, and evgh serves AsSketch, GetSketchClass
    /// and GetSketchClass2.
    /// </summary>
    internal static unsafe ARuntimeClass* GetNativeClass1() => evhm();

    internal static unsafe ARuntimeClass* GetNativeClass2() => evhl();

    internal static unsafe ARuntimeClass* GetNativeClass3() => evhk();

    internal static unsafe ARuntimeClass* GetNativeClass4() => evhj();

    internal static unsafe ARuntimeClass* GetNativeClass5() => evhi();

    internal static unsafe ARuntimeClass* GetNativeClass6() => evhh();

    internal static unsafe ARuntimeClass* GetNativeClass7() => evhg();

    internal static unsafe ARuntimeClass* GetNativeClass8() => evhf();

    internal static unsafe ARuntimeClass* GetNativeClass9() => evhe();

    internal static unsafe ARuntimeClass* GetNativeClass10() => evhd();

    internal static unsafe ARuntimeClass* GetNativeClass11() => evhc();

    internal static unsafe ARuntimeClass* GetNativeClass12() => evhb();

    internal static unsafe ARuntimeClass* GetNativeClass13() => evha();

    internal static unsafe ARuntimeClass* GetNativeClass14() => evgz();

    internal static unsafe ARuntimeClass* GetNativeClass15() => evgy();

    internal static unsafe ARuntimeClass* GetNativeClass16() => evgx();

    internal static unsafe ARuntimeClass* GetNativeClass17() => evgw();

    internal static unsafe ARuntimeClass* GetNativeClass18() => evgv();

    internal static unsafe ARuntimeClass* GetNativeClass19() => evgu();

    internal static unsafe ARuntimeClass* GetNativeClass20() => evgt();

    internal static unsafe ARuntimeClass* GetNativeClass21() => evgs();

    internal static unsafe ARuntimeClass* GetNativeClass22() => evgr();

    internal static unsafe ARuntimeClass* GetNativeClass23() => evgq();

    internal static unsafe ARuntimeClass* GetNativeClass24() => evgp();

    internal static unsafe ARuntimeClass* GetNativeClass25() => evgo();

    internal static unsafe ARuntimeClass* GetNativeClass26() => evgn();

    internal static unsafe ARuntimeClass* GetNativeClass27() => evgm();

    /// <summary>
    /// Identity helper: returns its argument untouched, so it can stand wherever a by-reference or
    /// forwarding call is required without changing the pointer.
    /// </summary>
    internal static unsafe Native.Layouts.adz.iterator* ForwardIterator(Native.Layouts.adz.iterator* _Arg) => _Arg;

    internal static unsafe void DestroyAefStorage(Native.Layouts.aef* _Ptr) => csjt(_Ptr);

    internal static unsafe void DestroyAehStorage(Native.Layouts.aeh* _Ptr) => csjv(_Ptr);

    internal static unsafe void DestroyAejStorage(Native.Layouts.aej* _Ptr) => csjw(_Ptr);

    internal static unsafe void DestroyAelStorage(Native.Layouts.ael* _Ptr) => csjx(_Ptr);

    internal static unsafe void DestroyAenStorage(Native.Layouts.aen* _Ptr) => csjy(_Ptr);

    internal static unsafe void DestroyAepStorage(Native.Layouts.aep* _Ptr) => csjz(_Ptr);

    internal static unsafe void DestroyAedStorage(Native.Layouts.aed* _Ptr) => cskj(_Ptr);

    internal static unsafe alr* ForwardPointer(alr* _Arg) => _Arg;

    internal static unsafe alt* ForwardPointer(alt* _Arg) => _Arg;

    internal static unsafe KmHandle* ForwardPointer(KmHandle* _Arg) => _Arg;

    /// <summary>
    /// Transfers ownership of a GCurve pointer from p to self. The source slot is cleared before
    /// the destination is written, so when self and p are the same slot it still ends up holding
    /// the pointer: read ptr, null the slot, write ptr back. Any pointer already in self is
    /// overwritten without being released, so self must not own one.
    /// </summary>
    internal static unsafe KmHandle* MoveCurvePointer(KmHandle* self, KmHandle* p)
    {
        GCurve* ptr = *(GCurve**)p;
        *(GCurve**)p = null;
        *(GCurve**)self = ptr;
        return self;
    }

    internal static unsafe CurveLoopHandle* ForwardPointer(CurveLoopHandle* _Arg) => _Arg;

    /// <summary>
    /// Same ownership transfer as MoveCurvePointer, applied to a CurveLoop pointer. The source is
    /// nulled first, which also keeps the self == p case correct.
    /// </summary>
    internal static unsafe CurveLoopHandle* MoveCurveLoopPointer(CurveLoopHandle* self, CurveLoopHandle* p)
    {
        CurveLoop* ptr = *(CurveLoop**)p;
        *(CurveLoop**)p = null;
        *(CurveLoop**)self = ptr;
        return self;
    }

    /// <summary>
    /// Each CopyTreeNodeInfo overload copies only the allocation-info part of other into self
    /// through evbr, after viewing both structs as TreeNodeAllocator.AllocationInfo. It returns
    /// self so calls can be chained.
    /// </summary>
    internal static unsafe NativeEmberHandle* CopyTreeNodeInfo(NativeEmberHandle* self, CedarStud* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    internal static unsafe NativeIsland* CopyTreeNodeInfo(NativeIsland* self, NativeAcorn* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    internal static unsafe NativeChalkHandle* CopyTreeNodeInfo(NativeChalkHandle* self, NativeBlock037* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    internal static unsafe NativeBlock106* CopyTreeNodeInfo(NativeBlock106* self, PewterKeel* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    internal static unsafe NativeHarbor* CopyTreeNodeInfo(NativeHarbor* self, NativeZephyr* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    internal static unsafe void AllocateIndexPlusElementId(IndexPlusElementId* _Ptr, IndexPlusElementId* _Val)
    {
        IndexPlusElementId* ptr = (IndexPlusElementId*)@new(8, _Ptr);
        bool completed = false;
        try
        {
            if (ptr == null)
            {
                completed = true;
                return;
            }
            evep(ptr, _Val);
            completed = true;
        }
        finally
        {
            if (!completed)
                delete((void*)ptr, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same allocate-construct-rollback pattern as AllocateIndexPlusElementId: 8 bytes, constructed
    /// by eves, and released through delete only when construction does not complete.
    /// </summary>
    internal static unsafe void AllocateElementIdPlusIndex(ElementIdPlusIndex* _Ptr, ElementIdPlusIndex* _Val)
    {
        ElementIdPlusIndex* ptr = (ElementIdPlusIndex*)@new(8, _Ptr);
        bool completed = false;
        try
        {
            if (ptr == null)
            {
                completed = true;
                return;
            }
            eves(ptr, _Val);
            completed = true;
        }
        finally
        {
            if (!completed)
                delete((void*)ptr, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same pattern with a 48-byte block constructed by evev. A null allocation returns early, and
    /// an exception from evev triggers delete in the finally block.
    /// </summary>
    internal static unsafe void AllocatePickPlusIndex(PickPlusIndex* _Ptr, PickPlusIndex* _Val)
    {
        PickPlusIndex* ptr = (PickPlusIndex*)@new(48, _Ptr);
        bool completed = false;
        try
        {
            if (ptr == null)
            {
                completed = true;
                return;
            }
            evev(ptr, _Val);
            completed = true;
        }
        finally
        {
            if (!completed)
                delete((void*)ptr, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same pattern with a 48-byte block constructed by evey, rolled back through delete when evey
    /// does not finish.
    /// </summary>
    internal static unsafe void AllocateIndexPlusPick(IndexPlusPick* _Ptr, IndexPlusPick* _Val)
    {
        IndexPlusPick* ptr = (IndexPlusPick*)@new(48, _Ptr);
        bool completed = false;
        try
        {
            if (ptr == null)
            {
                completed = true;
                return;
            }
            evey(ptr, _Val);
            completed = true;
        }
        finally
        {
            if (!completed)
                delete((void*)ptr, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Intentionally empty release hook: this layout needs no teardown, so calls made for symmetry
    /// do nothing.
    /// </summary>
    internal static unsafe void NoOpRelease(Native.Layouts.aou* _Ptr)
    {
    }

    /// <summary>
    /// These four run only the element teardown routine and free nothing; compare the ...AndFree
    /// variants, which add the release step.
    /// </summary>
    internal static unsafe void DestroyIndexPlusElementId(IndexPlusElementId* _Ptr) => eveq(_Ptr);

    internal static unsafe void DestroyElementIdPlusIndex(ElementIdPlusIndex* _Ptr) => evet(_Ptr);

    internal static unsafe void DestroyPickPlusIndex(PickPlusIndex* _Ptr) => evew(_Ptr);

    internal static unsafe void DestroyIndexPlusPick(IndexPlusPick* _Ptr) => evez(_Ptr);

    internal static unsafe void NoOpRelease(int* _Ptr)
    {
    }

    /// <summary>
    /// Destructor thunk: it always runs csjt, then frees the memory only when bit 0 of flags is
    /// set. For example, flags 1 destroys and frees, while 0 or 2 only destroys. It returns self as
    /// a raw value, which may already point to freed memory and must not be dereferenced after a
    /// free.
    /// </summary>
    internal static unsafe void* DestroyAefAndFree(Native.Layouts.aef* self, uint flags)
    {
        csjt(self);
        if ((flags & 1u) != 0u)
            delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Same flag rule as DestroyAefAndFree, with csjv as the teardown: bit 0 of flags decides
    /// whether delete runs afterwards.
    /// </summary>
    internal static unsafe void* DestroyAehAndFree(Native.Layouts.aeh* self, uint flags)
    {
        csjv(self);
        if ((flags & 1u) != 0u)
            delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Same flag rule with csjw as the teardown.
    /// </summary>
    internal static unsafe void* DestroyAejAndFree(Native.Layouts.aej* self, uint flags)
    {
        csjw(self);
        if ((flags & 1u) != 0u)
            delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Same flag rule with csjx as the teardown.
    /// </summary>
    internal static unsafe void* DestroyAelAndFree(Native.Layouts.ael* self, uint flags)
    {
        csjx(self);
        if ((flags & 1u) != 0u)
            delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Same flag rule with csjy as the teardown.
    /// </summary>
    internal static unsafe void* DestroyAenAndFree(Native.Layouts.aen* self, uint flags)
    {
        csjy(self);
        if ((flags & 1u) != 0u)
            delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Same flag rule with csjz as the teardown.
    /// </summary>
    internal static unsafe void* DestroyAepAndFree(Native.Layouts.aep* self, uint flags)
    {
        csjz(self);
        if ((flags & 1u) != 0u)
            delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Same flag rule with cskj as the teardown.
    /// </summary>
    internal static unsafe void* DestroyAedAndFree(Native.Layouts.aed* self, uint flags)
    {
        cskj(self);
        if ((flags & 1u) != 0u)
            delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Teardown is eveq. When bit 0 of flags is set, the memory goes to eveo instead of the general
    /// delete, so each of these four pair types is released through its own routine.
    /// </summary>
    internal static unsafe void* DestroyIndexPlusElementIdAndFree(IndexPlusElementId* self, uint flags)
    {
        eveq(self);
        if ((flags & 1u) != 0u)
            eveo((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Teardown is evet; when bit 0 of flags is set, the memory is released through ever.
    /// </summary>
    internal static unsafe void* DestroyElementIdPlusIndexAndFree(ElementIdPlusIndex* self, uint flags)
    {
        evet(self);
        if ((flags & 1u) != 0u)
            ever((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Teardown is evew; when bit 0 of flags is set, the memory is released through eveu.
    /// </summary>
    internal static unsafe void* DestroyPickPlusIndexAndFree(PickPlusIndex* self, uint flags)
    {
        evew(self);
        if ((flags & 1u) != 0u)
            eveu((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Teardown is evez; when bit 0 of flags is set, the memory is released through evex.
    /// </summary>
    internal static unsafe void* DestroyIndexPlusPickAndFree(IndexPlusPick* self, uint flags)
    {
        evez(self);
        if ((flags & 1u) != 0u)
            evex((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Detaches the GNode pointer: it returns the stored value and leaves the slot null, so the
    /// caller now owns the node and the holder no longer refers to it.
    /// </summary>
    internal static unsafe GNode* ReleaseNodeOwnership(gl* self)
    {
        GNode* ptr = *(GNode**)self;
        *(GNode**)self = null;
        return ptr;
    }

    /// <summary>
    /// Allocates a normal (strong) GCHandle for the crease and stores its raw value in the first
    /// slot of self. The crease stays reachable from native code until FreeCreaseHandle releases
    /// that handle.
    /// </summary>
    internal static unsafe ayq* AllocateCreaseHandle(ayq* self,
        Autodesk.Revit.DB.SlabShapeCrease t)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc((object)t);
        *(void**)self = ptr.ToPointer();
        return self;
    }

    /// <summary>
    /// Copies by allocating a second, independent GCHandle to the same managed target, not by
    /// sharing the source handle. Each handle must therefore be freed on its own.
    /// </summary>
    internal static unsafe ayq* CopyCreaseHandle(ayq* self, ayq* r)
    {
        System.Runtime.InteropServices.GCHandle sourceHandle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(void**)r);
        IntPtr ptr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(void**)self = ptr.ToPointer();
        return self;
    }

    /// <summary>
    /// Releases the GCHandle stored in self and nulls the slot. A second call would turn a zero
    /// value into a GCHandle, and that conversion throws, so each handle must be freed exactly
    /// once.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCreaseHandle(ayq* self)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(void**)self);
        gcHandle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Retargets the handle self already holds at the crease behind r. No handle is allocated or
    /// freed, so self must already have been set up by AllocateCreaseHandle or CopyCreaseHandle.
    /// </summary>
    internal static unsafe ayq* AssignCreaseHandle(ayq* self, ayq* r)
    {
        Autodesk.Revit.DB.SlabShapeCrease slabShapeCrease = Module1.GetCreaseFromHandle(r);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(void**)self);
        object obj = (object)slabShapeCrease;
        gcHandle.Target = obj;
        return self;
    }

    /// <summary>
    /// Vertex counterpart of AllocateCreaseHandle: it stores a new strong GCHandle to t in the
    /// first slot of self.
    /// </summary>
    internal static unsafe ayr* AllocateVertexHandle(ayr* self,
        Autodesk.Revit.DB.SlabShapeVertex t)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc((object)t);
        *(void**)self = ptr.ToPointer();
        return self;
    }

    /// <summary>
    /// Allocates a separate GCHandle to the same vertex that r refers to; both handles need their
    /// own FreeVertexHandle.
    /// </summary>
    internal static unsafe ayr* CopyVertexHandle(ayr* self, ayr* r)
    {
        System.Runtime.InteropServices.GCHandle sourceHandle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(void**)r);
        IntPtr ptr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(void**)self = ptr.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the vertex handle and clears the slot. As with creases, calling it again on the
    /// cleared slot throws when the zero value is converted.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeVertexHandle(ayr* self)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(void**)self);
        gcHandle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Points the handle already held by self at the vertex held by r, without allocating a new
    /// handle.
    /// </summary>
    internal static unsafe ayr* AssignVertexHandle(ayr* self, ayr* r)
    {
        Autodesk.Revit.DB.SlabShapeVertex slabShapeVertex = Module1.GetVertexFromHandle(r);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(void**)self);
        object obj = (object)slabShapeVertex;
        gcHandle.Target = obj;
        return self;
    }

    /// <summary>
    /// Stores p as is; any pointer already held is overwritten without being released.
    /// </summary>
    internal static unsafe BeaconBlock* SetRepPointer(BeaconBlock* self, NativeGeometryRep* p)
    {
        *(NativeGeometryRep**)self = p;
        return self;
    }

    /// <summary>
    /// Detaches the stored rep pointer, returning it and leaving the slot null.
    /// </summary>
    internal static unsafe NativeGeometryRep* ReleaseRepPointer(BeaconBlock* self)
    {
        NativeGeometryRep* ptr = *(NativeGeometryRep**)self;
        *(NativeGeometryRep**)self = null;
        return ptr;
    }

    /// <summary>
    /// Recovers the crease from the raw handle value in the first slot. The cast throws if that
    /// handle's target is not a SlabShapeCrease.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.SlabShapeCrease GetCreaseFromHandle(ayq* self)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(void**)self);
        return (Autodesk.Revit.DB.SlabShapeCrease)gcHandle.Target;
    }

    /// <summary>
    /// Recovers the vertex object from the raw handle value in the first slot of self.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.SlabShapeVertex GetVertexFromHandle(ayr* self)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(void**)self);
        return (Autodesk.Revit.DB.SlabShapeVertex)gcHandle.Target;
    }

    /// <summary>
    /// Stores the IData pointer in the first slot; both getters below read that same slot back
    /// without changing it.
    /// </summary>
    internal static unsafe NativeSlot8_02* SetDataPointer(NativeSlot8_02* self, API.IData* p)
    {
        *(API.IData**)self = p;
        return self;
    }

    internal static unsafe API.IData* GetDataPointer(NativeSlot8_02* self) => *(API.IData**)self;

    internal static unsafe API.IData* GetDataPointer2(NativeSlot8_02* self) => *(API.IData**)self;

    /// <summary>
    /// Initializes the allocation-info part of self through the one-argument evbr overload;
    /// ReleaseTreeNodeInfo undoes it with evbt.
    /// </summary>
    internal static unsafe NativeBlock0216* InitTreeNodeInfo(NativeBlock0216* self)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self);
        return self;
    }

    internal static unsafe void ReleaseTreeNodeInfo(NativeBlock0216* self) => evbt((TreeNodeAllocator.AllocationInfo*)self);

    /// <summary>
    /// True when the first pointer-sized slot of the container is non-null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonNullHandle(Native.Layouts.NativeRdContainer* self) => *(void**)self != null;

    /// <summary>
    /// Reinterprets a node pointer as a pointer-to-pointer, so the node's first field can be read
    /// or written as a node link.
    /// </summary>
    internal static unsafe Native.Layouts.NativeRbContainer._Node** CastToNodePointer(Native.Layouts.NativeRbContainer._Node* _P)
    {
        return (Native.Layouts.NativeRbContainer._Node**)_P;
    }

    /// <summary>
    /// Ordering predicate that compares the two class descriptors by address. self is not
    /// consulted, so the order depends only on where the descriptors sit in memory.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessThanPointer(Native.Layouts.rw* self,
        ARuntimeClass** _Left, ARuntimeClass** _Right)
    {
        ARuntimeClass* arRuntimeClassPtr1 = *_Left;
        ARuntimeClass* arRuntimeClassPtr2 = *_Right;
        return arRuntimeClassPtr1 < arRuntimeClassPtr2;
    }

    /// <summary>
    /// Views self as a const_iterator, passes it to csmj, and returns the same pointer.
    /// </summary>
    internal static unsafe Native.Layouts.NativeRbContainer.iterator* ToConstIterator(Native.Layouts.NativeRbContainer.iterator* self)
    {
        csmj((Native.Layouts.NativeRbContainer.const_iterator*)self);
        return self;
    }

    /// <summary>
    /// Compares the iterators by passing self, viewed as a const_iterator, to csmi and returning
    /// its result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualIterator(Native.Layouts.NativeRbContainer.iterator* self, Native.Layouts.NativeRbContainer.const_iterator* _X)
    {
        return csmi((Native.Layouts.NativeRbContainer.const_iterator*)self, _X);
    }

    internal static unsafe Native.NativeRxBuffer* ForwardPointer(Native.NativeRxBuffer* self) => self;

    internal static unsafe void NoOpRelease(Native.NativeRxBuffer* self)
    {
    }

    /// <summary>
    /// Returns the buffer that evcm gives for the arguments 1 and n; self is not used.
    /// </summary>
    internal static unsafe sbyte* AllocateBuffer(Native.NativeRxBuffer* self, uint n)
    {
        return (sbyte*)evcm(1U, n, null);
    }

    /// <summary>
    /// Reinterprets the element pointer as a pointer to a class-descriptor pointer; self is unused.
    /// </summary>
    internal static unsafe ARuntimeClass** CastToClassPointer(Native.Layouts.ry* self, Native.Layouts.NativeQzElement* x)
    {
        return (ARuntimeClass**)x;
    }

    internal static unsafe void ReleaseTreeNodeInfo(NativeBlock1104* self) => evbt((TreeNodeAllocator.AllocationInfo*)self);

    internal static unsafe ARuntimeClass* GetNativeClass28() => evgl();

    internal static unsafe ARuntimeClass* GetNativeClass29() => evgk();

    internal static unsafe ARuntimeClass* GetNativeClass30() => evgj();

    internal static unsafe ARuntimeClass* GetNativeClass31() => evgi();

    /// <summary>
    /// Two handles are equal when their first 8 bytes, read as a long, are equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualHandle(Native.Layouts.als* self, Native.Layouts.als* _Right) => *(long*)self == *(long*)_Right;

    /// <summary>
    /// Delegates the conversion to cqzm; the tag argument only selects this overload and is never
    /// read.
    /// </summary>
    internal static unsafe void MarshalXyzToNative(Autodesk.Revit.DB.XYZ managedObj,
        XYZ* nativeObj, ManagedToNativeParameter convParam,
        _api_type_tag_xyz tag)
    {
        cqzm(managedObj, nativeObj, convParam);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualHandle(Native.Layouts.alu* self,
        Native.Layouts.alu* _Right) => *(long*)self == *(long*)_Right;

    /// <summary>
    /// Owner-tag variant: an empty native slot maps to a null managed curve without calling crcv,
    /// and only a non-null slot is converted.
    /// </summary>
    internal static unsafe void MarshalCurveToManaged(KmHandle* nativeObj,
        ref Autodesk.Revit.DB.Curve managedObj,
        _api_type_tag_owner tag)
    {
        if (*(void**)nativeObj == null)
            managedObj = null;
        else
            crcv(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Returns pObject cast to DesignOptionMgr when evhv accepts it against the class from evfz;
    /// null input or a failed check gives null. typeHint is unused and only picks the overload.
    /// </summary>
    internal static unsafe DesignOptionMgr* AsDesignOptionMgr(AObject* pObject,
        DesignOptionMgr* typeHint)
    {
        if (pObject != null)
        {
            ARuntimeClass* classOfByEnumDesignOptionMgr = evfz();
            if (evhv(pObject, classOfByEnumDesignOptionMgr))
                return (DesignOptionMgr*)pObject;
        }
        return null;
    }

    /// <summary>
    /// Same checked cast, for Sketch against the class from evgh.
    /// </summary>
    internal static unsafe Sketch* AsSketch(AObject* pObject,
        Sketch* typeHint)
    {
        if (pObject != null)
        {
            ARuntimeClass* classOfByEnumSketch = evgh();
            if (evhv(pObject, classOfByEnumSketch))
                return (Sketch*)pObject;
        }
        return null;
    }

    internal static unsafe ARuntimeClass* GetSketchClass() => evgh();

    /// <summary>
    /// Same checked cast, for Path3d against the class from evgg.
    /// </summary>
    internal static unsafe Path3d* AsPath3d(AObject* pObject,
        Path3d* typeHint)
    {
        if (pObject != null)
        {
            ARuntimeClass* classOfByEnumPath3d = evgg();
            if (evhv(pObject, classOfByEnumPath3d))
                return (Path3d*)pObject;
        }
        return null;
    }

    internal static unsafe ARuntimeClass* GetPath3dClass() => evgg();

    internal static unsafe ARuntimeClass* GetNativeClass32() => evgf();

    internal static unsafe ARuntimeClass* GetNativeClass33() => evge();

    internal static unsafe ARuntimeClass* GetNativeClass34() => evgd();

    /// <summary>
    /// Delegates to crcw; tag is unused and only selects this overload.
    /// </summary>
    internal static unsafe void MarshalSketchPlaneToNative(
        ref Autodesk.Revit.DB.SketchPlane managedObj,
        SketchPlane** nativeObj, ManagedToNativeParameter convParam,
        _api_type_tag_refclass tag)
    {
        crcw(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Moves the GNode pointer out of p into self; p is cleared first, so a shared slot still ends
    /// up holding the pointer.
    /// </summary>
    internal static unsafe gl* MoveNodePointer(gl* self, OpaqueRecord136* p)
    {
        GNode* ptr = *(GNode**)p;
        *(GNode**)p = null;
        *(GNode**)self = ptr;
        return self;
    }

    /// <summary>
    /// Reads the first slot of the holder as an AObject pointer and applies the AObject overload to
    /// it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullRep(gl* oObject,
        NativeGeometryRep* typeHint)
    {
        return IsNullRep(*(AObject**)oObject, null);
    }

    internal static unsafe NativeValueBlock* ForwardPointer(NativeValueBlock* _Arg) => _Arg;

    internal static unsafe AddInData* ForwardPointer(AddInData* _Arg) => _Arg;

    internal static unsafe int* ForwardPointer(int* _Arg) => _Arg;

    internal static unsafe Native.Layouts.aih* ForwardPointer(Native.Layouts.aih* _Arg) => _Arg;

    internal static unsafe Native.Layouts.ha.iterator* ForwardPointer(Native.Layouts.ha.iterator* _Arg) => _Arg;

    internal static unsafe bool* ForwardPointer(bool* _Arg) => _Arg;

    internal static unsafe Native.Layouts.ha.iterator* ForwardPointer2(Native.Layouts.ha.iterator* _Arg) => _Arg;

    internal static unsafe bool* ForwardPointer2(bool* _Arg) => _Arg;

    internal static unsafe int* ForwardPointer2(int* _Arg) => _Arg;

    internal static unsafe uint* ForwardPointer(uint* _Arg) => _Arg;

    internal static unsafe Native.Layouts.adz.iterator* ForwardIterator2(Native.Layouts.adz.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.dz.iterator* ForwardIterator3(Native.Layouts.dz.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.ajo.iterator* ForwardIterator4(Native.Layouts.ajo.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.ajo.iterator* ForwardIterator5(Native.Layouts.ajo.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.aed.iterator* ForwardIterator6(Native.Layouts.aed.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.dz.iterator* ForwardIterator7(Native.Layouts.dz.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.aef.iterator* ForwardIterator8(Native.Layouts.aef.iterator* _Arg) => _Arg;

    /// <summary>
    /// Returns self unchanged; the iterator argument only selects this overload.
    /// </summary>
    internal static unsafe Native.Layouts.bidirectional_iterator_tag* GetIteratorCategory(
        Native.Layouts.bidirectional_iterator_tag* self, Native.Layouts.aef.iterator* unusedIterator)
    {
        return self;
    }

    internal static unsafe Native.Layouts.aed.iterator* ForwardIterator9(Native.Layouts.aed.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.aef.iterator* ForwardIterator10(Native.Layouts.aef.iterator* _Arg) => _Arg;

    internal static unsafe IndexPlusElementId* ForwardPointer(IndexPlusElementId* _Arg) => _Arg;

    internal static unsafe ElementIdPlusIndex* ForwardPointer(ElementIdPlusIndex* _Arg) => _Arg;

    internal static unsafe PickPlusIndex* ForwardPointer(PickPlusIndex* _Arg) => _Arg;

    internal static unsafe IndexPlusPick* ForwardPointer(IndexPlusPick* _Arg) => _Arg;

    internal static unsafe Native.Layouts.aii* ForwardPointer(Native.Layouts.aii* _Arg) => _Arg;

    internal static unsafe Native.Layouts.aou* ForwardPointer(Native.Layouts.aou* _Arg) => _Arg;

    internal static unsafe NativeBlock1104* CopyTreeNodeInfo(NativeBlock1104* self, NativeBlock0216* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    /// <summary>
    /// Copies the 8-byte value from self into h and returns h, the destination, rather than self.
    /// </summary>
    internal static unsafe Native.Std70.acv* CopyHandleValue(Native.Layouts.als* self, Native.Std70.acv* h)
    {
        *(long*)h = *(long*)self;
        return h;
    }

    internal static unsafe Native.Std70.acz* CopyHandleValue(Native.Layouts.alu* self, Native.Std70.acz* h)
    {
        *(long*)h = *(long*)self;
        return h;
    }

    /// <summary>
    /// Sets up the pool through evgc with a fixed third argument of 24, passing n_objects and
    /// extSize through.
    /// </summary>
    internal static unsafe void InitObjectPool(CopyHandleSource* self, int n_objects, int extSize) => evgc((sbyte**)self, n_objects, 24, extSize);

    /// <summary>
    /// Detaches the GNode pointer stored in this record and leaves the slot null.
    /// </summary>
    internal static unsafe GNode* ReleaseNodeOwnership(OpaqueRecord136* self)
    {
        GNode* ptr = *(GNode**)self;
        *(GNode**)self = null;
        return ptr;
    }

    /// <summary>
    /// Ref-class variant: it always calls crcv, with no null check on the native slot here.
    /// </summary>
    internal static unsafe void MarshalCurveToManaged(KmHandle* nativeObj,
        ref Autodesk.Revit.DB.Curve managedObj,
        _api_type_tag_refclass tag)
    {
        crcv(nativeObj, ref managedObj);
    }

    internal static unsafe ARuntimeClass* GetNativeClass35() => evfz();

    internal static unsafe ARuntimeClass* GetSketchClass2() => evgh();

    internal static unsafe ARuntimeClass* GetPath3dClass2() => evgg();

    internal static unsafe XYZ* ForwardPointer(XYZ* t) => t;

    /// <summary>
    /// Returns true only when pObject is non-null and evhv accepts it against the class returned by
    /// evgl. A null pointer gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullRep(AObject* pObject,
        NativeGeometryRep* typeHint)
    {
        return pObject != null &&
               evhv(pObject, evgl());
    }

    internal static unsafe NativeValueBlock* ForwardPointer2(NativeValueBlock* _Arg) => _Arg;

    internal static unsafe AddInData* ForwardPointer2(AddInData* _Arg) => _Arg;

    internal static unsafe ARuntimeClass** ForwardPointer(ARuntimeClass** _Arg) => _Arg;

    internal static unsafe Native.Layouts.NativeRdContainer.iterator* ForwardIterator11(Native.Layouts.NativeRdContainer.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.NativeRdContainer.iterator* ForwardIterator12(Native.Layouts.NativeRdContainer.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.NativeRbContainer.iterator* ForwardIterator13(Native.Layouts.NativeRbContainer.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.NativeRbContainer.iterator* ForwardIterator14(Native.Layouts.NativeRbContainer.iterator* _Arg) => _Arg;

    internal static unsafe Native.Layouts.NativeQzElement* ForwardPointer(Native.Layouts.NativeQzElement* _Arg) => _Arg;

    /// <summary>
    /// Returns whatever evhu gives for pClass.
    /// </summary>
    internal static unsafe ARuntimeClass* GetBaseClass(ARuntimeClass* pClass)
    {
        return evhu(pClass);
    }

    /// <summary>
    /// The cursor keeps a raw address in its first 8 bytes, and each step adds 4 bytes. For
    /// example, 1000 becomes 1004, which GetCursorElement then reads as the next ElementId pointer.
    /// </summary>
    internal static unsafe void AdvanceCursor(NativeHandle3.CIter* self)
    {
        *(long*)self = *(long*)self + 4L;
    }

    internal static unsafe ElementId* GetCursorElement(NativeHandle3.CIter* self) => *(ElementId**)self;

    /// <summary>
    /// Lazily fills the cache slot behind cqoy: the first call made while the slot is null stores
    /// the result of evhz, and later calls return the cached pointer. If evhz yields null, the next
    /// call tries again.
    /// </summary>
    internal static unsafe Limits.Extrema* GetExtrema()
    {
        if (*cqoy == null)
            *cqoy = evhz();
        return (global::Limits.Extrema*)(*cqoy);
    }

    /// <summary>
    /// csql is called with a start value of 0, and a result of -1 means the element was not found;
    /// any other index counts as present.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ContainsElement(NativeHandle3* array, ElementId* toFind)
    {
        int index = csql(array, toFind, 0);
        return index != -1;
    }

    internal static unsafe void NoOpRelease(ulong size, void* pointer)
    {
    }

    internal static unsafe void NoOpRelease2(ulong size, void* pointer)
    {
    }

    internal static unsafe XYZInitGarbage* ForwardPointer(XYZInitGarbage* self) => self;

    internal static unsafe ATL.IAtlStringMgr* GetStringManager() => AfxGetStringManager();

    /// <summary>
    /// Sets the count to 0 and returns self.
    /// </summary>
    internal static unsafe ReferenceCount* ResetReferenceCount(ReferenceCount* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe void NoOpRelease(ReferenceCount* self)
    {
    }

    internal static unsafe ThreadSafeReferenceCount* ResetReferenceCount(
        ThreadSafeReferenceCount* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Does not test hr for success: the one listed code goes to AfxThrowMemoryException, and every
    /// value reaches AfxThrowOleException after the switch. Callers must therefore pass only
    /// failing codes.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        switch (hr)
        {
            case -2147024882:
                AfxThrowMemoryException();
                break;
        }
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Deletes the critical section stored at self and always reports 0.
    /// </summary>
    internal static unsafe int DeleteCriticalSectionAndReturnZero(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    /// <summary>
    /// A null BSTR gives null. Otherwise it allocates a new BSTR with the same byte length and
    /// contents, which also keeps embedded nulls and odd byte counts, and the caller owns the new
    /// string.
    /// </summary>
    internal static unsafe char* CopyBstr(ATL.CComBSTR* self)
    {
        char* bstr = *(char**)self;
        if (bstr == null)
            return null;
        return SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyBstr(ATL.CComBSTR* self) => *(char**)self == null;

    /// <summary>
    /// Returns the HRESULT from VariantCopy, so a failed copy shows up in the result rather than as
    /// an exception.
    /// </summary>
    internal static unsafe int CopyVariant(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }

    /// <summary>
    /// Copies the 8-byte span value from span into self.
    /// </summary>
    internal static unsafe ATL.CFileTimeSpan* CopyFileTimeSpan(ATL.CFileTimeSpan* self,
        ATL.CFileTimeSpan* span)
    {
        *(long*)self = *(long*)span;
        return self;
    }

    internal static int _AfxInitManaged() => 0;

    /// <summary>
    /// Copying a dump context copies no state; self is returned unchanged.
    /// </summary>
    internal static unsafe CDumpContext* CopyDumpContext(CDumpContext* self,
        CDumpContext* dcSrc)
    {
        return self;
    }

    /// <summary>
    /// Moves the raw handle: h is cleared before self is written, so after the call only self owns
    /// it. Any handle self held before is overwritten without being closed.
    /// </summary>
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* h)
    {
        void* ptr = h->m_h;
        h->m_h = (void*)null;
        self->m_h = ptr;
        return self;
    }

    /// <summary>
    /// Overwrites m_h without closing any handle it held.
    /// </summary>
    internal static unsafe void SetHandleValue(ATL.CHandle* self, void* h)
    {
        self->m_h = h;
    }

    /// <summary>
    /// Detaches the handle: it returns m_h and leaves self empty, so the caller must close the
    /// returned handle.
    /// </summary>
    internal static unsafe void* ReleaseHandle(ATL.CHandle* self)
    {
        void* ptr = self->m_h;
        self->m_h = (void*)null;
        return ptr;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ForwardPointer(
        ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    /// <summary>
    /// Registers cstc through _atexit_m to run at process exit.
    /// </summary>
    internal static unsafe void RegisterExitHandler() => _atexit_m(&cstc);

    /// <summary>
    /// With a zero count it returns _First1 without calling memmove. Otherwise memmove copies
    /// _Count bytes, allowing the ranges to overlap, and returns the destination.
    /// </summary>
    internal static unsafe sbyte* MoveBytes(sbyte* _First1,
        sbyte* _First2, ulong _Count)
    {
        return _Count == 0UL ? _First1 :
            (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
    }

    internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void NoOpRelease(Native.Layouts._Iterator_base12* self)
    {
    }

    /// <summary>
    /// Copies the exception pointer through __ExceptionPtrCopy into self and returns self.
    /// </summary>
    internal static unsafe Native.Layouts.exception_ptr* CopyExceptionPtr(Native.Layouts.exception_ptr* self,
        Native.Layouts.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    /// <summary>
    /// Returns self and does not read or clear other.
    /// </summary>
    internal static unsafe Native.Layouts.bhq* MoveSameType(Native.Layouts.bhq* self, Native.Layouts.bhq* other) => self;

    /// <summary>
    /// Tears down the runtime_error through evod, treating it as its exception base.
    /// </summary>
    internal static unsafe void DisposeRuntimeError(Native.Layouts.runtime_error* self)
    {
        evod((Native.Layouts.exception*)self);
    }

    internal static unsafe Native.Layouts._Ignore* ForwardPointer(Native.Layouts._Ignore* self) => self;

    internal static unsafe Native.Layouts.bhs* MoveSameType(Native.Layouts.bhs* self, Native.Layouts.bhs* other) => self;

    /// <summary>
    /// With a null pBuffer it frees p. Otherwise it only writes 0 into the first byte of pBuffer
    /// and leaves p untouched.
    /// </summary>
    internal static unsafe void delete(void* p, PolymorphicBase* pBuffer)
    {
        if (pBuffer == null)
            delete(p);
        else
            *(sbyte*)pBuffer = 0;
    }

    /// <summary>
    /// Copying gives the new object a count of 0; the count of other is never read, so a copy does
    /// not inherit the source's references.
    /// </summary>
    internal static unsafe ReferenceCount* ResetReferenceCount(ReferenceCount* self,
        ReferenceCount* other)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe PrivateReferenceCount* ResetReferenceCount(PrivateReferenceCount* self,
        PrivateReferenceCount* other)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe UncheckedReferenceCount* ResetReferenceCount(
        UncheckedReferenceCount* self, UncheckedReferenceCount* other)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Plain read-modify-write of the 32-bit count with no overflow check; it returns self.
    /// </summary>
    internal static unsafe UncheckedReferenceCount* IncrementReferenceCount(
        UncheckedReferenceCount* self)
    {
        *(int*)self = *(int*)self + 1;
        return self;
    }

    /// <summary>
    /// Copying gives the thread-safe count a fresh value of 0 and ignores other.
    /// </summary>
    internal static unsafe ThreadSafeReferenceCount* ResetReferenceCount(
        ThreadSafeReferenceCount* self, ThreadSafeReferenceCount* other)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe void NoOpRelease(FieldLocation* self)
    {
    }

    /// <summary>
    /// Always reports the location as valid, whatever self holds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidLocation(FieldLocation* self) => true;

    internal static unsafe void NoOpRelease(UncheckedReferenceCount* self)
    {
    }

    /// <summary>
    /// Clears the proxy slot to null and returns self.
    /// </summary>
    internal static unsafe ReferenceableClass.ProxyHolder* ResetProxyHolder(
        ReferenceableClass.ProxyHolder* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Stores ptr in the first slot of self; the middle argument is never read.
    /// </summary>
    internal static unsafe void AssignProxyTarget(ProxyObject* self,
        NativeCppValue* unused, ReferenceableClass* ptr)
    {
        *(ReferenceableClass**)self = ptr;
    }
}

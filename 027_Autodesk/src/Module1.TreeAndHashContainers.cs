/*
 * Wraps native container, allocator and handle operations so managed code can drive them through
 * raw pointers, and converts a handful of values between the managed and native sides. Most holder
 * types keep a pointer in their first 8 bytes. A zero value there means nothing is allocated, so
 * the reset helpers write zero and the guarded count and free helpers skip the native call when
 * they read zero. The deleting helpers tear down contents first and free the holder's own memory
 * only when bit 0 of their flags is set. City and ProjectLocation objects cross the boundary as
 * GCHandle pointers, which must be created before they are read and freed exactly once.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using dll_00015730;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.DB.Analysis;
using BaseLoadOn = global::Autodesk.Revit.DB.Electrical.BaseLoadOn;
using City = global::Autodesk.Revit.DB.City;
using ProjectLocation = global::Autodesk.Revit.DB.ProjectLocation;
using InternalException = global::Autodesk.Revit.Exceptions.InternalException;

internal partial class Module1
{
    /// <summary>
    /// Lets dycn fill the caller's iterator storage h from the container and hands back that same
    /// h, so the result lives in caller-owned memory rather than a fresh allocation.
    /// </summary>
    internal unsafe static Native.Layouts.NativeContainer.iterator* GetBeginIterator(Native.NativeBlock091* e, Native.Layouts.NativeContainer.iterator* h)
    {
        dycn((Native.Layouts.NativeContainer*)e, h);
        return h;
    }

    /// <summary>
    /// Follows the same out-parameter pattern as GetBeginIterator: dyco writes into h and h is
    /// returned, so the caller must supply storage large enough for the layout it passes.
    /// </summary>
    internal unsafe static Native.Layouts.SizedBlock16_35* GetEndIterator(Native.NativeBlock091* e, Native.Layouts.SizedBlock16_35* h)
    {
        dyco((Native.Layouts.NativeContainer*)e, h);
        return h;
    }

    internal unsafe static Native.Layouts.SizedBlock16_35* GetEndRange(Native.NativeBlock091* e, Native.Layouts.SizedBlock16_35* h)
    {
        dycp((Native.Layouts.NativeContainer*)e, h);
        return h;
    }

    /// <summary>
    /// The answer comes entirely from dycr. Unlike HasMapRoot, it does not inspect the pointer slot
    /// itself.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasElements(Native.NativeBlock091* e)
    {
        return dycr((Native.Layouts.NativeContainer*)(void*)e);
    }

    /// <summary>
    /// Reads the first 8 bytes of the holder as a pointer. When they are zero, the count is 0 and
    /// neither dydt nor dyec is called, so an unallocated holder is never dereferenced. Otherwise
    /// dydt yields the inner object and dyec counts matches of the key _Kv in it.
    /// </summary>
    internal unsafe static uint CountKey(Native.NativeBlock091* e, jim* _Kv)
    {
        // isSet is only a 0/1 flag mirroring whether the pointer slot is nonzero; the byte cast
        // below tests that flag and nothing else.
        int isSet;
        uint count;
        if (*(long*)e == 0L)
        {
            isSet = 0;
        }
        else
        {
            isSet = 1;
        }
        if ((byte)isSet != 0)
        {
            count = dyec(dydt((Native.Layouts.NativeContainer*)e), _Kv);
        }
        else
        {
            count = 0u;
        }
        return count;
    }

    /// <summary>
    /// Uses the same zero-pointer guard as CountKey. Nothing happens for an unallocated holder;
    /// otherwise the inner object from dydt is passed to dyed. The slot itself is not zeroed here,
    /// so a caller that needs the empty state afterwards must also call ResetPointer.
    /// </summary>
    internal unsafe static void ReleaseIfAllocated(Native.NativeBlock091* e)
    {
        int isSet;
        if (*(long*)e == 0L)
        {
            isSet = 0;
        }
        else
        {
            isSet = 1;
        }
        if ((byte)isSet != 0)
        {
            dyed(dydt((Native.Layouts.NativeContainer*)e));
        }
    }

    /// <summary>
    /// dycv writes the lookup result for key _Kv into the caller's iterator storage h, which is
    /// returned. Nothing here checks whether the key was found; comparing against an end iterator
    /// is left to the caller.
    /// </summary>
    internal unsafe static Native.Layouts.NativeContainer.iterator* FindIterator(Native.NativeBlock091* e, Native.Layouts.NativeContainer.iterator* h, jim* _Kv)
    {
        dycv((Native.Layouts.NativeContainer*)e, h, _Kv);
        return h;
    }

    internal unsafe static void ClearContainer(Native.Layouts.NativeContainer* e)
    {
        dycw((Native.Layouts.NativeContainer*)(void*)e);
    }

    /// <summary>
    /// Reinterprets the mutable iterator as a const_iterator so both operands can go to dycz. This
    /// depends on the two iterator layouts matching.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreEqual(Native.Layouts.jhv.iterator* e, Native.Layouts.jhv.const_iterator* _X)
    {
        return dycz((Native.Layouts.jhv.const_iterator*)(void*)e, (Native.Layouts.jhv.const_iterator*)(void*)_X);
    }

    /// <summary>
    /// Returns the negation of dycz for the same pair, so AreEqual and AreNotEqual always give
    /// opposite answers for the same inputs.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreNotEqual(Native.Layouts.jhv.iterator* e, Native.Layouts.jhv.const_iterator* _X)
    {
        return (byte)((!dycz((Native.Layouts.jhv.const_iterator*)(void*)e, (Native.Layouts.jhv.const_iterator*)(void*)_X)) ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreNotEqualConst(Native.Layouts.jhv.const_iterator* e, Native.Layouts.jhv.const_iterator* _X)
    {
        return (byte)((!dycz(e, (Native.Layouts.jhv.const_iterator*)(void*)_X)) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Runs evry on the list first, and only when bit 0 of flags is set frees the list's own memory
    /// with delete. Example: flags 1 destroys and frees, flags 0 only destroys, so the memory can
    /// be reused. The returned pointer is the same address either way and must not be dereferenced
    /// after a freeing call.
    /// </summary>
    internal unsafe static void* DestroyCityList(CitiesList* e, uint flags)
    {
        evry((CitiesList*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    /// <summary>
    /// Writes zero into the first 8 bytes, putting the handle into the state the guarded helpers
    /// treat as unallocated. Nothing the slot pointed to is released.
    /// </summary>
    internal unsafe static Native.NativeBlock109* ResetHandle(Native.NativeBlock109* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Applies the zero-slot guard to the set holder. With a nonzero slot, dydc yields the inner
    /// object and dydl counts matches of _X; with zero, the result is 0 and no native call is made.
    /// </summary>
    internal unsafe static uint CountElements(Native.Layouts.NativeCityCollection* e, jij* _X)
    {
        int isSet;
        if (*(long*)e == 0L)
        {
            isSet = 0;
        }
        else
        {
            isSet = 1;
        }
        if ((byte)isSet != 0)
        {
            return dydl(dydc(e), _X);
        }
        return 0u;
    }

    /// <summary>
    /// Frees through dydm only when the slot is nonzero, and leaves the slot value untouched
    /// afterwards.
    /// </summary>
    internal unsafe static void FreeSet(Native.Layouts.NativeCityCollection* e)
    {
        int isSet;
        if (*(long*)e == 0L)
        {
            isSet = 0;
        }
        else
        {
            isSet = 1;
        }
        if ((byte)isSet != 0)
        {
            dydm(dydc(e));
        }
    }

    /// <summary>
    /// Steps the iterator in place through dydq on its const view and returns the same pointer, so
    /// calls can be chained like a prefix increment.
    /// </summary>
    internal unsafe static Native.Layouts.jht.iterator* IncrementTreeIterator(Native.Layouts.jht.iterator* e)
    {
        dydq((Native.Layouts.jht.const_iterator*)(void*)e);
        return e;
    }

    /// <summary>
    /// Moves the iterator back one position in place via dydp. Whether stepping back from the first
    /// element is allowed is left to dydp.
    /// </summary>
    internal unsafe static Native.Layouts.jht.iterator* DecrementTreeIterator(Native.Layouts.jht.iterator* e)
    {
        dydp((Native.Layouts.jht.const_iterator*)(void*)e);
        return e;
    }

    /// <summary>
    /// Reads the first 8 bytes of the blob as the list pointer. A zero slot yields null, and
    /// nothing here checks for that.
    /// </summary>
    internal unsafe static CitiesList* GetListHead(NativeBlob074* e)
    {
        return *(CitiesList**)e;
    }

    internal unsafe static Native.NativeBlock091* ResetPointer(Native.NativeBlock091* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Counts key _X in the map the same way CountKey does, guarded by the zero pointer slot. It
    /// takes the container layout directly instead of the block type.
    /// </summary>
    internal unsafe static uint CountMapKey(Native.Layouts.NativeContainer* e, jim* _X)
    {
        int isSet;
        if (*(long*)e == 0L)
        {
            isSet = 0;
        }
        else
        {
            isSet = 1;
        }
        if ((byte)isSet != 0)
        {
            return dyec(dydt(e), _X);
        }
        return 0u;
    }

    /// <summary>
    /// Releases the map's inner object through dydt and dyed only when the pointer slot is nonzero.
    /// A holder that was never filled is left alone.
    /// </summary>
    internal unsafe static void FreeMap(Native.Layouts.NativeContainer* e)
    {
        int isSet;
        if (*(long*)e == 0L)
        {
            isSet = 0;
        }
        else
        {
            isSet = 1;
        }
        if ((byte)isSet != 0)
        {
            dyed(dydt(e));
        }
    }

    /// <summary>
    /// Advances the hash iterator in place through dyeh and returns the same pointer for chaining.
    /// </summary>
    internal unsafe static Native.Layouts.jhv.iterator* IncrementHashIterator(Native.Layouts.jhv.iterator* e)
    {
        dyeh((Native.Layouts.jhv.const_iterator*)(void*)e);
        return e;
    }

    internal unsafe static Native.Layouts.jhv.iterator* DecrementHashIterator(Native.Layouts.jhv.iterator* e)
    {
        dyeg((Native.Layouts.jhv.const_iterator*)(void*)e);
        return e;
    }

    internal unsafe static Native.Layouts.NativeCityCollection* ResetSetHandle(Native.Layouts.NativeCityCollection* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Reads the stored root pointer straight from the first 8 bytes without checking it. HasRoot
    /// should be consulted first when the slot may be zero.
    /// </summary>
    internal unsafe static Native.Layouts.jht* GetSetRoot(Native.Layouts.NativeCityCollection* e)
    {
        return *(Native.Layouts.jht**)e;
    }

    /// <summary>
    /// Tests the raw pointer slot: true exactly when the first 8 bytes are nonzero, for example
    /// false right after ResetSetHandle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasRoot(Native.Layouts.NativeCityCollection* e)
    {
        return (byte)((*(long*)e == 0L) ? 0 : 1) != 0;
    }

    internal unsafe static Native.Layouts.NativeContainer* ResetMapHandle(Native.Layouts.NativeContainer* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static Native.Layouts.jhv* GetMapRoot(Native.Layouts.NativeContainer* e)
    {
        return *(Native.Layouts.jhv**)e;
    }

    /// <summary>
    /// Reports whether the map's pointer slot is nonzero, matching the guard used by CountMapKey
    /// and FreeMap.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasMapRoot(Native.Layouts.NativeContainer* e)
    {
        return (byte)((*(long*)e == 0L) ? 0 : 1) != 0;
    }

    /// <summary>
    /// The allocator carries no state that needs setting up, so it simply returns itself and
    /// ReleaseAllocator does nothing.
    /// </summary>
    internal unsafe static Native.jip* GetAllocatorSelf(Native.jip* e)
    {
        return e;
    }

    internal unsafe static void ReleaseAllocator(Native.jip* e)
    {
    }

    /// <summary>
    /// The size argument is ignored; only the pointer reaches evcl, so callers need not pass back
    /// the exact size they allocated.
    /// </summary>
    internal unsafe static void DeallocateBlock(Native.jip* e, void* p, uint size)
    {
        evcl(p);
    }

    internal unsafe static Native.jiq* GetAllocatorSelfAlt(Native.jiq* e)
    {
        return e;
    }

    internal unsafe static void ReleaseAllocatorAlt(Native.jiq* e)
    {
    }

    internal unsafe static void DeallocateBlockAlt(Native.jiq* e, void* p, uint size)
    {
        evcl(p);
    }

    /// <summary>
    /// Reinterprets the hook as allocation info and prepares it with evbr. It must run before the
    /// matching DisposeTreeNodeAllocator, which hands the same memory to evbt.
    /// </summary>
    internal unsafe static VelvetHook* InitTreeNodeAllocator(VelvetHook* e)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(void*)e);
        return e;
    }

    internal unsafe static void DisposeTreeNodeAllocator(VelvetHook* e)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)(void*)e);
    }

    /// <summary>
    /// Reinterprets the node so its first 8 bytes can be read or written as a node pointer. No
    /// memory is copied or checked.
    /// </summary>
    internal unsafe static Native.Layouts.jht._Node** CastToTreeNodePointer(Native.Layouts.jht._Node* _P)
    {
        return (Native.Layouts.jht._Node**)_P;
    }

    /// <summary>
    /// The comparer object e is not consulted; ordering depends only on dyho applied to the two
    /// keys.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CompareLess(Native.Layouts.jix* e, jij* _Left, jij* _Right)
    {
        return dyho(_Left, _Right);
    }

    internal unsafe static OrbitCell* InitTreeNodeAllocatorAlt(OrbitCell* e)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(void*)e);
        return e;
    }

    internal unsafe static void DisposeTreeNodeAllocatorAlt(OrbitCell* e)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)(void*)e);
    }

    internal unsafe static Native.Layouts.jhv._Node** CastToHashNodePointer(Native.Layouts.jhv._Node* _P)
    {
        return (Native.Layouts.jhv._Node**)_P;
    }

    /// <summary>
    /// Likewise ignores e and orders the two keys with dyhx alone.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CompareKeysLess(Native.Layouts.jjf* e, jim* _Left, jim* _Right)
    {
        return dyhx(_Left, _Right);
    }

    /// <summary>
    /// Returns x unchanged, with the first argument unused, so a stored value serves directly as
    /// its own key.
    /// </summary>
    internal unsafe static jij* ReturnValue(Native.Layouts.jjh* e, jij* x)
    {
        return x;
    }

    /// <summary>
    /// Requests n bytes through evcm with fixed arguments 1 and 0 and returns them as a byte
    /// pointer. These blocks go back through DeallocateBlock, which ignores the size.
    /// </summary>
    internal unsafe static sbyte* AllocateBlock(Native.jip* e, uint n)
    {
        return (sbyte*)evcm(1u, n, 0L);
    }

    internal unsafe static jim* ReturnKey(Native.Layouts.jji* e, jim* x)
    {
        return x;
    }

    internal unsafe static sbyte* AllocateBlockAlt(Native.jiq* e, uint n)
    {
        return (sbyte*)evcm(1u, n, 0L);
    }

    /// <summary>
    /// The tree object e is not used; dyis receives the destination _P and the value _V.
    /// </summary>
    internal unsafe static void InsertPair(Native.Layouts.jht* e, jij* _P, jij* _V)
    {
        dyis(_P, _V);
    }

    internal unsafe static void DisposeNode(NativeBlock091* e)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)(void*)e);
    }

    internal unsafe static void InsertKeyPair(Native.Layouts.jhv* e, jim* _P, jim* _V)
    {
        dyit(_P, _V);
    }

    internal unsafe static void DisposeNodeAlt(NativeBlock0732* e)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)(void*)e);
    }

    /// <summary>
    /// Returns null for a null object or for one that evhv rejects against the class from eyic, the
    /// same class GetCityRuntimeClass returns. Otherwise the same address is returned as GeoSite.
    /// The second parameter only selects the target type.
    /// </summary>
    internal unsafe static GeoSite* AsGeoSite(AObject* pObject, GeoSite* unused)
    {
        GeoSite* result;
        if (pObject == null || !evhv(pObject, eyic()))
        {
            result = null;
        }
        else
        {
            result = (GeoSite*)pObject;
        }
        return result;
    }

    /// <summary>
    /// Despite the name, this returns true when the values differ by more than the relative
    /// tolerance. The bound is the absolute value of the greater of the two (by sign, not
    /// magnitude) times tEPS. Example: t1 100, t2 102, tEPS 0.01 gives a bound of 1.02, and
    /// difference 2 exceeds it, so the result is true; with t2 100.5 the bound is 1.005 and
    /// difference 0.5 does not, so the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool NearlyEqual(double t1, double* t2, double tEPS)
    {
        double value = *t2;
        return (byte)((System.Math.Abs(t1 - value) > System.Math.Abs((t1 > value) ? t1 : value) * tEPS) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Works like AsGeoSite but checks against the class from eyib, which GetLocationRuntimeClass
    /// also returns. A rejected or null object yields null.
    /// </summary>
    internal unsafe static GeoLocation* AsGeoLocation(AObject* pObject, GeoLocation* unused)
    {
        GeoLocation* result;
        if (pObject == null || !evhv(pObject, eyib()))
        {
            result = null;
        }
        else
        {
            result = (GeoLocation*)pObject;
        }
        return result;
    }

    /// <summary>
    /// Passes the document, the element and forcedId to ewbj and casts whatever it returns back to
    /// GeoLocation.
    /// </summary>
    internal unsafe static GeoLocation* CreateGeoLocation(ADocument* e, GeoLocation* pElement, global::Autodesk.Revit.DB.ElementId forcedId)
    {
        return (GeoLocation*)ewbj((ADocument*)(void*)e, (Element*)(void*)pElement, forcedId);
    }

    internal unsafe static void DestroyTree(Native.Layouts.jht* _Ptr)
    {
        dyjb(_Ptr);
    }

    internal unsafe static void DestroyHashTable(Native.Layouts.jhv* _Ptr)
    {
        dyje(_Ptr);
    }

    /// <summary>
    /// Copy-initialises e's allocation info from other through the two-argument evbr, so e starts
    /// from other's state instead of a fresh one.
    /// </summary>
    internal unsafe static NativeBlock091* CopyInitTreeNode(NativeBlock091* e, VelvetHook* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(void*)e, (TreeNodeAllocator.AllocationInfo*)(void*)other);
        return e;
    }

    internal unsafe static NativeBlock0732* CopyInitTreeNodeAlt(NativeBlock0732* e, OrbitCell* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(void*)e, (TreeNodeAllocator.AllocationInfo*)(void*)other);
        return e;
    }

    /// <summary>
    /// Empties the tree with dyjb, then frees the tree object itself only when bit 0 of flags is
    /// set. The address is returned either way.
    /// </summary>
    internal unsafe static void* DeleteTree(Native.Layouts.jht* e, uint flags)
    {
        dyjb((Native.Layouts.jht*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void* DeleteHashTable(Native.Layouts.jhv* e, uint flags)
    {
        dyje((Native.Layouts.jhv*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    /// <summary>
    /// Frees the GCHandle stored in the slot, then zeroes the slot so the pointer is not left
    /// behind. Calling this twice on one slot would build a handle from zero, and GCHandle refuses
    /// that with InvalidOperationException.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal unsafe static void ReleaseCityHandle(jjm* e)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(void**)e);
        gchandle.Free();
        *(long*)e = 0L;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored pointer and casts its target to City. A target of
    /// another type throws InvalidCastException, and the handle stays allocated.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static City GetCityFromHandle(jjm* e)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(void**)e);
        return (City)gchandle.Target;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal unsafe static void ReleaseLocationHandle(jjn* e)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(void**)e);
        gchandle.Free();
        *(long*)e = 0L;
    }

    [SecuritySafeCritical]
    internal unsafe static ProjectLocation GetLocationFromHandle(jjn* e)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(void**)e);
        return (ProjectLocation)gchandle.Target;
    }

    internal unsafe static ARuntimeClass* GetCityRuntimeClass()
    {
        return eyic();
    }

    /// <summary>
    /// True when the magnitude of rValue is strictly greater than tEPS. Example: tEPS 1e-9 with
    /// rValue 5e-10 gives false, and with 2e-9 gives true; exactly tEPS counts as zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZero(double rValue, double tEPS)
    {
        return (byte)((System.Math.Abs(rValue) <= tEPS) ? 0 : 1) != 0;
    }

    internal unsafe static ARuntimeClass* GetLocationRuntimeClass()
    {
        return eyib();
    }

    /// <summary>
    /// Identity pass-throughs for iterator and pointer arguments. They neither copy nor move the
    /// memory they point to.
    /// </summary>
    internal unsafe static Native.Layouts.NativeCityCollection.iterator* ForwardSetIterator(Native.Layouts.NativeCityCollection.iterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Native.Layouts.NativeCityCollection.iterator* ForwardSetIteratorCopy(Native.Layouts.NativeCityCollection.iterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Native.Layouts.NativeContainer.iterator* ForwardMapIterator(Native.Layouts.NativeContainer.iterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Native.Layouts.NativeContainer.iterator* ForwardMapIteratorCopy(Native.Layouts.NativeContainer.iterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Native.Layouts.jht.iterator* ForwardTreeIterator(Native.Layouts.jht.iterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Native.Layouts.jhv.iterator* ForwardHashIterator(Native.Layouts.jhv.iterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Native.Layouts.jht.iterator* ForwardTreeIteratorCopy(Native.Layouts.jht.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the tag storage e unchanged. The iterator argument only selects this overload,
    /// marking tree iterators as bidirectional.
    /// </summary>
    internal unsafe static Native.Layouts.bidirectional_iterator_tag* TreeIteratorCategory(Native.Layouts.bidirectional_iterator_tag* e, Native.Layouts.jht.iterator* iterator)
    {
        return e;
    }

    internal unsafe static Native.Layouts.jhv.iterator* ForwardHashIteratorCopy(Native.Layouts.jhv.iterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Native.Layouts.bidirectional_iterator_tag* HashIteratorCategory(Native.Layouts.bidirectional_iterator_tag* e, Native.Layouts.jhv.iterator* iterator)
    {
        return e;
    }

    internal unsafe static jij* ForwardKeyPointer(jij* _Arg)
    {
        return _Arg;
    }

    internal unsafe static jim* ForwardValuePointer(jim* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// GCHandle.Alloc with the default type keeps t reachable by the garbage collector until the
    /// handle is freed. Its pointer goes into the slot, so each created handle needs exactly one
    /// matching ReleaseCityHandle.
    /// </summary>
    internal unsafe static jjm* CreateCityHandle(jjm* e, City t)
    {
        GCHandle value = GCHandle.Alloc(t);
        *(void**)e = ((IntPtr)value).ToPointer();
        return e;
    }

    [SpecialName]
    internal unsafe static jjm* CopyCityHandle(jjm* e, jjm* r)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(void**)r);
        GCHandle value = GCHandle.Alloc(gchandle.Target);
        *(void**)e = ((IntPtr)value).ToPointer();
        return e;
    }

    [SecuritySafeCritical]
    internal unsafe static City ReadCityHandle(jjm* e)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(void**)e);
        return (City)gchandle.Target;
    }

    [SecuritySafeCritical]
    internal unsafe static ProjectLocation ReadLocationHandle(jjn* e)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(void**)e);
        return (ProjectLocation)gchandle.Target;
    }

    /// <summary>
    /// Pins nothing but keeps the ProjectLocation alive through a normal GCHandle whose pointer
    /// goes into the slot. It pairs with ReleaseLocationHandle.
    /// </summary>
    internal unsafe static jjn* CreateLocationHandle(jjn* e, ProjectLocation t)
    {
        GCHandle value = GCHandle.Alloc(t);
        *(void**)e = ((IntPtr)value).ToPointer();
        return e;
    }

    [SpecialName]
    internal unsafe static jjn* CopyLocationHandle(jjn* e, jjn* r)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(void**)r);
        GCHandle value = GCHandle.Alloc(gchandle.Target);
        *(void**)e = ((IntPtr)value).ToPointer();
        return e;
    }

    /// <summary>
    /// The tag argument is ignored; it only selects this overload, and the conversion itself is
    /// done by dykq.
    /// </summary>
    internal unsafe static void ConvertManagedToNative(Type managedObj, ARuntimeClass** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_aruntimeclass tag)
    {
        dykq(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Destroys the range contents with dzfv and frees the holder memory only for flags with bit 0
    /// set. DestroyRangeHolder and ReleaseRangeHolder run the same dzfv step without freeing.
    /// </summary>
    internal unsafe static void* DeleteRangeHolder(Native.cau* e, uint flags)
    {
        dzfv((Native.Layouts.gmr*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyRangeHolder(Native.cau* e)
    {
        dzfv((Native.Layouts.gmr*)(void*)e);
    }

    internal unsafe static void ReleaseRangeHolder(Native.NativeBlock110* e)
    {
        dzfv((Native.Layouts.gmr*)(void*)e);
    }

    internal unsafe static void* DeleteListHolder(Native.jkd* e, uint flags)
    {
        dzgp((Native.Layouts.DistributionSysTypeSetNative*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyListHolder(Native.jkd* e)
    {
        dzgp((Native.Layouts.DistributionSysTypeSetNative*)(void*)e);
    }

    internal unsafe static void ReleaseListHolder(Native.NativeBlock069* e)
    {
        dzgp((Native.Layouts.DistributionSysTypeSetNative*)(void*)e);
    }

    /// <summary>
    /// Has an empty body: the wire info needs no teardown here.
    /// </summary>
    internal unsafe static void ResetWireInfo(RbsWireCorrectionFactorInfo* e)
    {
    }

    internal unsafe static void* DeleteSetHolder(Native.NativeElectricalSystemContainer* e, uint flags)
    {
        dznl((Native.Layouts.NativeElectricalSystemSet*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroySetHolder(Native.NativeElectricalSystemContainer* e)
    {
        dznl((Native.Layouts.NativeElectricalSystemSet*)(void*)e);
    }

    internal unsafe static void ReleaseSetHolder(Native.NativeBlock070* e)
    {
        dznl((Native.Layouts.NativeElectricalSystemSet*)(void*)e);
    }

    internal unsafe static void* DeleteMapHolder(Native.jlp* e, uint flags)
    {
        dzob((Native.Layouts.jlq*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyMapHolder(Native.jlp* e)
    {
        dzob((Native.Layouts.jlq*)(void*)e);
    }

    internal unsafe static void ReleaseMapHolder(Native.NativeBlock086* e)
    {
        dzob((Native.Layouts.jlq*)(void*)e);
    }

    /// <summary>
    /// Maps each of the five native load-on values to its API counterpart one to one. Any other
    /// value throws InternalException, so a native value added later fails loudly instead of being
    /// mapped silently. ToNativeBaseLoadOn is the exact inverse for the same five members.
    /// </summary>
    internal static BaseLoadOn ToApiBaseLoadOn(RoomHVACDesignData.BaseLoadOn loadOn)
    {
        if (loadOn == RoomHVACDesignData.BaseLoadOn.kUseDefault)
        {
            return BaseLoadOn.kUseDefaultLoad;
        }
        if (loadOn == RoomHVACDesignData.BaseLoadOn.kUseEntered)
        {
            return BaseLoadOn.kUseEnteredLoad;
        }
        if (loadOn == RoomHVACDesignData.BaseLoadOn.kUseCalculated)
        {
            return BaseLoadOn.kUseCalculatedLoad;
        }
        if (loadOn == RoomHVACDesignData.BaseLoadOn.kUseActual)
        {
            return BaseLoadOn.kUseActualLoad;
        }
        if (loadOn == RoomHVACDesignData.BaseLoadOn.kNoOfBaseLoadOnMethods)
        {
            return BaseLoadOn.kNoOfBaseLoadOnMethods;
        }
        throw new InternalException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APISpace.cpp", 650, "`anonymous-namespace'::nativeToManage"), "Not supported heat load-on.");
    }

    /// <summary>
    /// Reverses ToApiBaseLoadOn. kNoOfBaseLoadOnMethods is mapped like a regular member rather than
    /// rejected, and unknown values throw.
    /// </summary>
    internal static RoomHVACDesignData.BaseLoadOn ToNativeBaseLoadOn(BaseLoadOn loadOn)
    {
        if (loadOn == BaseLoadOn.kUseDefaultLoad)
        {
            return RoomHVACDesignData.BaseLoadOn.kUseDefault;
        }
        if (loadOn == BaseLoadOn.kUseEnteredLoad)
        {
            return RoomHVACDesignData.BaseLoadOn.kUseEntered;
        }
        if (loadOn == BaseLoadOn.kUseCalculatedLoad)
        {
            return RoomHVACDesignData.BaseLoadOn.kUseCalculated;
        }
        if (loadOn == BaseLoadOn.kUseActualLoad)
        {
            return RoomHVACDesignData.BaseLoadOn.kUseActual;
        }
        if (loadOn == BaseLoadOn.kNoOfBaseLoadOnMethods)
        {
            return RoomHVACDesignData.BaseLoadOn.kNoOfBaseLoadOnMethods;
        }
        throw new InternalException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APISpace.cpp", 666, "`anonymous-namespace'::manageToNative"), "Not supported heat load-on.");
    }

    /// <summary>
    /// Like the other holder deleters: dzpc tears down the contents, and bit 0 of flags decides
    /// whether the holder's own memory is also deleted.
    /// </summary>
    internal unsafe static void* DeleteGkfHolder(Native.NativeSpaceSet* e, uint flags)
    {
        dzpc((Native.Layouts.NativeSpaceCollection*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyGkfHolder(Native.NativeSpaceSet* e)
    {
        dzpc((Native.Layouts.NativeSpaceCollection*)(void*)e);
    }

    internal unsafe static void ReleaseGkfHolder(Native.NativeBlock087* e)
    {
        dzpc((Native.Layouts.NativeSpaceCollection*)(void*)e);
    }

    internal unsafe static void* DeleteGmhHolder(Native.NativeBlock08* e, uint flags)
    {
        dzps((Native.Layouts.NativeSpaceTagTypeBase*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyGmhHolder(Native.NativeBlock08* e)
    {
        dzps((Native.Layouts.NativeSpaceTagTypeBase*)(void*)e);
    }

    internal unsafe static void ReleaseGmhHolder(Native.NativeBlock088* e)
    {
        dzps((Native.Layouts.NativeSpaceTagTypeBase*)(void*)e);
    }

    internal unsafe static void* DeleteJkhHolder(Native.jkg* e, uint flags)
    {
        dzhf((Native.Layouts.VoltageTypeSetNative*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyJkhHolder(Native.jkg* e)
    {
        dzhf((Native.Layouts.VoltageTypeSetNative*)(void*)e);
    }

    internal unsafe static void ReleaseJkhHolder(Native.NativeBlock073* e)
    {
        dzhf((Native.Layouts.VoltageTypeSetNative*)(void*)e);
    }

    internal unsafe static void* DeleteJliHolder(Native.NativeWireContainer* e, uint flags)
    {
        dzmy((Native.Layouts.NativeWireSet*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyJliHolder(Native.NativeWireContainer* e)
    {
        dzmy((Native.Layouts.NativeWireSet*)(void*)e);
    }

    internal unsafe static void ReleaseJliHolder(Native.NativeBlock074* e)
    {
        dzmy((Native.Layouts.NativeWireSet*)(void*)e);
    }

    internal unsafe static void* DeleteJkkHolder(Native.jkj* e, uint flags)
    {
        dzhs((Native.Layouts.WireSizeSetNative*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyJkkHolder(Native.jkj* e)
    {
        dzhs((Native.Layouts.WireSizeSetNative*)(void*)e);
    }

    internal unsafe static void ReleaseJkkHolder(Native.NativeBlock116* e)
    {
        dzhs((Native.Layouts.WireSizeSetNative*)(void*)e);
    }

    internal unsafe static void* DeleteJknHolder(Native.jkm* e, uint flags)
    {
        dzif((Native.Layouts.GroundConductorSizeSetNative*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyJknHolder(Native.jkm* e)
    {
        dzif((Native.Layouts.GroundConductorSizeSetNative*)(void*)e);
    }

    internal unsafe static void ReleaseJknHolder(Native.NativeBlock114* e)
    {
        dzif((Native.Layouts.GroundConductorSizeSetNative*)(void*)e);
    }

    internal unsafe static void* DeleteJkqHolder(Native.NativeCorrectionFactorSet* e, uint flags)
    {
        dzis((Native.Layouts.NativeCorrectionFactorSet*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyJkqHolder(Native.NativeCorrectionFactorSet* e)
    {
        dzis((Native.Layouts.NativeCorrectionFactorSet*)(void*)e);
    }

    internal unsafe static void ReleaseJkqHolder(Native.NativeBlock113* e)
    {
        dzis((Native.Layouts.NativeCorrectionFactorSet*)(void*)e);
    }

    internal unsafe static void* DeleteJkwHolder(Native.NativeWireMaterialTypeSet* e, uint flags)
    {
        dzjs((Native.Layouts.NativeWireMaterialTypeSet*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyJkwHolder(Native.NativeWireMaterialTypeSet* e)
    {
        dzjs((Native.Layouts.NativeWireMaterialTypeSet*)(void*)e);
    }

    internal unsafe static void ReleaseJkwHolder(Native.NativeBlock075* e)
    {
        dzjs((Native.Layouts.NativeWireMaterialTypeSet*)(void*)e);
    }

    internal unsafe static void* DeleteJlcHolder(Native.NativeInsulationTypeContainer* e, uint flags)
    {
        dzks((Native.Layouts.NativeInsulationTypeSet*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyJlcHolder(Native.NativeInsulationTypeContainer* e)
    {
        dzks((Native.Layouts.NativeInsulationTypeSet*)(void*)e);
    }

    internal unsafe static void ReleaseJlcHolder(Native.NativeBlock071* e)
    {
        dzks((Native.Layouts.NativeInsulationTypeSet*)(void*)e);
    }

    internal unsafe static void* DeleteJkzHolder(Native.NativeTemperatureRatingTypeSet* e, uint flags)
    {
        dzkf((Native.Layouts.NativeTemperatureRatingTypeSet*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyJkzHolder(Native.NativeTemperatureRatingTypeSet* e)
    {
        dzkf((Native.Layouts.NativeTemperatureRatingTypeSet*)(void*)e);
    }

    internal unsafe static void ReleaseJkzHolder(Native.NativeBlock072* e)
    {
        dzkf((Native.Layouts.NativeTemperatureRatingTypeSet*)(void*)e);
    }

    internal unsafe static void* DeleteJktHolder(Native.NativeWireConduitTypeSet* e, uint flags)
    {
        dzjf((Native.Layouts.NativeWireConduitTypeSet*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyJktHolder(Native.NativeWireConduitTypeSet* e)
    {
        dzjf((Native.Layouts.NativeWireConduitTypeSet*)(void*)e);
    }

    internal unsafe static void ReleaseJktHolder(Native.NativeBlock115* e)
    {
        dzjf((Native.Layouts.NativeWireConduitTypeSet*)(void*)e);
    }

    internal unsafe static void* DeleteJlfHolder(Native.NativeWireTypeContainer* e, uint flags)
    {
        dzlf((Native.Layouts.NativeWireTypeSet*)(void*)e);
        if ((flags & 1u) != 0u)
        {
            delete((void*)e);
        }
        return e;
    }

    internal unsafe static void DestroyJlfHolder(Native.NativeWireTypeContainer* e)
    {
        dzlf((Native.Layouts.NativeWireTypeSet*)(void*)e);
    }

    internal unsafe static void ReleaseJlfHolder(Native.NativeBlock076* e)
    {
        dzlf((Native.Layouts.NativeWireTypeSet*)(void*)e);
    }

    /// <summary>
    /// Computes the address of element n in an array of 8-byte entries whose base pointer sits in
    /// the handle's first 8 bytes. Example: n 3 yields base plus 24. No bounds are checked, and a
    /// negative n yields an address before the base.
    /// </summary>
    internal unsafe static AString* GetElementAddress(NativeGjHandle* e, int n)
    {
        return (AString*)(n * 8L + (long)(*(void**)e));
    }

    internal unsafe static Native.cau* ResetRangeHolder(Native.cau* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static Native.Layouts.gmr.iterator* GetRangeBegin(Native.NativeBlock110* e, Native.Layouts.gmr.iterator* h)
    {
        dzfl((Native.Layouts.gmr*)(void*)e, h);
        return h;
    }

    internal unsafe static Native.Layouts.gmr.iterator* GetRangeEnd(Native.NativeBlock110* e, Native.Layouts.gmr.iterator* h)
    {
        dzfm((Native.Layouts.gmr*)(void*)e, h);
        return h;
    }

    internal unsafe static Native.Layouts.Block16Record09* GetRangeBeginConst(Native.NativeBlock110* e, Native.Layouts.Block16Record09* h)
    {
        dzfn((Native.Layouts.gmr*)(void*)e, h);
        return h;
    }

    internal unsafe static Native.Layouts.Block16Record09* GetRangeEndConst(Native.NativeBlock110* e, Native.Layouts.Block16Record09* h)
    {
        dzfo((Native.Layouts.gmr*)(void*)e, h);
        return h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasRangeValue(Native.NativeBlock110* e)
    {
        return dzfq((Native.Layouts.gmr*)(void*)e);
    }

    /// <summary>
    /// Counts key _Kv in the range holder only when its pointer slot is nonzero. dzrr yields the
    /// inner object and dzsa counts; otherwise the result is 0 with no native call.
    /// </summary>
    internal unsafe static uint CountRangeKey(Native.NativeBlock110* e, jps* _Kv)
    {
        int isSet;
        uint count;
        if (*(long*)e == 0L)
        {
            isSet = 0;
        }
        else
        {
            isSet = 1;
        }
        if ((byte)isSet != 0)
        {
            count = dzsa(dzrr((Native.Layouts.gmr*)(void*)e), _Kv);
        }
        else
        {
            count = 0u;
        }
        return count;
    }

    /// <summary>
    /// Clears through dzrr and dzsb only for an allocated holder and leaves the pointer slot as it
    /// was.
    /// </summary>
    internal unsafe static void ClearRangeHolder(Native.NativeBlock110* e)
    {
        int isSet;
        if (*(long*)e == 0L)
        {
            isSet = 0;
        }
        else
        {
            isSet = 1;
        }
        if ((byte)isSet != 0)
        {
            dzsb(dzrr((Native.Layouts.gmr*)(void*)e));
        }
    }

    /// <summary>
    /// dzfu writes the lookup for _Kv into the caller's iterator storage h. An absent key has to be
    /// detected by comparing against GetRangeEnd.
    /// </summary>
    internal unsafe static Native.Layouts.gmr.iterator* FindRangeIterator(Native.NativeBlock110* e, Native.Layouts.gmr.iterator* h, jps* _Kv)
    {
        dzfu((Native.Layouts.gmr*)(void*)e, h, _Kv);
        return h;
    }

    internal unsafe static void DestroyRangeObject(Native.Layouts.gmr* e)
    {
        dzfv((Native.Layouts.gmr*)(void*)e);
    }

    internal unsafe static cph* ResetConnectorHandle(cph* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Copies the raw 8-byte pointer from the handle into the iterator, so the iterator starts at
    /// the first stored element without calling native code.
    /// </summary>
    internal unsafe static Native.Std70.jpt* CopyConnectorIterator(cph* e, Native.Std70.jpt* h)
    {
        *(long*)h = *(long*)e;
        return h;
    }

    /// <summary>
    /// Unlike CopyConnectorIterator, passes the stored pointer through evie and stores what it
    /// returns, so the iterator may start somewhere other than the raw slot value.
    /// </summary>
    internal unsafe static Native.Std70.jpt* CopyConnectorIteratorAlt(cph* e, Native.Std70.jpt* h)
    {
        *(long*)h = (long)evie(*(sbyte**)e);
        return h;
    }

    internal unsafe static ConnectorId* GetConnectorPointer(Native.Std70.jpt* e)
    {
        return *(ConnectorId**)e;
    }

    /// <summary>
    /// Each connector entry is 24 bytes wide, so one step adds 24 to the stored address. Example:
    /// an iterator at address 1000 moves to 1024. There is no end check; the loop must stop on
    /// ConnectorIteratorNotEqual.
    /// </summary>
    internal unsafe static Native.Std70.jpt* AdvanceConnectorIterator(Native.Std70.jpt* e)
    {
        *(long*)e += 24L;
        return e;
    }

    /// <summary>
    /// Compares the two stored addresses only. Two iterators are equal exactly when they point at
    /// the same byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ConnectorIteratorNotEqual(Native.Std70.jpt* e, Native.Std70.jpt* _Right)
    {
        return (byte)((*(long*)e != *(long*)_Right) ? 1 : 0) != 0;
    }

    internal unsafe static Native.Std70.jpw* CopyConnectorPtr(cqa* e, Native.Std70.jpw* h)
    {
        *(long*)h = *(long*)e;
        return h;
    }

    internal unsafe static Native.Std70.jpw* CopyConnectorPtrAlt(cqa* e, Native.Std70.jpw* h)
    {
        *(long*)h = (long)evie(*(sbyte**)e);
        return h;
    }

    internal unsafe static Connector** GetConnectorPtrTarget(Native.Std70.jpw* e)
    {
        return *(Connector***)e;
    }

    /// <summary>
    /// Entries here are 8-byte pointers, so one step adds 8, in contrast to the 24-byte stride of
    /// the connector iterator.
    /// </summary>
    internal unsafe static Native.Std70.jpw* AdvanceConnectorPtr(Native.Std70.jpw* e)
    {
        *(long*)e += 8L;
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ConnectorPtrNotEqual(Native.Std70.jpw* e, Native.Std70.jpw* _Right)
    {
        return (byte)((*(long*)e != *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Views the mutable holder iterator as a const_iterator and lets dzgc decide equality. The
    /// not-equal variants below return its negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreEqualHolderIterator(Native.Layouts.jlz.iterator* e, Native.Layouts.jlz.const_iterator* _X)
    {
        return dzgc((Native.Layouts.jlz.const_iterator*)(void*)e, (Native.Layouts.jlz.const_iterator*)(void*)_X);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreNotEqualHolderIterator(Native.Layouts.jlz.iterator* e, Native.Layouts.jlz.const_iterator* _X)
    {
        return (byte)((!dzgc((Native.Layouts.jlz.const_iterator*)(void*)e, (Native.Layouts.jlz.const_iterator*)(void*)_X)) ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreNotEqualHolderConst(Native.Layouts.jlz.const_iterator* e, Native.Layouts.jlz.const_iterator* _X)
    {
        return (byte)((!dzgc(e, (Native.Layouts.jlz.const_iterator*)(void*)_X)) ? 1 : 0) != 0;
    }

    internal unsafe static Native.jkd* ResetListHolderHandle(Native.jkd* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// dzgf fills h with the first position of the distribution list and returns h. Iterate with
    /// GetListHolderEnd as the stop point.
    /// </summary>
    internal unsafe static Native.Layouts.DistributionSysTypeSetNative.iterator* GetListHolderBegin(Native.NativeBlock069* e, Native.Layouts.DistributionSysTypeSetNative.iterator* h)
    {
        dzgf((Native.Layouts.DistributionSysTypeSetNative*)(void*)e, h);
        return h;
    }

    internal unsafe static Native.Layouts.DistributionSysTypeSetNative.iterator* GetListHolderEnd(Native.NativeBlock069* e, Native.Layouts.DistributionSysTypeSetNative.iterator* h)
    {
        dzgg((Native.Layouts.DistributionSysTypeSetNative*)(void*)e, h);
        return h;
    }

    /// <summary>
    /// Writes the range produced by dzgh into the caller's 16-byte block h and returns it.
    /// </summary>
    internal unsafe static Native.Layouts.SizedBlock16_13* GetListHolderRange(Native.NativeBlock069* e, Native.Layouts.SizedBlock16_13* h)
    {
        dzgh((Native.Layouts.DistributionSysTypeSetNative*)(void*)e, h);
        return h;
    }
}

/*
 * Bridges Revit's native records and the managed Revit API objects they stand for. Native slots
 * hold a GCHandle stored as a raw 64-bit value in their first 8 bytes. The Allocate, Copy, Set,
 * Get and Free helpers share that layout: Allocate or Copy fills a slot with a handle, Get and Set
 * read or retarget it, and Free releases it and zeroes the slot. The Take helpers move a raw
 * native pointer out of a slot and clear it, while the Read helpers only peek at it. The
 * DestroyNativeRecord helpers release a native record's contents and, when bit 0 of their flags is
 * set, free its memory with the RevitAPI delete export.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Two-argument delete overload, declared as an unmanaged, signature-preserving extern. None of
    /// the helpers shown here call it; each of them passes a single pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, void* p1);

    /// <summary>
    /// Single-argument delete, bound to the RevitAPI native library with the Cdecl convention and
    /// SetLastError enabled. Each DestroyNativeRecord method resolves to this overload when it
    /// frees a record's memory.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RevitAPI", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    /// <summary>
    /// Tears down a NativeHjp record in two stages. It first runs ReleaseNativeHjp on the record's
    /// contents, then frees the record's memory only when bit 0 of flags is set. The same address
    /// comes back in both cases.
    /// </summary>
    internal static unsafe void* DestroyNativeRecordOne(Native.Layouts.NativeHjp* e, System.UInt32 flags)
    {
        // The release step must come first, because once delete has run the record's memory can no
        // longer be read.
        ReleaseNativeHjp(e);

        // Only bit 0 is tested. With flags = 1 or flags = 3 the memory is freed. With flags = 0 or
        // flags = 2 only the contents are released, and the memory stays with its owner, such as
        // an embedding record or a stack frame.
        if ((flags & 1) != 0)
        {
            delete((void*)e);
        }
        
        // The pointer returned is the address the caller passed in, whether or not delete ran.
        return (void*)e;
    }
    
    /// <summary>
    /// Follows the same two-stage pattern for a DequeContainer. ReleaseDequeContainer always runs,
    /// and delete runs only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyNativeRecordTwo(Native.Layouts.DequeContainer* e, System.UInt32 flags)
    {
        ReleaseDequeContainer(e);

        if ((flags & 1) != 0)
        {
            delete((void*)e);
        }
        
        return (void*)e;
    }
    
    /// <summary>
    /// Follows the same two-stage teardown for a MultisetContainer: ReleaseMultisetContainer first,
    /// then delete only when flags has bit 0 set.
    /// </summary>
    internal static unsafe void* DestroyNativeRecordThree(Native.Layouts.MultisetContainer* e, System.UInt32 flags)
    {
        ReleaseMultisetContainer(e);

        if ((flags & 1) != 0)
        {
            delete((void*)e);
        }
        
        return (void*)e;
    }
    
    /// <summary>
    /// Follows the same two-stage teardown for a NativeHjv record. With flags = 0 it releases the
    /// contents and leaves the memory in place.
    /// </summary>
    internal static unsafe void* DestroyNativeRecordFour(Native.Layouts.NativeHjv* e, System.UInt32 flags)
    {
        ReleaseNativeHjv(e);

        if ((flags & 1) != 0)
        {
            delete((void*)e);
        }
        
        return (void*)e;
    }
    
    /// <summary>
    /// Follows the same two-stage teardown for an IndexContainer: ReleaseIndexContainer first, then
    /// delete only if flags has bit 0 set.
    /// </summary>
    internal static unsafe void* DestroyNativeRecordFive(Native.Layouts.IndexContainer* e, System.UInt32 flags)
    {
        ReleaseIndexContainer(e);

        if ((flags & 1) != 0)
        {
            delete((void*)e);
        }
        
        return (void*)e;
    }
    
    /// <summary>
    /// Follows the same two-stage teardown for a CacheContainer: ReleaseCacheContainer, then an
    /// optional delete controlled by bit 0 of flags.
    /// </summary>
    internal static unsafe void* DestroyNativeRecordSix(Native.Layouts.CacheContainer* e, System.UInt32 flags)
    {
        ReleaseCacheContainer(e);

        if ((flags & 1) != 0)
        {
            delete((void*)e);
        }
        
        return (void*)e;
    }
    
    /// <summary>
    /// Follows the same two-stage teardown for a NativeHkb record. It returns the incoming pointer
    /// whether or not the memory was freed.
    /// </summary>
    internal static unsafe void* DestroyNativeRecordSeven(Native.Layouts.NativeHkb* e, System.UInt32 flags)
    {
        ReleaseNativeHkb(e);

        if ((flags & 1) != 0)
        {
            delete((void*)e);
        }
        
        return (void*)e;
    }
    
    /// <summary>
    /// Follows the same two-stage teardown for a NativeHkd record: ReleaseNativeHkd, then delete
    /// only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyNativeRecordEight(Native.Layouts.NativeHkd* e, System.UInt32 flags)
    {
        ReleaseNativeHkd(e);

        if ((flags & 1) != 0)
        {
            delete((void*)e);
        }
        
        return (void*)e;
    }
    
    /// <summary>
    /// Follows the same two-stage teardown for a NativeBlockTarget record:
    /// ReleaseNativeBlockTarget, then delete only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyNativeRecordNine(Native.Layouts.NativeBlockTarget* e, System.UInt32 flags)
    {
        ReleaseNativeBlockTarget(e);

        if ((flags & 1) != 0)
        {
            delete((void*)e);
        }
        
        return (void*)e;
    }
    
    /// <summary>
    /// Copies source into e and returns e, so calls can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Native.NativeCopyTarget* CopyNativeTarget(Native.NativeCopyTarget* e, Native.NativeCopyTarget* source)
    {
        // Both pointers are reinterpreted as NativeBlockRef, so the copy follows the
        // NativeBlockRef layout. The NativeCopyTarget type is assumed to begin with that layout.
        CopyNativeBlock((Native.Layouts.NativeBlockRef*)e, (Native.Layouts.NativeBlockRef*)source);
        
        return e;
    }
    
    /// <summary>
    /// Returns the CellList pointer stored in the slot's first 8 bytes. Unlike the Take helpers, it
    /// leaves the slot unchanged, so the slot keeps ownership of the list.
    /// </summary>
    internal static unsafe CellList* ReadCellList(NativeCellRef* e)
    {
        return (CellList*)*(System.UInt64*)(e);
    }
    
    /// <summary>
    /// Moves the Outline pointer out of a KnollBlock. The caller receives the stored pointer, and
    /// the slot is set to 0, so the block no longer refers to it. A slot that already holds 0
    /// yields a null pointer.
    /// </summary>
    internal static unsafe Outline* TakeOutline(KnollBlock* e)
    {
        // The value is read before the slot is cleared. Reversing these two steps would always
        // return null.
        System.UInt64 h = *(System.UInt64*)(e);
        
        *(System.UInt64*)(e) = 0;
        
        return (Outline*)h;
    }
    
    /// <summary>
    /// Releases the GCHandle stored in an AnnotationSymbolType slot, which lets the garbage
    /// collector reclaim the object, and then zeroes the slot. Calling it a second time on the same
    /// slot fails: converting a zero IntPtr to a GCHandle throws InvalidOperationException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeAnnotationSymbolTypeHandle(DataCellA* e)
    {
        // The slot's 8 bytes are reinterpreted as the IntPtr form of the handle, the same form
        // that GCHandle.ToIntPtr produces on allocation.
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the AnnotationSymbolType that the slot's handle keeps alive. The handle itself stays
    /// allocated and the slot is not changed.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.AnnotationSymbolType GetAnnotationSymbolType(DataCellA* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        // The cast throws InvalidCastException if the handle's target is some other type. A handle
        // whose target was set to null returns null.
        return (Autodesk.Revit.DB.AnnotationSymbolType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Wraps a BoundarySegment in a new normal GCHandle and stores it in the slot. The object stays
    /// alive until the matching Free call. Any value already in the slot is overwritten without
    /// being freed, so the slot should not hold a live handle beforehand.
    /// </summary>
    internal static unsafe DataCellJ* AllocateBoundarySegmentHandle(DataCellJ* e, Autodesk.Revit.DB.BoundarySegment t)
    {
        // ToIntPtr turns the handle into a plain number that native memory can hold.
        // GCHandle.FromIntPtr, used through the casts in the other helpers, reverses this.
        System.IntPtr h = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(t));
        
        *(System.UInt64*)(e) = (System.UInt64)h.ToPointer();
        
        return e;
    }
    
    /// <summary>
    /// Gives slot e its own new handle to the same BoundarySegment that slot r refers to. The two
    /// slots can then be freed independently: freeing one leaves the other's handle valid.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe DataCellJ* CopyBoundarySegmentHandle(DataCellJ* e, DataCellJ* r)
    {
        // If r holds 0, the following conversion throws InvalidOperationException, so r must hold
        // a live handle.
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(r));
        
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)h;
        
        // A second Alloc is required. Copying r's raw value instead would make both slots share
        // one handle, and the second Free of that shared handle would fail.
        h = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(handle.Target));
        
        *(System.UInt64*)(e) = (System.UInt64)h.ToPointer();
        
        return e;
    }
    
    /// <summary>
    /// Frees the BoundarySegment slot's handle and zeroes the slot, so a later Get or Free on it
    /// fails instead of reaching a stale handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeBoundarySegmentHandle(DataCellJ* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Makes slot e refer to the same BoundarySegment as slot r, reusing the handle e already owns.
    /// No handle is allocated or freed, so e still needs exactly one Free later.
    /// </summary>
    internal static unsafe DataCellJ* SetBoundarySegment(DataCellJ* e, DataCellJ* r)
    {
        System.IntPtr h;

        // The object is read from r through GetBoundarySegmentFromHandle before e's handle is
        // touched.
        Autodesk.Revit.DB.BoundarySegment t = GetBoundarySegmentFromHandle(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        // GCHandle is a struct, but setting Target on this local copy updates the shared
        // handle-table entry. The slot therefore sees the new target without being rewritten.
        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }
    
    /// <summary>
    /// Stores a new normal GCHandle for a BoundarySegmentArray in the slot. The earlier slot
    /// contents are overwritten without being released, so this is meant for an empty slot.
    /// </summary>
    internal static unsafe DataCellK* AllocateBoundarySegmentArrayHandle(DataCellK* e, Autodesk.Revit.DB.BoundarySegmentArray t)
    {
        System.IntPtr h = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(t));
        
        *(System.UInt64*)(e) = (System.UInt64)h.ToPointer();
        
        return e;
    }
    
    /// <summary>
    /// Duplicates r's handle into e by allocating a second handle to the same BoundarySegmentArray.
    /// Each slot then needs its own Free.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe DataCellK* CopyBoundarySegmentArrayHandle(DataCellK* e, DataCellK* r)
    {
        // A slot holding 0 makes the conversion below throw InvalidOperationException.
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(r));
        
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)h;
        
        h = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(handle.Target));
        
        *(System.UInt64*)(e) = (System.UInt64)h.ToPointer();
        
        return e;
    }
    
    /// <summary>
    /// Frees the BoundarySegmentArray handle and clears the slot to 0. The clear is what makes a
    /// repeated call throw rather than free a reused handle value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeBoundarySegmentArrayHandle(DataCellK* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Retargets e's existing handle to the BoundarySegmentArray held by r. Both slots then keep
    /// the same object alive through separate handles.
    /// </summary>
    internal static unsafe DataCellK* SetBoundarySegmentArray(DataCellK* e, DataCellK* r)
    {
        System.IntPtr h;

        // Reading r first means that when e and r are the same slot, the target is simply set to
        // itself.
        Autodesk.Revit.DB.BoundarySegmentArray t = GetBoundarySegmentArrayFromHandle(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }
    
    /// <summary>
    /// Frees an AreaTagType slot's handle and zeroes it. The slot must hold a live handle, since
    /// converting 0 throws.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeAreaTagTypeHandle(DataCellG* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the AreaTagType kept alive by the slot's handle, without freeing the handle or
    /// changing the slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.AreaTagType GetAreaTagType(DataCellG* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.AreaTagType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Hands the FailureMessage pointer in an OpaqueRecord109 over to the caller and sets the slot
    /// to 0. After this call the record no longer refers to the message.
    /// </summary>
    internal static unsafe FailureMessage* TakeFailureMessage(OpaqueRecord109* e)
    {
        System.UInt64 h = *(System.UInt64*)(e);
        
        *(System.UInt64*)(e) = 0;
        
        return (FailureMessage*)h;
    }
    
    /// <summary>
    /// Frees a BeamSystemType slot's handle, then zeroes the slot to mark it empty.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeBeamSystemTypeHandle(DataCellH* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the BeamSystemType held by the slot's handle. The cast throws if the target is some
    /// other type.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.BeamSystemType GetBeamSystemType(DataCellH* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.BeamSystemType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Allocates a normal GCHandle for a Category and writes its numeric form into the slot's first
    /// 8 bytes, replacing whatever was there.
    /// </summary>
    internal static unsafe DataCellL* AllocateCategoryHandle(DataCellL* e, Autodesk.Revit.DB.Category t)
    {
        System.IntPtr h = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(t));
        
        *(System.UInt64*)(e) = (System.UInt64)h.ToPointer();
        
        return e;
    }
    
    /// <summary>
    /// Frees a Category slot's handle and zeroes the slot. The slot should have been filled by
    /// AllocateCategoryHandle or by an equivalent copy.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeCategoryHandle(DataCellL* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Points e's handle at the Category that r refers to, reading it through GetCategory2. The
    /// handle count is unchanged.
    /// </summary>
    internal static unsafe DataCellL* SetCategory(DataCellL* e, DataCellL* r)
    {
        System.IntPtr h;

        Autodesk.Revit.DB.Category t = GetCategory2(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }
    
    /// <summary>
    /// Returns the Category kept alive by the slot's handle and leaves the handle allocated.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Category GetCategory(DataCellL* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.Category)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a CombinableElementHandle slot and zeroes it. A second call on the same slot throws
    /// InvalidOperationException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeCombinableElementHandle(CombinableElementHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Retargets e's existing handle to the CombinableElement that GetCombinableElement reads from
    /// r. No new handle is created.
    /// </summary>
    internal static unsafe CombinableElementHandle* SetCombinableElement(CombinableElementHandle* e, CombinableElementHandle* r)
    {
        System.IntPtr h;

        Autodesk.Revit.DB.CombinableElement t = GetCombinableElement(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }
    
    /// <summary>
    /// Frees a ContFootingType slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeContFootingTypeHandle(DataCellM* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the ContFootingType held by the slot's handle. The slot is not changed.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.ContFootingType GetContFootingType(DataCellM* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.ContFootingType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a CurtainGridHandle slot's GCHandle and zeroes it, so its CurtainGrid can be collected
    /// once nothing else references it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeCurtainGridHandle(CurtainGridHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the CurtainGrid held by the slot. The handle must still be live, since a zero slot
    /// makes the conversion throw.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.CurtainGrid GetCurtainGrid(CurtainGridHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.CurtainGrid)((System.Runtime.InteropServices.GCHandle)h).Target;
    }

    /// <summary>
    /// Frees a CurtainSystemType slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeCurtainSystemTypeHandle(DataCellN* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the CurtainSystemType held by the slot's handle, cast from its Target.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.CurtainSystemType GetCurtainSystemType(DataCellN* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.CurtainSystemType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }

    /// <summary>
    /// Allocates a new normal GCHandle for a CurveByPoints and stores it in the slot, overwriting
    /// any previous value without releasing it.
    /// </summary>
    internal static unsafe CurveByPointsHandle* AllocateCurveByPointsHandle(CurveByPointsHandle* e, Autodesk.Revit.DB.CurveByPoints t)
    {
        System.IntPtr h = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(t));
        
        *(System.UInt64*)(e) = (System.UInt64)h.ToPointer();
        
        return e;
    }
    
    /// <summary>
    /// Gives e a separate handle to the same CurveByPoints that r holds. Both slots must later be
    /// freed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CurveByPointsHandle* CopyCurveByPointsHandle(CurveByPointsHandle* e, CurveByPointsHandle* r)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(r));
        
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)h;
        
        // The new handle is independent of r's, so freeing r afterwards leaves e usable.
        h = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(handle.Target));
        
        *(System.UInt64*)(e) = (System.UInt64)h.ToPointer();
        
        return e;
    }
    
    /// <summary>
    /// Frees a CurveByPoints slot's handle and clears the slot to 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeCurveByPointsHandle(CurveByPointsHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Reuses e's handle to point at r's CurveByPoints, read through GetCurveByPoints. Handle
    /// ownership stays one per slot.
    /// </summary>
    internal static unsafe CurveByPointsHandle* SetCurveByPoints(CurveByPointsHandle* e, CurveByPointsHandle* r)
    {
        System.IntPtr h;

        Autodesk.Revit.DB.CurveByPoints t = GetCurveByPoints(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }

    /// <summary>
    /// Frees a DetailCurve slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeDetailCurveHandle(DetailCurveHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
 
    /// <summary>
    /// Retargets e's existing handle to the DetailCurve read from r. Nothing is allocated, so e
    /// still owns exactly one handle.
    /// </summary>
    internal static unsafe DetailCurveHandle* SetDetailCurve(DetailCurveHandle* e, DetailCurveHandle* r)
    {
        System.IntPtr h;

        Autodesk.Revit.DB.DetailCurve t = GetDetailCurve(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }
 
    /// <summary>
    /// Frees a DimensionType slot's handle and marks the slot empty with 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeDimensionTypeHandle(DataCellR* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the DimensionType held by the slot's handle without changing the slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.DimensionType GetDimensionType(DataCellR* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.DimensionType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees an ElementHandle slot's GCHandle and zeroes it. Freeing an already zeroed slot throws.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeElementHandle(ElementHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Points e's handle at the Element read from r through GetElement2. If e and r hold the same
    /// object, nothing visible changes.
    /// </summary>
    internal static unsafe ElementHandle* SetElement(ElementHandle* e, ElementHandle* r)
    {
        System.IntPtr h;

        Autodesk.Revit.DB.Element t = GetElement2(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }
    
    /// <summary>
    /// Returns the Element held by the slot. A subclass instance passes the cast, because the cast
    /// checks only for Element or a type derived from it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Element GetElement(ElementHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.Element)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a FamilySymbol slot (a NativeBlock012) and zeroes its first 8 bytes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeFamilySymbolHandle(NativeBlock012* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the FamilySymbol kept alive by the NativeBlock012 slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.FamilySymbol GetFamilySymbol(NativeBlock012* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.FamilySymbol)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a FasciaType slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeFasciaTypeHandle(DataCellD* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the FasciaType from the Architecture namespace that the slot's handle keeps alive.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Architecture.FasciaType GetFasciaType(DataCellD* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.Architecture.FasciaType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Moves the XYZ pointer out of a ToggleBlock and clears the slot. The caller becomes the only
    /// holder of that pointer.
    /// </summary>
    internal static unsafe XYZ* TakeXyz(ToggleBlock* e)
    {
        System.UInt64 h = *(System.UInt64*)(e);
        
        *(System.UInt64*)(e) = 0;
        
        return (XYZ*)h;
    }
    
    /// <summary>
    /// Frees a FloorType slot (a NativeBlock0210) and zeroes it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeFloorTypeHandle(NativeBlock0210* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the FloorType held by the NativeBlock0210 slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.FloorType GetFloorType(NativeBlock0210* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.FloorType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a FormHandle slot's GCHandle and zeroes it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeFormHandle(FormHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Retargets e's handle to the Form read from r through GetForm. The number of handles owned
    /// does not change.
    /// </summary>
    internal static unsafe FormHandle* SetForm(FormHandle* e, FormHandle* r)
    {
        System.IntPtr h;

        Autodesk.Revit.DB.Form t = GetForm(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }
    
    /// <summary>
    /// Frees a GenericForm slot (a NativeBlock033) and zeroes its first 8 bytes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGenericFormHandle(NativeBlock033* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the GenericForm held by the NativeBlock033 slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.GenericForm GetGenericForm(NativeBlock033* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.GenericForm)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a GeomCombination slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGeomCombinationHandle(GeomCombinationHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the GeomCombination kept alive by the slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.GeomCombination GetGeomCombination(GeomCombinationHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.GeomCombination)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a GridType slot (a NativeBlock068) and clears it to 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGridTypeHandle(NativeBlock068* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the GridType held by the NativeBlock068 slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.GridType GetGridType(NativeBlock068* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.GridType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a GroupHandle slot's GCHandle and clears the slot to 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGroupHandle(GroupHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the Group held by the slot's handle. The handle remains allocated.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Group GetGroup(GroupHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.Group)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a GutterType slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGutterTypeHandle(DataCellE* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the GutterType from the Architecture namespace that the slot's handle keeps alive.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Architecture.GutterType GetGutterType(DataCellE* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.Architecture.GutterType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a LevelType slot (a NativeBlock08) and zeroes it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeLevelTypeHandle(NativeBlock08* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the LevelType held by the NativeBlock08 slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.LevelType GetLevelType(NativeBlock08* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.LevelType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a Material slot (a NativeBlock092) and zeroes its first 8 bytes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeMaterialHandle(NativeBlock092* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the Material held by the NativeBlock092 slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Material GetMaterial(NativeBlock092* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.Material)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Allocates a normal GCHandle for a ModelCurveArray and writes it into the slot, replacing any
    /// earlier value without freeing it.
    /// </summary>
    internal static unsafe ModelCurveArrayHandle* AllocateModelCurveArrayHandle(ModelCurveArrayHandle* e, Autodesk.Revit.DB.ModelCurveArray t)
    {
        System.IntPtr h = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(t));
        
        *(System.UInt64*)(e) = (System.UInt64)h.ToPointer();
        
        return e;
    }
    
    /// <summary>
    /// Gives e its own handle to r's ModelCurveArray, so the two slots can be freed separately.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ModelCurveArrayHandle* CopyModelCurveArrayHandle(ModelCurveArrayHandle* e, ModelCurveArrayHandle* r)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(r));
        
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)h;
        
        h = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(handle.Target));
        
        *(System.UInt64*)(e) = (System.UInt64)h.ToPointer();
        
        return e;
    }
    
    /// <summary>
    /// Frees a ModelCurveArray slot's handle and sets the slot to 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeModelCurveArrayHandle(ModelCurveArrayHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Retargets e's handle to the ModelCurveArray read from r through GetModelCurveArray. Nothing
    /// is allocated.
    /// </summary>
    internal static unsafe ModelCurveArrayHandle* SetModelCurveArray(ModelCurveArrayHandle* e, ModelCurveArrayHandle* r)
    {
        System.IntPtr h;

        Autodesk.Revit.DB.ModelCurveArray t = GetModelCurveArray(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }
    
    /// <summary>
    /// Frees a ModelCurve slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeModelCurveHandle(ModelCurveHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Points e's existing handle at r's ModelCurve, read through GetModelCurve.
    /// </summary>
    internal static unsafe ModelCurveHandle* SetModelCurve(ModelCurveHandle* e, ModelCurveHandle* r)
    {
        System.IntPtr h;

        Autodesk.Revit.DB.ModelCurve t = GetModelCurve(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }
    
    /// <summary>
    /// Frees a MullionType slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeMullionTypeHandle(MullionTypeHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the MullionType kept alive by the slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.MullionType GetMullionType(MullionTypeHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.MullionType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a PanelType slot's handle and clears it to 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreePanelTypeHandle(PanelTypeHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the PanelType held by the slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.PanelType GetPanelType(PanelTypeHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.PanelType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a Phase slot's handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreePhaseHandle(PhaseHandle* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Retargets e's handle to the Phase read from r through GetPhase. Each slot keeps owning one
    /// handle.
    /// </summary>
    internal static unsafe PhaseHandle* SetPhase(PhaseHandle* e, PhaseHandle* r)
    {
        System.IntPtr h;

        Autodesk.Revit.DB.Phase t = GetPhase(r);
        
        h = new System.IntPtr((long)*(System.UInt64*)(e));

        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle)h;

        n.Target = t;
        
        return e;
    }
    
    /// <summary>
    /// Frees a RebarBarType slot (a NativeBlock252) and zeroes it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeRebarBarTypeHandle(NativeBlock252* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the RebarBarType from the Structure namespace held by the NativeBlock252 slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Structure.RebarBarType GetRebarBarType(NativeBlock252* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.Structure.RebarBarType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a RebarHookType slot (a NativeBlock27) and zeroes it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeRebarHookTypeHandle(NativeBlock27* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the RebarHookType held by the NativeBlock27 slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Structure.RebarHookType GetRebarHookType(NativeBlock27* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.Structure.RebarHookType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a RebarCoverType slot (a NativeBlock26) and zeroes it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeRebarCoverTypeHandle(NativeBlock26* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the RebarCoverType held by the NativeBlock26 slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Structure.RebarCoverType GetRebarCoverType(NativeBlock26* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.Structure.RebarCoverType)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Frees a RebarShape slot (a NativeBlock28) and zeroes it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeRebarShapeHandle(NativeBlock28* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        ((System.Runtime.InteropServices.GCHandle)h).Free();
        
        *(System.UInt64*)(e) = 0;
    }
    
    /// <summary>
    /// Returns the RebarShape held by the NativeBlock28 slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Structure.RebarShape GetRebarShape(NativeBlock28* e)
    {
        System.IntPtr h = new System.IntPtr((long)*(System.UInt64*)(e));
        
        return (Autodesk.Revit.DB.Structure.RebarShape)((System.Runtime.InteropServices.GCHandle)h).Target;
    }
    
    /// <summary>
    /// Returns the PointLocationOnCurve pointer stored in the slot without clearing it. The slot
    /// keeps its reference, unlike with the Take helpers.
    /// </summary>
    internal static unsafe PointLocationOnCurve* ReadPointLocation(HandleSlot* e)
    {
        return (PointLocationOnCurve*)*(System.UInt64*)(e);
    }
    
    /// <summary>
    /// Wraps a ReferencePoint in a new normal GCHandle and stores it in the slot. The point stays
    /// alive until a matching Free, and any previous slot value is overwritten without being
    /// released.
    /// </summary>
    internal static unsafe ReferencePointHandle* AllocateReferencePointHandle(ReferencePointHandle* e, Autodesk.Revit.DB.ReferencePoint t)
    {
        System.IntPtr h = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(t));
        
        *(System.UInt64*)(e) = (System.UInt64)h.ToPointer();
        
        return e;
    }
}

/*
 * Keeps managed Revit objects reachable from native memory by storing a GCHandle's IntPtr in the
 * first 8 bytes of a native block, and turns it back into the object with the matching Get method.
 * Each Free method releases that handle and writes zero into the slot, so a block must be created
 * or cloned before Get or Assign, and freed exactly once, last. Boundary segment and segment array
 * blocks also have create, clone and assign operations that manage their own handles. The rest are
 * thin native helpers: 8-byte pointer iterators that step one pointer at a time, type tests that
 * check for null and call evhv before casting, class getters, and pass-through iterator unwraps.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using AppInfoType = global::Autodesk.Revit.DB.AppInfoType;

internal partial class Module1
{

    /// <summary>
    /// Releases the handle stored in a DistributionSysType block and clears the slot, so this block
    /// no longer keeps the object alive.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeDistributionSysTypeHandle(DistributionSysTypeHandle* self)
    {
        // The slot is read as a 64-bit value, so the block layout assumes an 8-byte pointer in its
        // first field.
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        // Converting an IntPtr to a GCHandle works like GCHandle.FromIntPtr, which throws
        // InvalidOperationException for zero. A block that has already been freed holds zero, so a
        // second Free throws here instead of freeing a stale handle.
        handle = (GCHandle)ptr;
        // After Free the old IntPtr no longer names a live handle, which is why the slot is zeroed
        // straight after instead of keeping the old value.
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Recovers the DistributionSysType from the block's handle without freeing it, so it can be
    /// called any number of times between creation and Free.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Electrical.DistributionSysType GetDistributionSysType(DistributionSysTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        // The cast throws InvalidCastException if the handle holds another type. A null target
        // comes back as null.
        return ((Autodesk.Revit.DB.Electrical.DistributionSysType)handle.Target);
    }

    /// <summary>
    /// The same release pattern for ElectricalSystem blocks: free the handle, then write zero so
    /// later reads see an empty slot.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeElectricalSystemHandle(ElectricalSystemHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Reads the ElectricalSystem back from its handle. The block keeps owning the handle
    /// afterwards.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.ElectricalSystem GetElectricalSystem(ElectricalSystemHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.ElectricalSystem)handle.Target);
    }

    /// <summary>
    /// Frees the handle in a CYVEVIABuildingConstruction block. Calling it on a block that is
    /// already zeroed throws at the conversion step.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeCYVEVIABuildingConstructionHandle(CYVEVIABuildingConstructionHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Casts the handle target to CYVEVIABuildingConstruction. A wrong type throws, and null passes
    /// through as null.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Mechanical.CYVEVIABuildingConstruction GetCYVEVIABuildingConstruction(CYVEVIABuildingConstructionHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Mechanical.CYVEVIABuildingConstruction)handle.Target);
    }

    /// <summary>
    /// Allocates a normal GCHandle for the segment and stores it in the block, so the segment stays
    /// alive until FreeBoundarySegmentHandle runs. A null segment still gets a handle, and
    /// GetBoundarySegment then returns null.
    /// </summary>
    internal static unsafe NativeBlock109* CreateBoundarySegmentHandle(NativeBlock109* self, global::Autodesk.Revit.DB.BoundarySegment segment)
    {
        // The block stores the handle's pointer value rather than the object itself, because
        // native memory is not scanned by the garbage collector.
        IntPtr ptr = (IntPtr)GCHandle.Alloc(segment);
        *(long*)self = (long)ptr.ToPointer();
        // Returning self lets the caller use the block directly as the result of construction.
        return self;
    }

    /// <summary>
    /// Clones by allocating a second handle to the same target, not by copying the other block's
    /// pointer. The two blocks then own separate handles and each must be freed once; freeing one
    /// leaves the other valid. Both handles refer to the same BoundarySegment object.
    /// </summary>
    [SpecialName()]
    internal static unsafe NativeBlock109* CloneBoundarySegmentHandle(NativeBlock109* self, NativeBlock109* other)
    {
        IntPtr ptr = new IntPtr(*(long*)other);
        IntPtr copy = default(IntPtr);
        GCHandle source = default(GCHandle);
        source = (GCHandle)ptr;
        // If self took other's pointer value instead, freeing both blocks would free one handle
        // twice, and the second Free would act on a handle that no longer exists.
        copy = (IntPtr)GCHandle.Alloc(source.Target);
        *(long*)self = (long)copy.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the handle made by CreateBoundarySegmentHandle or CloneBoundarySegmentHandle and
    /// zeroes the slot.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeBoundarySegmentHandle(NativeBlock109* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Replaces the target of self's existing handle with other's segment. No handle is allocated
    /// or freed, so self must already hold a live handle, and both blocks keep owning their own
    /// handles afterwards.
    /// </summary>
    internal static unsafe NativeBlock109* AssignBoundarySegment(NativeBlock109* self, NativeBlock109* other)
    {
        IntPtr ptr = default(IntPtr);
        // Other is read before self is touched. If other's slot is zero this throws and self is
        // left unchanged, and self-assignment simply writes back the same object.
        global::Autodesk.Revit.DB.BoundarySegment value = global::Module1.GetBoundarySegment(other);
        ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        // Converting self's slot throws if self was never created or was already freed, so
        // assignment cannot stand in for creation.
        handle = (GCHandle)ptr;
        // Setting Target changes the handle-table entry that the stored pointer names, not just
        // the local struct, so every later Get on self sees the new segment.
        handle.Target = value;
        return self;
    }

    /// <summary>
    /// The same create pattern as CreateBoundarySegmentHandle, applied to a whole
    /// BoundarySegmentArray. The block refers to the array, and the array's contents are not
    /// copied.
    /// </summary>
    internal static unsafe NativeBlock117* CreateBoundarySegmentArrayHandle(NativeBlock117* self, Autodesk.Revit.DB.Mechanical.BoundarySegmentArray segments)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(segments);
        *(long*)self = (long)ptr.ToPointer();
        return self;
    }

    /// <summary>
    /// Gives self its own new handle to other's array, so the two blocks can be freed independently
    /// and in either order.
    /// </summary>
    [SpecialName()]
    internal static unsafe NativeBlock117* CloneBoundarySegmentArrayHandle(NativeBlock117* self, NativeBlock117* other)
    {
        IntPtr ptr = new IntPtr(*(long*)other);
        IntPtr copy = default(IntPtr);
        GCHandle source = default(GCHandle);
        source = (GCHandle)ptr;
        // Allocating from source.Target is what makes the handles independent, while the array
        // object stays shared.
        copy = (IntPtr)GCHandle.Alloc(source.Target);
        *(long*)self = (long)copy.ToPointer();
        return self;
    }

    /// <summary>
    /// Releases the array handle and zeroes the block. This must be the last call on the block.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeBoundarySegmentArrayHandle(NativeBlock117* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Points self's existing handle at other's array. As with AssignBoundarySegment, both slots
    /// must hold live handles: a zero in other throws in GetBoundarySegmentArray, and a zero in
    /// self throws at the conversion.
    /// </summary>
    internal static unsafe NativeBlock117* AssignBoundarySegmentArray(NativeBlock117* self, NativeBlock117* other)
    {
        IntPtr ptr = default(IntPtr);
        Autodesk.Revit.DB.Mechanical.BoundarySegmentArray value = global::Module1.GetBoundarySegmentArray(other);
        ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Target = value;
        return self;
    }

    /// <summary>
    /// Frees the Space handle and zeroes the slot. A later GetSpace on this block throws.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeSpaceHandle(SpaceHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the Space held by the block's handle, with the same cast rules as the other getters.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe global::Autodesk.Revit.Elements.Space GetSpace(SpaceHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((global::Autodesk.Revit.Elements.Space)handle.Target);
    }

    /// <summary>
    /// NativeBlock122 blocks carry SpaceTagType handles. This releases one and zeroes its slot.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeSpaceTagTypeHandle(NativeBlock122* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Reads the SpaceTagType back out of a NativeBlock122 block. It pairs with
    /// FreeSpaceTagTypeHandle above.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe global::Autodesk.Revit.Symbols.SpaceTagType GetSpaceTagType(NativeBlock122* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((global::Autodesk.Revit.Symbols.SpaceTagType)handle.Target);
    }

    /// <summary>
    /// Frees a VoltageType handle. Zeroing the slot afterwards makes a repeat Free throw rather
    /// than release a handle twice.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeVoltageTypeHandle(VoltageTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the VoltageType behind the block's handle, or null if the handle's target is null.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.VoltageType GetVoltageType(VoltageTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.VoltageType)handle.Target);
    }

    /// <summary>
    /// Frees a Wire handle and clears the block.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeWireHandle(WireHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the Wire behind the handle. Throws if the block was already freed.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.Wire GetWire(WireHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.Wire)handle.Target);
    }

    /// <summary>
    /// Frees a WireSize handle and clears the block.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeWireSizeHandle(WireSizeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the WireSize behind the handle. Any other target type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.WireSize GetWireSize(WireSizeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.WireSize)handle.Target);
    }

    /// <summary>
    /// Frees a GroundConductorSize handle and clears the block.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeGroundConductorSizeHandle(GroundConductorSizeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the GroundConductorSize behind the handle.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.GroundConductorSize GetGroundConductorSize(GroundConductorSizeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.GroundConductorSize)handle.Target);
    }

    /// <summary>
    /// Frees a CorrectionFactor handle and clears the block.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeCorrectionFactorHandle(CorrectionFactorHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the CorrectionFactor behind the handle.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.CorrectionFactor GetCorrectionFactor(CorrectionFactorHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.CorrectionFactor)handle.Target);
    }

    /// <summary>
    /// Frees a WireMaterialType handle and clears the block.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeWireMaterialTypeHandle(WireMaterialTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the WireMaterialType behind the handle.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.WireMaterialType GetWireMaterialType(WireMaterialTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.WireMaterialType)handle.Target);
    }

    /// <summary>
    /// Frees an InsulationType handle and clears the block.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeInsulationTypeHandle(InsulationTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the InsulationType behind the handle.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.InsulationType GetInsulationType(InsulationTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.InsulationType)handle.Target);
    }

    /// <summary>
    /// Frees a TemperatureRatingType handle and clears the block.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeTemperatureRatingTypeHandle(TemperatureRatingTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the TemperatureRatingType behind the handle.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.TemperatureRatingType GetTemperatureRatingType(TemperatureRatingTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.TemperatureRatingType)handle.Target);
    }

    /// <summary>
    /// Frees a WireConduitType handle and clears the block.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeWireConduitTypeHandle(WireConduitTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the WireConduitType behind the handle.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.WireConduitType GetWireConduitType(WireConduitTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.WireConduitType)handle.Target);
    }

    /// <summary>
    /// Frees a WireType handle and clears the block.
    /// </summary>
    [SecurityCritical(), DebuggerStepThrough()]
    internal static unsafe void FreeWireTypeHandle(WireTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the WireType behind the handle.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Electrical.WireType GetWireType(WireTypeHandle* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Electrical.WireType)handle.Target);
    }

    /// <summary>
    /// Copies the 8-byte position from a kci into the iterator, so both now refer to the same gok
    /// entry. Nothing is allocated.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record49* AssignIteratorFrom(Native.Std70.Block8Record49* self, Native.Std70.kci* _Iter)
    {
        *(long*)self = *(long*)_Iter;
        // Returning self follows the assignment-operator shape, so calls can be chained.
        return self;
    }

    internal static unsafe gok* GetIteratorTarget(Native.Std70.Block8Record49* self)
    {
        // The stored value is itself the address of the current entry, and it is returned as a gok
        // pointer without being dereferenced.
        return (gok*)*(long*)self;
    }

    /// <summary>
    /// Advances by 8 bytes, one pointer-sized entry: an iterator at 1000 moves to 1008. The entries
    /// are therefore treated as contiguous 8-byte slots.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record49* AdvanceIterator(Native.Std70.Block8Record49* self)
    {
        *(long*)self = *(long*)self + 8L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(Native.Std70.Block8Record49* self, Native.Std70.Block8Record49* _Right)
    {
        // Two iterators differ whenever their raw addresses differ. The entries they point to are
        // never compared.
        return !(*(long*)self == *(long*)_Right);
    }

    internal static unsafe ConnectorModifier* GetConnectorModifierPointer(gok* self)
    {
        // Reads the first 8 bytes of the gok entry as a ConnectorModifier pointer. Combined with
        // the 8-byte step, this yields one ConnectorModifier pointer per entry.
        return (ConnectorModifier*)*(long*)self;
    }

    /// <summary>
    /// Zeroes self first, so its slot holds a null pointer when ebux receives it together with ret.
    /// Self is then returned.
    /// </summary>
    internal static unsafe bbg* ResetSegmentListFrom(bbg* self, NativeSlot030* ret)
    {
        *(long*)self = 0L;
        global::Module1.ebux((bbg*)ret, self);
        return self;
    }

    internal static unsafe Native.Std70.kdd* GetListBeginIterator(bbg* self, Native.Std70.kdd* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe Native.Std70.kdd* GetListEndIterator(bbg* self, Native.Std70.kdd* result)
    {
        *(long*)result = (long)global::Module1.evie((sbyte*)*(long*)self);
        return result;
    }

    /// <summary>
    /// Element-iterator counterpart of AssignIteratorFrom: copies the 8-byte position from a kdd.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record16* AssignElementIterator(Native.Std70.Block8Record16* self, Native.Std70.kdd* _Iter)
    {
        *(long*)self = *(long*)_Iter;
        return self;
    }

    internal static unsafe Element** GetElementIteratorTarget(Native.Std70.Block8Record16* self)
    {
        // The position is the address of an Element pointer, so callers dereference once more to
        // reach the Element itself.
        return (Element**)*(long*)self;
    }

    internal static unsafe Native.Std70.Block8Record16* AdvanceElementIterator(Native.Std70.Block8Record16* self)
    {
        *(long*)self = *(long*)self + 8L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ElementIteratorNotEquals(Native.Std70.Block8Record16* self, Native.Std70.Block8Record16* _Right)
    {
        // Compares addresses only, like IteratorNotEquals.
        return !(*(long*)self == *(long*)_Right);
    }

    /// <summary>
    /// AssignBoundarySegment uses this to read its source block. It throws if the slot is zero and
    /// returns null for a null target.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe global::Autodesk.Revit.DB.BoundarySegment GetBoundarySegment(NativeBlock109* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((global::Autodesk.Revit.DB.BoundarySegment)handle.Target);
    }

    /// <summary>
    /// AssignBoundarySegmentArray uses this to read its source. The cast fails with
    /// InvalidCastException if the handle holds something else.
    /// </summary>
    [SecuritySafeCritical()]
    internal static unsafe Autodesk.Revit.DB.Mechanical.BoundarySegmentArray GetBoundarySegmentArray(NativeBlock117* self)
    {
        IntPtr ptr = new IntPtr(*(long*)self);
        GCHandle handle = default(GCHandle);
        handle = (GCHandle)ptr;
        return ((Autodesk.Revit.DB.Mechanical.BoundarySegmentArray)handle.Target);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(Native.Std70.Block8Record49* self, Native.Std70.Block8Record49* _Right)
    {
        // For any two iterators, exactly one of this method and IteratorNotEquals returns true.
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe Native.Std70.kci* SetIteratorPointer(Native.Std70.kci* self, gok* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe gok* GetIteratorPointer(Native.Std70.kci* self)
    {
        // Reads the position back unchanged.
        return (gok*)*(long*)self;
    }

    internal static unsafe void CopySegmentListFrom(NativeSlot030* self, bbg* other)
    {
        // Uses the same call shape as ResetSegmentListFrom, with the NativeSlot030 viewed as a bbg
        // first and the bbg second. Unlike that method, nothing is zeroed beforehand.
        global::Module1.ebux((bbg*)self, other);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ElementIteratorEquals(Native.Std70.Block8Record16* self, Native.Std70.Block8Record16* _Right)
    {
        // Element iterators are equal exactly when their addresses match.
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe Native.Std70.kdd* SetElementIteratorPointer(Native.Std70.kdd* self, Element** _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe Element** GetElementIteratorPointer(Native.Std70.kdd* self)
    {
        // Returns the stored position as an Element double pointer.
        return (Element**)*(long*)self;
    }

    /// <summary>
    /// Ignores both its code and its data. It can be passed wherever a callback of this shape is
    /// required and nothing should happen.
    /// </summary>
    internal static unsafe void NoOpCallback(ulong code, void* data)
    {
    }

    /// <summary>
    /// Returns true only for a non-null object that evhv accepts with the class from eykd. The null
    /// test runs first because of short-circuit evaluation, so evhv never receives null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCYVEVIAConnectorDataModifier(AObject* pObject, CYVEVIAConnectorDataModifier* tag)
    {
        if (((pObject != null) && evhv(pObject, eykd())))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static unsafe CYVEVIAConnectorDataModifier* AsCYVEVIAConnectorDataModifier(AObject* pObject, CYVEVIAConnectorDataModifier* tag)
    {
        // This uses the same class getter as IsCYVEVIAConnectorDataModifier, so Is is true exactly
        // when As returns non-null. Keep each Is/As pair on the same getter.
        if (((pObject != null) && evhv(pObject, eykd())))
        {
            return (CYVEVIAConnectorDataModifier*)pObject;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The same test as IsCYVEVIAConnectorDataModifier, but checked against the class from eykc.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCYVEVIAFamilyConnectorDataModifier(AObject* pObject, CYVEVIAFamilyConnectorDataModifier* tag)
    {
        if (((pObject != null) && evhv(pObject, eykc())))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static unsafe CYVEVIAFamilyConnectorDataModifier* AsCYVEVIAFamilyConnectorDataModifier(AObject* pObject, CYVEVIAFamilyConnectorDataModifier* tag)
    {
        // This pairs with IsCYVEVIAFamilyConnectorDataModifier through eykc. A null object, or one
        // that evhv rejects, gives null.
        if (((pObject != null) && evhv(pObject, eykc())))
        {
            return (CYVEVIAFamilyConnectorDataModifier*)pObject;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The same test, checked against the class from eykb.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCYVEVIAConnectorCalculation(AObject* pObject, CYVEVIAConnectorCalculation* tag)
    {
        if (((pObject != null) && evhv(pObject, eykb())))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static unsafe CYVEVIAConnectorCalculation* AsCYVEVIAConnectorCalculation(AObject* pObject, CYVEVIAConnectorCalculation* tag)
    {
        // This pairs with IsCYVEVIAConnectorCalculation through eykb. The cast happens only after evhv
        // accepts the object.
        if (((pObject != null) && evhv(pObject, eykb())))
        {
            return (CYVEVIAConnectorCalculation*)pObject;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Hands the whole conversion to dykq with unchanged arguments. The managed Type is passed by
    /// reference.
    /// </summary>
    internal static unsafe void ConvertTypeToNative(ref Type managedObj, ARuntimeClass** nativeObj, ManagedToNativeParameter convParam)
    {
        dykq(managedObj, nativeObj, convParam);
    }

    internal static unsafe ARuntimeClass* GetTypeNativeClass()
    {
        // Returns the class pointer from eykj without checking it.
        return eykj();
    }

    /// <summary>
    /// Looks up app info of the given type through ewbh and keeps it only if evhv accepts it with
    /// the class from eyju. Otherwise the result is null.
    /// </summary>
    internal static unsafe AbsLayoutAppInfo* GetAbsLayoutAppInfo(ADocument* pDoc, AppInfoType type, AbsLayoutAppInfo** pAppInfo)
    {

        AbsLayoutAppInfo* info;

        // The result of ewbh is viewed as an AObject so that it can go through the evhv test.
        AObject* vpAppInfo = (AObject*)ewbh(pDoc, type);
        // A null lookup result skips evhv and leads straight to the null branch.
        if (((vpAppInfo != null) && evhv(vpAppInfo, eyju())))
        {
            info = ((AbsLayoutAppInfo*)vpAppInfo);
        }
        else
        {
            info = null;
        }

        // The out pointer is optional. When it is given, it receives the same value as the return,
        // including null, so callers can read either one.
        if ((pAppInfo != null))
        {
            *(long*)pAppInfo = (long)info;
        }
        return info;
    }

    /// <summary>
    /// Writes the enum's underlying int into the native 4-byte slot. There is no range check, so
    /// any value passes through unchanged: 7 is written as 7.
    /// </summary>
    internal static unsafe void ConvertConstructionTypeToNative(ref global::Autodesk.Revit.DB.ConstructionType managedObj, ConstructionType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = ((int)managedObj);
    }

    internal static unsafe ARuntimeClass* GetConstructionTypeNativeClass()
    {
        // Returns the class pointer from eykh.
        return eykh();
    }

    internal static unsafe ARuntimeClass* GetConstructionTypeNativeClassAlt()
    {
        // Returns the class pointer from eykg. This getter is separate from the one above, and
        // callers pick whichever they need.
        return eykg();
    }

    /// <summary>
    /// Returns pObject as an AbsDuctType only if it is non-null and evhv accepts it with the class
    /// from eyka. Otherwise returns null.
    /// </summary>
    internal static unsafe AbsDuctType* AsAbsDuctType(AObject* pObject, AbsDuctType* tag)
    {
        if (((pObject != null) && evhv(pObject, eyka())))
        {
            return (AbsDuctType*)pObject;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The same checked cast for AbsFlexDuctType, using eyjz.
    /// </summary>
    internal static unsafe AbsFlexDuctType* AsAbsFlexDuctType(AObject* pObject, AbsFlexDuctType* tag)
    {
        if (((pObject != null) && evhv(pObject, eyjz())))
        {
            return (AbsFlexDuctType*)pObject;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The same checked cast for RbsPipeType, using eyjy.
    /// </summary>
    internal static unsafe RbsPipeType* AsRbsPipeType(AObject* pObject, RbsPipeType* tag)
    {
        if (((pObject != null) && evhv(pObject, eyjy())))
        {
            return (RbsPipeType*)pObject;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The same checked cast for RbsFlexPipeType, using eyjx.
    /// </summary>
    internal static unsafe RbsFlexPipeType* AsRbsFlexPipeType(AObject* pObject, RbsFlexPipeType* tag)
    {
        if (((pObject != null) && evhv(pObject, eyjx())))
        {
            return (RbsFlexPipeType*)pObject;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The same checked cast for CableTrayType, using eyjw.
    /// </summary>
    internal static unsafe CableTrayType* AsCableTrayType(AObject* pObject, CableTrayType* tag)
    {
        if (((pObject != null) && evhv(pObject, eyjw())))
        {
            return (CableTrayType*)pObject;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The same checked cast for ConduitType, using eyjv.
    /// </summary>
    internal static unsafe ConduitType* AsConduitType(AObject* pObject, ConduitType* tag)
    {
        if (((pObject != null) && evhv(pObject, eyjv())))
        {
            return (ConduitType*)pObject;
        }
        else
        {
            return null;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool JsuIteratorEquals(Native.Layouts.jsu* self, Native.Layouts.jsu* _Right)
    {
        // jsu iterators are equal when their first 8 bytes match.
        return *(long*)self == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool JsvIteratorEquals(Native.Layouts.jsv* self, Native.Layouts.jsv* _Right)
    {
        // jsv iterators are compared the same way, by their first 8 bytes.
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe ARuntimeClass* GetFamilyNativeClass()
    {
        // Returns the class pointer from eykf.
        return eykf();
    }

    internal static unsafe ARuntimeClass* GetFamilyNativeClassAlt()
    {
        // Returns the class pointer from eyke.
        return eyke();
    }

    /// <summary>
    /// Returns its argument unchanged, so the result and the input are the same iterator.
    /// </summary>
    internal static unsafe Native.Layouts.gmr.iterator* UnwrapGmrIterator(Native.Layouts.gmr.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the same pointer it receives, so writes through the result also reach the argument.
    /// </summary>
    internal static unsafe Native.Layouts.gmr.iterator* UnwrapGmrIteratorCopy(Native.Layouts.gmr.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for DistributionSysTypeSetNative iterators.
    /// </summary>
    internal static unsafe Native.Layouts.DistributionSysTypeSetNative.iterator* UnwrapJkeIterator(Native.Layouts.DistributionSysTypeSetNative.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.DistributionSysTypeSetNative.iterator* UnwrapJkeIteratorCopy(Native.Layouts.DistributionSysTypeSetNative.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for VoltageTypeSetNative iterators. The Copy variant below behaves the
    /// same way.
    /// </summary>
    internal static unsafe Native.Layouts.VoltageTypeSetNative.iterator* UnwrapJkhIterator(Native.Layouts.VoltageTypeSetNative.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.VoltageTypeSetNative.iterator* UnwrapJkhIteratorCopy(Native.Layouts.VoltageTypeSetNative.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for WireSizeSetNative iterators.
    /// </summary>
    internal static unsafe Native.Layouts.WireSizeSetNative.iterator* UnwrapJkkIterator(Native.Layouts.WireSizeSetNative.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.WireSizeSetNative.iterator* UnwrapJkkIteratorCopy(Native.Layouts.WireSizeSetNative.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for GroundConductorSizeSetNative iterators.
    /// </summary>
    internal static unsafe Native.Layouts.GroundConductorSizeSetNative.iterator* UnwrapJknIterator(Native.Layouts.GroundConductorSizeSetNative.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.GroundConductorSizeSetNative.iterator* UnwrapJknIteratorCopy(Native.Layouts.GroundConductorSizeSetNative.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for NativeCorrectionFactorSet iterators.
    /// </summary>
    internal static unsafe Native.Layouts.NativeCorrectionFactorSet.iterator* UnwrapJkqIterator(Native.Layouts.NativeCorrectionFactorSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.NativeCorrectionFactorSet.iterator* UnwrapJkqIteratorCopy(Native.Layouts.NativeCorrectionFactorSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for NativeWireConduitTypeSet iterators.
    /// </summary>
    internal static unsafe Native.Layouts.NativeWireConduitTypeSet.iterator* UnwrapJktIterator(Native.Layouts.NativeWireConduitTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.NativeWireConduitTypeSet.iterator* UnwrapJktIteratorCopy(Native.Layouts.NativeWireConduitTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for NativeWireMaterialTypeSet iterators.
    /// </summary>
    internal static unsafe Native.Layouts.NativeWireMaterialTypeSet.iterator* UnwrapJkwIterator(Native.Layouts.NativeWireMaterialTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.NativeWireMaterialTypeSet.iterator* UnwrapJkwIteratorCopy(Native.Layouts.NativeWireMaterialTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for NativeTemperatureRatingTypeSet iterators.
    /// </summary>
    internal static unsafe Native.Layouts.NativeTemperatureRatingTypeSet.iterator* UnwrapJkzIterator(Native.Layouts.NativeTemperatureRatingTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.NativeTemperatureRatingTypeSet.iterator* UnwrapJkzIteratorCopy(Native.Layouts.NativeTemperatureRatingTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for NativeInsulationTypeSet iterators.
    /// </summary>
    internal static unsafe Native.Layouts.NativeInsulationTypeSet.iterator* UnwrapJlcIterator(Native.Layouts.NativeInsulationTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.NativeInsulationTypeSet.iterator* UnwrapJlcIteratorCopy(Native.Layouts.NativeInsulationTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for NativeWireTypeSet iterators.
    /// </summary>
    internal static unsafe Native.Layouts.NativeWireTypeSet.iterator* UnwrapJlfIterator(Native.Layouts.NativeWireTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.NativeWireTypeSet.iterator* UnwrapJlfIteratorCopy(Native.Layouts.NativeWireTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for NativeWireSet iterators.
    /// </summary>
    internal static unsafe Native.Layouts.NativeWireSet.iterator* UnwrapJliIterator(Native.Layouts.NativeWireSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.NativeWireSet.iterator* UnwrapJliIteratorCopy(Native.Layouts.NativeWireSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for NativeElectricalSystemSet iterators.
    /// </summary>
    internal static unsafe Native.Layouts.NativeElectricalSystemSet.iterator* UnwrapJllIterator(Native.Layouts.NativeElectricalSystemSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.NativeElectricalSystemSet.iterator* UnwrapJllIteratorCopy(Native.Layouts.NativeElectricalSystemSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for jlq iterators.
    /// </summary>
    internal static unsafe Native.Layouts.jlq.iterator* UnwrapJlqIterator(Native.Layouts.jlq.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jlq.iterator* UnwrapJlqIteratorCopy(Native.Layouts.jlq.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for NativeSpaceCollection iterators.
    /// </summary>
    internal static unsafe Native.Layouts.NativeSpaceCollection.iterator* UnwrapGkfIterator(Native.Layouts.NativeSpaceCollection.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.NativeSpaceCollection.iterator* UnwrapGkfIteratorCopy(Native.Layouts.NativeSpaceCollection.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity pass-through for NativeSpaceTagTypeBase iterators.
    /// </summary>
    internal static unsafe Native.Layouts.NativeSpaceTagTypeBase.iterator* UnwrapGmhIterator(Native.Layouts.NativeSpaceTagTypeBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.NativeSpaceTagTypeBase.iterator* UnwrapGmhIteratorCopy(Native.Layouts.NativeSpaceTagTypeBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each method from here to UnwrapJndIterator returns its iterator pointer untouched, one per
    /// layout type.
    /// </summary>
    internal static unsafe Native.Layouts.jlz.iterator* UnwrapJlzIterator(Native.Layouts.jlz.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmb.iterator* UnwrapJmbIterator(Native.Layouts.jmb.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmd.iterator* UnwrapJmdIterator(Native.Layouts.jmd.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmf.iterator* UnwrapJmfIterator(Native.Layouts.jmf.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmh.iterator* UnwrapJmhIterator(Native.Layouts.jmh.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmj.iterator* UnwrapJmjIterator(Native.Layouts.jmj.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jml.iterator* UnwrapJmlIterator(Native.Layouts.jml.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmn.iterator* UnwrapJmnIterator(Native.Layouts.jmn.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmp.iterator* UnwrapJmpIterator(Native.Layouts.jmp.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmr.iterator* UnwrapJmrIterator(Native.Layouts.jmr.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmt.iterator* UnwrapJmtIterator(Native.Layouts.jmt.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmv.iterator* UnwrapJmvIterator(Native.Layouts.jmv.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmx.iterator* UnwrapJmxIterator(Native.Layouts.jmx.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jmz.iterator* UnwrapJmzIterator(Native.Layouts.jmz.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jnb.iterator* UnwrapJnbIterator(Native.Layouts.jnb.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Native.Layouts.jnd.iterator* UnwrapJndIterator(Native.Layouts.jnd.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Like UnwrapJlzIterator, this returns the same pointer rather than a new iterator.
    /// </summary>
    internal static unsafe Native.Layouts.jlz.iterator* UnwrapJlzIteratorCopy(Native.Layouts.jlz.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the tag block it was given. The result depends on self alone.
    /// </summary>
    internal static unsafe Native.Layouts.bidirectional_iterator_tag* ReturnBidirectionalTag(Native.Layouts.bidirectional_iterator_tag* self, Native.Layouts.jlz.iterator* position)
    {
        return self;
    }

    /// <summary>
    /// Returns the same jmb iterator pointer it receives.
    /// </summary>
    internal static unsafe Native.Layouts.jmb.iterator* UnwrapJmbIteratorCopy(Native.Layouts.jmb.iterator* _Arg)
    {
        return _Arg;
    }
}

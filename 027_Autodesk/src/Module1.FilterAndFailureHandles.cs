/*
 * Bridges native objects and their managed wrappers through small pointer helpers, each of which
 * reads or writes the first 8 bytes of a native block as a single pointer slot. Release helpers
 * that take a flags value always run the object's destroy step and free the block itself only when
 * bit 0 of flags is set. Holder helpers come in sets that share one slot. Set stores a pointer,
 * Get reads it, Take reads it and zeroes the slot, Move hands it from one holder to another, and
 * Release destroys and frees whatever non-null pointer is left. Link helpers add a reference
 * before attaching a target to a proxy link, and release it again on teardown. The remaining
 * helpers wrap native pointers in managed objects or copy enum values across as 32-bit integers.
 */
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Destroy-and-maybe-free release. The destructor always runs, and bit 0 of flags decides whether
    /// the object's own storage is deleted. flags = 1 or 3 frees it; flags = 0 or 2 runs the destructor
    /// only and leaves the memory to whoever holds it.
    /// </summary>
    internal static unsafe void* ReleaseFilteredWorksetIterator(FilteredWorksetIterator* pthis, uint flags) {
        DestroyFilteredWorksetIterator(pthis);
        // Only bit 0 is tested, so any higher bits in flags make no difference.
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        // The address comes back whether or not the block was deleted; with bit 0 set it points at
        // freed storage and may only be compared, never read.
        return (void*)pthis;
    }

    /// <summary>
    /// Follows the same destroy-then-maybe-delete rule as ReleaseFilteredWorksetIterator, but for a
    /// collector. With flags = 2, bit 0 is clear, so the collector is destroyed and its memory is
    /// kept.
    /// </summary>
    internal static unsafe void* ReleaseFilteredWorksetCollector(FilteredWorksetCollector* pthis, uint flags) {
        DestroyFilteredWorksetCollector(pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Wraps a native FloorAttributes pointer in a managed FloorType and passes owned through to
    /// the constructor unchanged. pthis is not tested for null here, whereas the FromNative
    /// marshallers further down map null to a null reference.
    /// </summary>
    internal static unsafe object FloorType_FloorAttributes_Creator(FloorAttributes* pthis, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.FloorType(pthis, owned);
    }

    /// <summary>
    /// Same creator shape as the FloorType one: the native Floor pointer and the owned flag go
    /// straight into the managed Floor constructor.
    /// </summary>
    internal static unsafe object Floor_Floor_Creator(Floor* pthis, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Floor(pthis, owned);
    }

    /// <summary>
    /// The managed type is Form while the native type is FormElem; the pointer is handed over as
    /// is, together with owned.
    /// </summary>
    internal static unsafe object Form_FormElem_Creator(FormElem* pthis, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.Form(pthis, owned);
    }

    /// <summary>
    /// Destroys the FormatValueOptions object in every case. Its storage is deleted only when flags
    /// has bit 0 set, for example 1 or 3.
    /// </summary>
    internal static unsafe void* ReleaseFormatValueOptions(FormatValueOptions* pthis, uint flags) {
        DestroyFormatValueOptions(pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Builds a managed FreeFormElement around the native pointer, forwarding owned without change.
    /// </summary>
    internal static unsafe object FreeFormElement_FreeFormElement_Creator(FreeFormElement* pthis, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.DB.FreeFormElement(pthis, owned);
    }

    /// <summary>
    /// Writes zero into the slot and returns the same block so the call can be chained. Any pointer
    /// already in the slot is dropped without being destroyed, so this belongs on storage that
    /// holds nothing yet.
    /// </summary>
    internal static unsafe NativeSlotHandle* ResetNativeSlotHandle(NativeSlotHandle* pthis) {
        *(long*)pthis = 0L;
        return pthis;
    }

    /// <summary>
    /// Reads the slot as an owned FailureMessageAccessor pointer. Zero means empty and nothing
    /// happens. Otherwise the object is destroyed and then deleted. The slot is not cleared
    /// afterward, so the same handle must not be released twice.
    /// </summary>
    internal static unsafe void ReleaseFailureMessageAccessorHandle(OpaqueRecord110* pthis) {
        FailureMessageAccessor* owned = (FailureMessageAccessor*)(*(long*)pthis);
        if (owned != null) {
            DestroyFailureMessageAccessor(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// Borrowing read: the pointer is returned and the slot keeps it, so the holder remains
    /// responsible for releasing it.
    /// </summary>
    internal static unsafe FabricRoundingManager* GetFabricRoundingManager(LayoutBlock49* pthis) {
        return (FabricRoundingManager*)(*(long*)pthis);
    }

    /// <summary>
    /// Ownership transfer. If the slot holds p, the call returns p and leaves 0 behind. A later
    /// ReleaseFabricRoundingManagerHandle on the same memory then sees null and does nothing, which
    /// stops p from being freed twice.
    /// </summary>
    internal static unsafe FabricRoundingManager* TakeFabricRoundingManager(LayoutBlock49* pthis) {
        FabricRoundingManager* result = (FabricRoundingManager*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Same null-guarded destroy-then-delete as the other handle releases, applied to a
    /// FabricRoundingManager stored in the first 8 bytes of the record.
    /// </summary>
    internal static unsafe void ReleaseFabricRoundingManagerHandle(OpaqueRecord107* pthis) {
        FabricRoundingManager* owned = (FabricRoundingManager*)(*(long*)pthis);
        if (owned != null) {
            DestroyFabricRoundingManager(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// Returns the stored evaluator without changing the slot; the holder still owns it.
    /// </summary>
    internal static unsafe FilterStringRuleEvaluator* GetFilterStringRuleEvaluator(PadBlock34* pthis) {
        return (FilterStringRuleEvaluator*)(*(long*)pthis);
    }

    /// <summary>
    /// Hands the evaluator to the caller and zeroes the slot, so the holder no longer refers to it.
    /// </summary>
    internal static unsafe FilterStringRuleEvaluator* TakeFilterStringRuleEvaluator(PadBlock34* pthis) {
        FilterStringRuleEvaluator* result = (FilterStringRuleEvaluator*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Plain read of the numeric evaluator pointer; the slot is left as it was.
    /// </summary>
    internal static unsafe FilterNumericRuleEvaluator* GetFilterNumericRuleEvaluator(PadBlock22* pthis) {
        return (FilterNumericRuleEvaluator*)(*(long*)pthis);
    }

    /// <summary>
    /// Read-and-clear: the caller gets the pointer and the block is left holding zero.
    /// </summary>
    internal static unsafe FilterNumericRuleEvaluator* TakeFilterNumericRuleEvaluator(PadBlock22* pthis) {
        FilterNumericRuleEvaluator* result = (FilterNumericRuleEvaluator*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// The destroy step has to come before delete so the iterator's own resources are released
    /// before its storage goes. A zero slot skips both steps.
    /// </summary>
    internal static unsafe void ReleaseFilteredElementIdIteratorHandle(OpaqueRecord121* pthis) {
        FilteredElementIdIterator* owned = (FilteredElementIdIterator*)(*(long*)pthis);
        if (owned != null) {
            DestroyFilteredElementIdIterator(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// Same shape as the element-id iterator release, with the element iterator's destroy routine.
    /// </summary>
    internal static unsafe void ReleaseFilteredElementIteratorHandle(OpaqueRecord122* pthis) {
        FilteredElementIterator* owned = (FilteredElementIterator*)(*(long*)pthis);
        if (owned != null) {
            DestroyFilteredElementIterator(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// Unlike the Release helpers there is no null test here. The stored pointer goes straight to
    /// DeleteTriOrQuadFacet and the slot keeps its old value.
    /// </summary>
    internal static unsafe void FreeTriOrQuadFacetSource(UprightsBlock* pthis) {
        DeleteTriOrQuadFacet((TriOrQuadFacet*)(*(long*)pthis));
    }

    /// <summary>
    /// Same deletion as FreeTriOrQuadFacetSource, for the holder type that TakeTriOrQuadFacet and
    /// MoveTriOrQuadFacet also use.
    /// </summary>
    internal static unsafe void FreeTriOrQuadFacetHandle(TriOrQuadFacetHolder* pthis) {
        DeleteTriOrQuadFacet((TriOrQuadFacet*)(*(long*)pthis));
    }

    /// <summary>
    /// Call this before freeing the holder when the facet must outlive it. The zeroed slot means a
    /// later delete through the holder passes null instead of the facet.
    /// </summary>
    internal static unsafe TriOrQuadFacet* TakeTriOrQuadFacet(TriOrQuadFacetHolder* pthis) {
        TriOrQuadFacet* result = (TriOrQuadFacet*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Zeroes the slot and returns the block. A pointer that was there is not released.
    /// </summary>
    internal static unsafe NativeGrip* ResetFacetHolder(NativeGrip* pthis) {
        *(long*)pthis = 0L;
        return pthis;
    }

    /// <summary>
    /// Frees the stored object with delete alone; no destroy step runs first, and the slot keeps
    /// its old value.
    /// </summary>
    internal static unsafe void DeleteFailureDefinitionAccessorSource(OpaqueRecord108* pthis) {
        delete(*(void**)pthis);
    }

    /// <summary>
    /// Same bare delete as the source variant, for the handle type that the Take and Move helpers
    /// below work on.
    /// </summary>
    internal static unsafe void DeleteFailureDefinitionAccessorHandle(FailureDefinitionAccessorHandle* pthis) {
        delete(*(void**)pthis);
    }

    /// <summary>
    /// Returns the accessor and leaves the handle at zero, so a later delete through the handle
    /// receives null.
    /// </summary>
    internal static unsafe FailureDefinitionAccessor* TakeFailureDefinitionAccessor(FailureDefinitionAccessorHandle* pthis) {
        FailureDefinitionAccessor* result = (FailureDefinitionAccessor*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Stores p as the new owned pointer and returns the block. The earlier pointer is overwritten
    /// without being released, so take or release it first if it is still live.
    /// </summary>
    internal static unsafe LayoutBlock59* SetFailureHandlingOptions(LayoutBlock59* pthis, FailureHandlingOptions* p) {
        *(long*)pthis = (long)p;
        return pthis;
    }

    /// <summary>
    /// Pairs with SetFailureHandlingOptions: whatever pointer was stored last is destroyed and
    /// deleted here, unless the slot is zero.
    /// </summary>
    internal static unsafe void ReleaseFailureHandlingOptionsHandle(LayoutBlock59* pthis) {
        FailureHandlingOptions* owned = (FailureHandlingOptions*)(*(long*)pthis);
        if (owned != null) {
            DestroyFailureHandlingOptions(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// After this call the holder's release is a no-op, and the caller is responsible for the
    /// returned options object.
    /// </summary>
    internal static unsafe FailureHandlingOptions* TakeFailureHandlingOptions(LayoutBlock59* pthis) {
        FailureHandlingOptions* result = (FailureHandlingOptions*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Same release as ReleaseFailureMessageAccessorHandle, for the owner type that
    /// MoveFailureMessageAccessor fills.
    /// </summary>
    internal static unsafe void ReleaseFailureMessageAccessorOwner(FailureMessageAccessorOwner* pthis) {
        FailureMessageAccessor* owned = (FailureMessageAccessor*)(*(long*)pthis);
        if (owned != null) {
            DestroyFailureMessageAccessor(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// Takes the accessor out of the owner and zeroes the slot, so destroy-and-delete becomes the
    /// caller's task.
    /// </summary>
    internal static unsafe FailureMessageAccessor* TakeFailureMessageAccessor(FailureMessageAccessorOwner* pthis) {
        FailureMessageAccessor* result = (FailureMessageAccessor*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Read-and-clear on a FailureMessage handle; IsFailureMessageNull on the same handle then
    /// returns true.
    /// </summary>
    internal static unsafe FailureMessage* TakeFailureMessage(FailureMessageHandle* pthis) {
        FailureMessage* result = (FailureMessage*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Clears the slot to zero without touching whatever it pointed to.
    /// </summary>
    internal static unsafe FailureReportHandle* ResetFailureReportHandle(FailureReportHandle* pthis) {
        *(long*)pthis = 0L;
        return pthis;
    }

    /// <summary>
    /// Destroys and deletes the held thermal properties object when the slot is non-zero; nothing
    /// happens when it is zero.
    /// </summary>
    internal static unsafe void ReleaseFamilyThermalHolder(LayoutBlock75* pthis) {
        FamilyThermalProperties* owned = (FamilyThermalProperties*)(*(long*)pthis);
        if (owned != null) {
            DestroyFamilyThermalProperties(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// Transfers the thermal properties pointer out and zeroes the holder, which turns
    /// ReleaseFamilyThermalHolder into a no-op.
    /// </summary>
    internal static unsafe FamilyThermalProperties* TakeFamilyThermalProperties(LayoutBlock75* pthis) {
        FamilyThermalProperties* result = (FamilyThermalProperties*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Same destroy-then-delete as the holder version, on a second record type that also keeps the
    /// pointer in its first 8 bytes.
    /// </summary>
    internal static unsafe void ReleaseFamilyThermalOwner(OpaqueRecord113* pthis) {
        FamilyThermalProperties* owned = (FamilyThermalProperties*)(*(long*)pthis);
        if (owned != null) {
            DestroyFamilyThermalProperties(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// The storage goes back through FreeFamilySizeTableColumn rather than delete, so the column's
    /// memory must come from the allocator that routine matches.
    /// </summary>
    internal static unsafe void ReleaseFamilySizeTableColumnHolder(LayoutBlock70* pthis) {
        FamilySizeTableColumn* owned = (FamilySizeTableColumn*)(*(long*)pthis);
        if (owned != null) {
            DestroyFamilySizeTableColumn(owned);
            FreeFamilySizeTableColumn((void*)owned);
        }
    }

    /// <summary>
    /// Removes the column from the holder, so the holder's release no longer frees it.
    /// </summary>
    internal static unsafe FamilySizeTableColumn* TakeFamilySizeTableColumn(LayoutBlock70* pthis) {
        FamilySizeTableColumn* result = (FamilySizeTableColumn*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Stores the table pointer as owned without releasing any earlier one.
    /// </summary>
    internal static unsafe LayoutBlock69* SetFamilySizeTable(LayoutBlock69* pthis, FamilySizeTable* p) {
        *(long*)pthis = (long)p;
        return pthis;
    }

    /// <summary>
    /// Destroys the table and returns its memory through FreeFamilySizeTable; zero means there is
    /// nothing to do.
    /// </summary>
    internal static unsafe void ReleaseFamilySizeTableHolder(LayoutBlock69* pthis) {
        FamilySizeTable* owned = (FamilySizeTable*)(*(long*)pthis);
        if (owned != null) {
            DestroyFamilySizeTable(owned);
            FreeFamilySizeTable((void*)owned);
        }
    }

    /// <summary>
    /// Read-and-clear, so ownership of the table passes to the caller.
    /// </summary>
    internal static unsafe FamilySizeTable* TakeFamilySizeTable(LayoutBlock69* pthis) {
        FamilySizeTable* result = (FamilySizeTable*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Same column teardown as ReleaseFamilySizeTableColumnHolder, on the record variant.
    /// </summary>
    internal static unsafe void ReleaseFamilySizeTableColumnOwner(OpaqueRecord112* pthis) {
        FamilySizeTableColumn* owned = (FamilySizeTableColumn*)(*(long*)pthis);
        if (owned != null) {
            DestroyFamilySizeTableColumn(owned);
            FreeFamilySizeTableColumn((void*)owned);
        }
    }

    /// <summary>
    /// Borrowing read; the handle keeps the section.
    /// </summary>
    internal static unsafe StructuralSection* GetStructuralSection(NativeStructuralSectionHandle* pthis) {
        return (StructuralSection*)(*(long*)pthis);
    }

    /// <summary>
    /// Moves the section pointer out of the handle and zeroes the slot.
    /// </summary>
    internal static unsafe StructuralSection* TakeStructuralSection(NativeStructuralSectionHandle* pthis) {
        StructuralSection* result = (StructuralSection*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Resets the first 8 bytes to zero and returns the same address, without freeing anything.
    /// </summary>
    internal static unsafe Native.NativeSharedHandleA* ResetNativeValueHandle(Native.NativeSharedHandleA* pthis) {
        *(long*)pthis = 0L;
        return pthis;
    }

    /// <summary>
    /// Hands the whole block to DisposeNativeBoolHandle; no slot is read in this method.
    /// </summary>
    internal static unsafe void FreeNativeBoolHandle(Native.Layouts.NativeBoolHandle* pthis) {
        DisposeNativeBoolHandle(pthis);
    }

    /// <summary>
    /// Zeroes the slot and returns the node for chaining.
    /// </summary>
    internal static unsafe NativeNode* ResetNativeSlotHolder(NativeNode* pthis) {
        *(long*)pthis = 0L;
        return pthis;
    }

    /// <summary>
    /// Same zeroing as ResetNativeSlotHolder, for the link type.
    /// </summary>
    internal static unsafe NativeLink* ResetNativeSlotOwner(NativeLink* pthis) {
        *(long*)pthis = 0L;
        return pthis;
    }

    /// <summary>
    /// Uses the grid-specific destroy and free pair, never delete, and only when the slot is
    /// non-zero.
    /// </summary>
    internal static unsafe void ReleaseFillGridHandle(OpaqueRecord114* pthis) {
        FillGrid* owned = (FillGrid*)(*(long*)pthis);
        if (owned != null) {
            DestroyFillGrid(owned);
            FreeFillGrid((void*)owned);
        }
    }

    /// <summary>
    /// Same teardown as ReleaseFillGridHandle, for the FillGridHandle type that TakeFillGrid also
    /// reads.
    /// </summary>
    internal static unsafe void ReleaseFillGridHolder(FillGridHandle* pthis) {
        FillGrid* owned = (FillGrid*)(*(long*)pthis);
        if (owned != null) {
            DestroyFillGrid(owned);
            FreeFillGrid((void*)owned);
        }
    }

    /// <summary>
    /// After this the holder reads zero, so ReleaseFillGridHolder and
    /// ReleaseFillGridHolderWithFlags leave the grid alone.
    /// </summary>
    internal static unsafe FillGrid* TakeFillGrid(FillGridHandle* pthis) {
        FillGrid* result = (FillGrid*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Destroys the fill pattern and frees it through FreeFillPattern, skipping both steps when the
    /// slot is empty.
    /// </summary>
    internal static unsafe void ReleaseFillPatternHolder(OpaqueRecord115* pthis) {
        FillPattern* owned = (FillPattern*)(*(long*)pthis);
        if (owned != null) {
            DestroyFillPattern(owned);
            FreeFillPattern((void*)owned);
        }
    }

    /// <summary>
    /// Same fill pattern teardown as ReleaseFillPatternHolder, on the FillPatternHandle type.
    /// </summary>
    internal static unsafe void ReleaseFillPatternOwner(FillPatternHandle* pthis) {
        FillPattern* owned = (FillPattern*)(*(long*)pthis);
        if (owned != null) {
            DestroyFillPattern(owned);
            FreeFillPattern((void*)owned);
        }
    }

    /// <summary>
    /// Transfers the fill pattern out and zeroes the handle.
    /// </summary>
    internal static unsafe FillPattern* TakeFillPattern(FillPatternHandle* pthis) {
        FillPattern* result = (FillPattern*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Zeroes the slot and returns the block.
    /// </summary>
    internal static unsafe NativeBlock282* ResetNativeEmptyHolder(NativeBlock282* pthis) {
        *(long*)pthis = 0L;
        return pthis;
    }

    /// <summary>
    /// Null-guarded destroy and delete of the element-id iterator held by this handle.
    /// </summary>
    internal static unsafe void ReleaseFilteredElementIdIteratorOwner(FilteredElementIdIteratorHandle* pthis) {
        FilteredElementIdIterator* owned = (FilteredElementIdIterator*)(*(long*)pthis);
        if (owned != null) {
            DestroyFilteredElementIdIterator(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// Read-and-clear; the returned iterator now belongs to the caller.
    /// </summary>
    internal static unsafe FilteredElementIdIterator* TakeFilteredElementIdIterator(FilteredElementIdIteratorHandle* pthis) {
        FilteredElementIdIterator* result = (FilteredElementIdIterator*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Null-guarded destroy and delete of the element iterator held by this handle.
    /// </summary>
    internal static unsafe void ReleaseFilteredElementIteratorOwner(FilteredElementIteratorHandle* pthis) {
        FilteredElementIterator* owned = (FilteredElementIterator*)(*(long*)pthis);
        if (owned != null) {
            DestroyFilteredElementIterator(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// Read-and-clear on the element iterator handle.
    /// </summary>
    internal static unsafe FilteredElementIterator* TakeFilteredElementIterator(FilteredElementIteratorHandle* pthis) {
        FilteredElementIterator* result = (FilteredElementIterator*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Stores the iterator as the owned pointer; an earlier pointer in the slot is overwritten, not
    /// released.
    /// </summary>
    internal static unsafe PadBlock38* SetFilteredWorksetIdIterator(PadBlock38* pthis, FilteredWorksetIdIterator* p) {
        *(long*)pthis = (long)p;
        return pthis;
    }

    /// <summary>
    /// Releases whatever SetFilteredWorksetIdIterator stored last, unless the slot is zero.
    /// </summary>
    internal static unsafe void ReleaseFilteredWorksetIdIteratorHolder(PadBlock38* pthis) {
        FilteredWorksetIdIterator* owned = (FilteredWorksetIdIterator*)(*(long*)pthis);
        if (owned != null) {
            DestroyFilteredWorksetIdIterator(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// Read-and-clear on the workset-id iterator holder.
    /// </summary>
    internal static unsafe FilteredWorksetIdIterator* TakeFilteredWorksetIdIterator(PadBlock38* pthis) {
        FilteredWorksetIdIterator* result = (FilteredWorksetIdIterator*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Stores the workset iterator without releasing the previous one.
    /// </summary>
    internal static unsafe PadBlock39* SetFilteredWorksetIterator(PadBlock39* pthis, FilteredWorksetIterator* p) {
        *(long*)pthis = (long)p;
        return pthis;
    }

    /// <summary>
    /// Null-guarded destroy and delete of the held workset iterator. The holder block itself is not
    /// freed here.
    /// </summary>
    internal static unsafe void ReleaseFilteredWorksetIteratorHolder(PadBlock39* pthis) {
        FilteredWorksetIterator* owned = (FilteredWorksetIterator*)(*(long*)pthis);
        if (owned != null) {
            DestroyFilteredWorksetIterator(owned);
            delete((void*)owned);
        }
    }

    /// <summary>
    /// Read-and-clear on the workset iterator holder.
    /// </summary>
    internal static unsafe FilteredWorksetIterator* TakeFilteredWorksetIterator(PadBlock39* pthis) {
        FilteredWorksetIterator* result = (FilteredWorksetIterator*)(*(long*)pthis);
        *(long*)pthis = 0L;
        return result;
    }

    /// <summary>
    /// Reinterprets the block as a NativeStdHandle and runs that type's destroy, so it relies on
    /// the block starting with the same layout.
    /// </summary>
    internal static unsafe void FreeNativeQueryHandle(NativeSlot8Jig* pthis) {
        DestroyNativeStdHandle((Native.Layouts.NativeStdHandle*)pthis);
    }

    /// <summary>
    /// Destroys the manager in every case and deletes its storage only for odd flags. For example,
    /// flags = 3 deletes it and flags = 2 does not.
    /// </summary>
    internal static unsafe void* ReleaseFabricRoundingManager(FabricRoundingManager* pthis, uint flags) {
        DestroyFabricRoundingManager(pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Same reinterpretation as FreeNativeQueryHandle: the table handle is destroyed as a
    /// NativeStdHandle.
    /// </summary>
    internal static unsafe void FreeNativeTableHandle(Native.NativeLtqHandle* pthis) {
        DestroyNativeStdHandle((Native.Layouts.NativeStdHandle*)pthis);
    }

    /// <summary>
    /// The list handle is also torn down as a NativeStdHandle.
    /// </summary>
    internal static unsafe void FreeNativeListHandle(Native.NativeListHandle* pthis) {
        DestroyNativeStdHandle((Native.Layouts.NativeStdHandle*)pthis);
    }

    /// <summary>
    /// A non-null collector gets a new reference before it is attached, so the link holds a
    /// reference of its own. A null collector skips AddReference, and null is attached.
    /// </summary>
    internal static unsafe NativeBlock002* SetFilteredElementCollectorLink(NativeBlock002* pthis, FilteredElementCollector* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Reads the target back through GetProxyLinkTarget; unlike the setter, it calls no
    /// AddReference.
    /// </summary>
    internal static unsafe FilteredElementCollector* GetFilteredElementCollectorLink(NativeBlock002* pthis) {
        return (FilteredElementCollector*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// Zeroes the first 8 bytes and returns the block.
    /// </summary>
    internal static unsafe Native.NativeSharedHandleB* ResetNativeSimpleHandle(Native.NativeSharedHandleB* pthis) {
        *(long*)pthis = 0L;
        return pthis;
    }

    /// <summary>
    /// Same add-reference-then-attach steps as SetFilteredElementCollectorLink, for a workset
    /// collector.
    /// </summary>
    internal static unsafe NativeBlock003* SetFilteredWorksetCollectorLink(NativeBlock003* pthis, FilteredWorksetCollector* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Returns the attached workset collector without changing its reference count here.
    /// </summary>
    internal static unsafe FilteredWorksetCollector* GetFilteredWorksetCollectorLink(NativeBlock003* pthis) {
        return (FilteredWorksetCollector*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// Passes the block to DestroyNativeStdHandle; the block's own memory is not freed by this
    /// call.
    /// </summary>
    internal static unsafe void FreeNativeStdHandle(Native.Layouts.NativeStdHandle* pthis) {
        DestroyNativeStdHandle(pthis);
    }

    /// <summary>
    /// The link takes its own reference on the utilities object before attaching it; null attaches
    /// null.
    /// </summary>
    internal static unsafe NativeStruct54* SetFaceAPIUtilsLink(NativeStruct54* pthis, FaceAPIUtils* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Reads back the attached utilities object.
    /// </summary>
    internal static unsafe FaceAPIUtils* GetFaceAPIUtilsLink(NativeStruct54* pthis) {
        return (FaceAPIUtils*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// Accepts a count and a buffer and does nothing with them; no memory is freed here.
    /// </summary>
    internal static unsafe void IgnoreBuffer2(ulong count, void* buffer) {
    }

    /// <summary>
    /// AddReference runs before AttachProxyLink, so the link holds a reference from the moment it
    /// is attached.
    /// </summary>
    internal static unsafe NativeStruct55* SetFailureDefinitionLink(NativeStruct55* pthis, FailureDefinition* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Returns the attached failure definition as stored in the link.
    /// </summary>
    internal static unsafe FailureDefinition* GetFailureDefinitionLink(NativeStruct55* pthis) {
        return (FailureDefinition*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// Same reference-then-attach steps for the definition registry; null skips AddReference.
    /// </summary>
    internal static unsafe NativeStruct56* SetFailureDefinitionRegistryLink(NativeStruct56* pthis, FailureDefinitionRegistry* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Reads the registry back from the link.
    /// </summary>
    internal static unsafe FailureDefinitionRegistry* GetFailureDefinitionRegistryLink(NativeStruct56* pthis) {
        return (FailureDefinitionRegistry*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// Adds a reference to a non-null message before attaching it.
    /// </summary>
    internal static unsafe NativeStruct57* SetFailureMessageLink(NativeStruct57* pthis, FailureMessage* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Returns the linked failure message.
    /// </summary>
    internal static unsafe FailureMessage* GetFailureMessageLink(NativeStruct57* pthis) {
        return (FailureMessage*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// Adds a reference to a non-null accessor, then attaches it to the link.
    /// </summary>
    internal static unsafe NativeStruct59* SetFailuresAccessorLink(NativeStruct59* pthis, FailuresAccessor* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Returns the linked failures accessor.
    /// </summary>
    internal static unsafe FailuresAccessor* GetFailuresAccessorLink(NativeStruct59* pthis) {
        return (FailuresAccessor*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// The interface pointer is cast to ReferenceableClass for AddReference, so the object behind
    /// it must be reference counted in that way.
    /// </summary>
    internal static unsafe NativeBlock0123* SetFailuresProcessorLink(NativeBlock0123* pthis, IFailuresProcessor* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Reads the processor interface back from the link.
    /// </summary>
    internal static unsafe IFailuresProcessor* GetFailuresProcessorLink(NativeBlock0123* pthis) {
        return (IFailuresProcessor*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// Same cast-and-reference steps for the load options interface.
    /// </summary>
    internal static unsafe NativeBlock013* SetFamilyLoadOptionsLink(NativeBlock013* pthis, IFamilyLoadOptions* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Returns the attached load options interface.
    /// </summary>
    internal static unsafe IFamilyLoadOptions* GetFamilyLoadOptionsLink(NativeBlock013* pthis) {
        return (IFamilyLoadOptions*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// Adds a reference to a non-null point location, then attaches it.
    /// </summary>
    internal static unsafe NativeStruct60* SetFamilyPointLocationLink(NativeStruct60* pthis, FamilyPointLocation* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Reads the point location back from the link.
    /// </summary>
    internal static unsafe FamilyPointLocation* GetFamilyPointLocationLink(NativeStruct60* pthis) {
        return (FamilyPointLocation*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// Adds a reference to a non-null error info object, then attaches it.
    /// </summary>
    internal static unsafe NativeStruct61* SetFamilySizeTableErrorInfoLink(NativeStruct61* pthis, FamilySizeTableErrorInfo* ptr) {
        ReferenceableClass* target = (ptr != null) ? AddReference((ReferenceableClass*)ptr) : null;
        AttachProxyLink((ProxyLink*)pthis, target);
        return pthis;
    }

    /// <summary>
    /// Returns the linked error info.
    /// </summary>
    internal static unsafe FamilySizeTableErrorInfo* GetFamilySizeTableErrorInfoLink(NativeStruct61* pthis) {
        return (FamilySizeTableErrorInfo*)GetProxyLinkTarget((ProxyLink*)pthis);
    }

    /// <summary>
    /// Takes two arguments and ignores both.
    /// </summary>
    internal static unsafe void IgnoreCallbackData(ulong A_0, void* A_1) {
    }

    /// <summary>
    /// Releases the link's reference first, then frees the block only when bit 0 of flags is set, for
    /// example flags = 1. The returned address is stale in that case.
    /// </summary>
    internal static unsafe void* ReleaseProxyHandleOne(NativeBlock0663* pthis, uint flags) {
        ReleaseProxyLink((ProxyLink*)pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Same release order as ReleaseProxyHandleOne: the link's reference goes first, and the block
    /// is deleted only for odd flags.
    /// </summary>
    internal static unsafe void* ReleaseProxyHandleTwo(NativeBlock1082* pthis, uint flags) {
        ReleaseProxyLink((ProxyLink*)pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Drops the reference that SetFailureDefinitionLink added, then deletes the block only when
    /// bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseFailureDefinitionLinkHandle(NativeStruct55* pthis, uint flags) {
        ReleaseProxyLink((ProxyLink*)pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Releases the link's reference; flags = 0 keeps the block's memory, and flags = 1 deletes it.
    /// </summary>
    internal static unsafe void* ReleaseProxyHandleThree(NativeBlock0212* pthis, uint flags) {
        ReleaseProxyLink((ProxyLink*)pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Undoes the reference taken by SetFailuresAccessorLink, and frees the block for odd flags.
    /// </summary>
    internal static unsafe void* ReleaseFailuresAccessorLinkHandle(NativeStruct59* pthis, uint flags) {
        ReleaseProxyLink((ProxyLink*)pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Releases the error info reference held by the link, then deletes the block when bit 0 is
    /// set.
    /// </summary>
    internal static unsafe void* ReleaseFamilySizeTableErrorInfoLinkHandle(NativeStruct61* pthis, uint flags) {
        ReleaseProxyLink((ProxyLink*)pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Link release followed by a delete that depends on flags, as in the other proxy handles.
    /// </summary>
    internal static unsafe void* ReleaseProxyHandleFour(NativeStruct62* pthis, uint flags) {
        ReleaseProxyLink((ProxyLink*)pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Releases the link, then deletes the block only when flags has bit 0 set.
    /// </summary>
    internal static unsafe void* ReleaseProxyHandleFive(NativeBlock0862* pthis, uint flags) {
        ReleaseProxyLink((ProxyLink*)pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Same release-then-maybe-delete sequence.
    /// </summary>
    internal static unsafe void* ReleaseProxyHandleSix(NativeStruct63* pthis, uint flags) {
        ReleaseProxyLink((ProxyLink*)pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Same release-then-maybe-delete sequence, for the last of these block types.
    /// </summary>
    internal static unsafe void* ReleaseProxyHandleSeven(NativeBlock1112* pthis, uint flags) {
        ReleaseProxyLink((ProxyLink*)pthis);
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        return (void*)pthis;
    }

    /// <summary>
    /// Releases only the link's reference. The block itself stays allocated, as it does in the
    /// flags version with bit 0 clear.
    /// </summary>
    internal static unsafe void FreeProxyHandleOne(NativeBlock0663* pthis) {
        ReleaseProxyLink((ProxyLink*)pthis);
    }

    internal static unsafe void FreeProxyHandleTwo(NativeBlock1082* pthis) {
        ReleaseProxyLink((ProxyLink*)pthis);
    }

    /// <summary>
    /// Drops the failure definition reference and keeps the link block's memory.
    /// </summary>
    internal static unsafe void FreeFailureDefinitionLinkHandle(NativeStruct55* pthis) {
        ReleaseProxyLink((ProxyLink*)pthis);
    }

    internal static unsafe void FreeProxyHandleThree(NativeBlock0212* pthis) {
        ReleaseProxyLink((ProxyLink*)pthis);
    }

    /// <summary>
    /// Releases the accessor reference held by the link without freeing the link block.
    /// </summary>
    internal static unsafe void FreeFailuresAccessorLinkHandle(NativeStruct59* pthis) {
        ReleaseProxyLink((ProxyLink*)pthis);
    }

    /// <summary>
    /// Releases the error info reference and leaves the block allocated.
    /// </summary>
    internal static unsafe void FreeFamilySizeTableErrorInfoLinkHandle(NativeStruct61* pthis) {
        ReleaseProxyLink((ProxyLink*)pthis);
    }

    internal static unsafe void FreeProxyHandleFour(NativeStruct62* pthis) {
        ReleaseProxyLink((ProxyLink*)pthis);
    }

    internal static unsafe void FreeProxyHandleFive(NativeBlock0862* pthis) {
        ReleaseProxyLink((ProxyLink*)pthis);
    }

    internal static unsafe void FreeProxyHandleSix(NativeStruct63* pthis) {
        ReleaseProxyLink((ProxyLink*)pthis);
    }

    internal static unsafe void FreeProxyHandleSeven(NativeBlock1112* pthis) {
        ReleaseProxyLink((ProxyLink*)pthis);
    }

    /// <summary>
    /// Zeroes the slot and returns the block, so HasNativeBoolHandle reports false afterward.
    /// </summary>
    internal static unsafe Native.Layouts.NativeBoolHandle* ResetNativeBoolHandle(Native.Layouts.NativeBoolHandle* pthis) {
        *(long*)pthis = 0L;
        return pthis;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNativeBoolHandle(Native.Layouts.NativeBoolHandle* pthis) {
        return *(long*)pthis != 0L;
    }

    /// <summary>
    /// Takes a count and a buffer and returns without using either.
    /// </summary>
    internal static unsafe void IgnoreBufferOne(ulong count, void* buffer) {
    }

    internal static unsafe void IgnoreBufferTwo(ulong count, void* buffer) {
    }

    internal static unsafe void IgnoreBufferThree(ulong count, void* buffer) {
    }

    internal static unsafe void IgnoreBufferFour(ulong count, void* buffer) {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNativeStdHandle(Native.Layouts.NativeStdHandle* pthis) {
        return *(long*)pthis != 0L;
    }

    /// <summary>
    /// Returns the pointer it was given, with nothing changed.
    /// </summary>
    internal static unsafe Native.NativeBufferHandle* ReturnNativeBufferHandle(Native.NativeBufferHandle* pthis) {
        return pthis;
    }

    /// <summary>
    /// Takes the handle and does nothing with it.
    /// </summary>
    internal static unsafe void IgnoreNativeBufferHandle(Native.NativeBufferHandle* pthis) {
    }

    /// <summary>
    /// Only p is passed to FreeNativeBuffer; pthis and format are not read.
    /// </summary>
    internal static unsafe void ReleaseNativeBufferHandle(Native.NativeBufferHandle* pthis, void* p, uint format) {
        FreeNativeBuffer(p);
    }

    /// <summary>
    /// The held grid is released before the holder itself, because the slot cannot be read once
    /// pthis is deleted. With flags = 0 only the grid goes; with flags = 1 the holder's memory goes
    /// too.
    /// </summary>
    internal static unsafe void* ReleaseFillGridHolderWithFlags(FillGridHandle* pthis, uint flags) {
        FillGrid* owned = (FillGrid*)(*(long*)pthis);
        if (owned != null) {
            DestroyFillGrid(owned);
            FreeFillGrid((void*)owned);
        }
        if ((flags & 1U) != 0U) {
            delete((void*)pthis);
        }
        // As in the other flag-driven releases, the returned address is stale once bit 0 caused
        // the holder to be deleted.
        return (void*)pthis;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFabricRoundingManagerNull(LayoutBlock49* pthis, void* __unnamed001) {
        return *(long*)pthis == 0L;
    }

    /// <summary>
    /// Copies the 32-bit native value straight into the managed enum with no range check. A native
    /// 7, for instance, becomes (FabricLapSplicePosition)7 even if no member has that value.
    /// </summary>
    internal static unsafe void MarshalFabricLapSplicePositionFromNative(FabricLapSplicePosition.Enum* pnativeVal, ref Autodesk.Revit.DB.Structure.FabricLapSplicePosition pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.Structure.FabricLapSplicePosition)(*(int*)pnativeVal);
    }

    /// <summary>
    /// Writes the enum's integer value into the native slot; convParam is not used.
    /// </summary>
    internal static unsafe void MarshalFabricLapSplicePositionToNative(ref Autodesk.Revit.DB.Structure.FabricLapSplicePosition pmanagedVal, FabricLapSplicePosition.Enum* pnativeVal, ManagedToNativeParameter convParam) {
        *(int*)pnativeVal = (int)pmanagedVal;
    }

    /// <summary>
    /// Direct integer cast from native to managed, with no validation.
    /// </summary>
    internal static unsafe void MarshalFabricSheetAlignmentFromNative(FabricSheetAlignment.Enum* pnativeVal, ref Autodesk.Revit.DB.Structure.FabricSheetAlignment pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.Structure.FabricSheetAlignment)(*(int*)pnativeVal);
    }

    /// <summary>
    /// Managed-to-native integer copy; convParam is unused.
    /// </summary>
    internal static unsafe void MarshalFabricSheetAlignmentToNative(ref Autodesk.Revit.DB.Structure.FabricSheetAlignment pmanagedVal, FabricSheetAlignment.Enum* pnativeVal, ManagedToNativeParameter convParam) {
        *(int*)pnativeVal = (int)pmanagedVal;
    }

    /// <summary>
    /// Same unchecked integer copy for the location enum.
    /// </summary>
    internal static unsafe void MarshalFabricLocationFromNative(FabricLocation.Enum* pnativeVal, ref Autodesk.Revit.DB.Structure.FabricLocation pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.Structure.FabricLocation)(*(int*)pnativeVal);
    }

    internal static unsafe void MarshalFabricLocationToNative(ref Autodesk.Revit.DB.Structure.FabricLocation pmanagedVal, FabricLocation.Enum* pnativeVal, ManagedToNativeParameter convParam) {
        *(int*)pnativeVal = (int)pmanagedVal;
    }

    /// <summary>
    /// The native side is a pointer to a pointer, so FabricAreaToNative can write the resulting
    /// native object address into it.
    /// </summary>
    internal static unsafe void MarshalFabricAreaToNative(ref Autodesk.Revit.DB.Structure.FabricArea pmanagedVal, FabricArea** pnativeVal, ManagedToNativeParameter convParam) {
        FabricAreaToNative(pmanagedVal, pnativeVal, convParam);
    }

    /// <summary>
    /// Native host reference value cast straight to the managed enum.
    /// </summary>
    internal static unsafe void MarshalFabricHostReferenceFromNative(FabricHostReference.Enum* pnativeVal, ref Autodesk.Revit.DB.Structure.FabricHostReference pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.Structure.FabricHostReference)(*(int*)pnativeVal);
    }

    internal static unsafe void MarshalFabricHostReferenceToNative(ref Autodesk.Revit.DB.Structure.FabricHostReference pmanagedVal, FabricHostReference.Enum* pnativeVal, ManagedToNativeParameter convParam) {
        *(int*)pnativeVal = (int)pmanagedVal;
    }

    /// <summary>
    /// Only the managed-to-native direction exists for this enum here; it is a plain integer store.
    /// </summary>
    internal static unsafe void MarshalWireDistributionDirectionToNative(ref Autodesk.Revit.DB.Structure.WireDistributionDirection pmanagedVal, WireDistributionDirection.Enum* pnativeVal, ManagedToNativeParameter convParam) {
        *(int*)pnativeVal = (int)pmanagedVal;
    }

    internal static unsafe void MarshalFabricSheetLayoutPatternFromNative(FabricSheetLayoutPattern.Enum* pnativeVal, ref Autodesk.Revit.DB.Structure.FabricSheetLayoutPattern pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.Structure.FabricSheetLayoutPattern)(*(int*)pnativeVal);
    }

    /// <summary>
    /// Unchecked cast of the native intersection result into the managed enum.
    /// </summary>
    internal static unsafe void MarshalFaceIntersectionFaceResultFromNative(FaceIntersectionFaceResult.Enum* pnativeVal, ref Autodesk.Revit.DB.FaceIntersectionFaceResult pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.FaceIntersectionFaceResult)(*(int*)pnativeVal);
    }

    /// <summary>
    /// Conversion is delegated to ReferenceToNativePick, which gets the address through which to
    /// store a native Pick pointer.
    /// </summary>
    internal static unsafe void MarshalReferenceToNative(ref Autodesk.Revit.DB.Reference pmanagedVal, Pick** pnativeVal, ManagedToNativeParameter convParam) {
        ReferenceToNativePick(pmanagedVal, pnativeVal, convParam);
    }

    /// <summary>
    /// Reads the source, zeroes it, then stores the value in this holder, so exactly one of the two
    /// refers to the facet. If pthis equals p, the value is written back after the zeroing and
    /// survives. An earlier pointer in pthis is overwritten without being released.
    /// </summary>
    internal static unsafe TriOrQuadFacetHolder* MoveTriOrQuadFacet(TriOrQuadFacetHolder* pthis, UprightsBlock* p) {
        TriOrQuadFacet* taken = (TriOrQuadFacet*)(*(long*)p);
        *(long*)p = 0L;
        *(long*)pthis = (long)taken;
        return pthis;
    }

    /// <summary>
    /// Delegates to TriangulatedSolidOrShellToNative, which receives the address where the native
    /// pointer is written.
    /// </summary>
    internal static unsafe void MarshalTriangulatedSolidOrShellToNative(ref Autodesk.Revit.DB.TriangulatedSolidOrShell pmanagedVal, TriangulatedSolidOrShell** pnativeVal, ManagedToNativeParameter convParam) {
        TriangulatedSolidOrShellToNative(pmanagedVal, pnativeVal, convParam);
    }

    internal static unsafe void MarshalTriangulatedShellComponentToNative(ref Autodesk.Revit.DB.TriangulatedShellComponent pmanagedVal, TriangulatedShellComponent** pnativeVal, ManagedToNativeParameter convParam) {
        TriangulatedShellComponentToNative(pmanagedVal, pnativeVal, convParam);
    }

    internal static unsafe void MarshalTriangulationInterfaceToNative(ref Autodesk.Revit.DB.TriangulationInterface pmanagedVal, TriangulationInterface** pnativeVal, ManagedToNativeParameter convParam) {
        TriangulationInterfaceToNative(pmanagedVal, pnativeVal, convParam);
    }

    /// <summary>
    /// Native severity copied into the managed enum as an integer.
    /// </summary>
    internal static unsafe void MarshalFailureSeverityFromNative(FailureSeverity.Enum* pnativeVal, ref Autodesk.Revit.DB.FailureSeverity pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.FailureSeverity)(*(int*)pnativeVal);
    }

    /// <summary>
    /// The id is converted by FailureDefinitionIdToNative into caller-provided storage, not behind
    /// an extra pointer.
    /// </summary>
    internal static unsafe void MarshalFailureDefinitionIdToNative(ref Autodesk.Revit.DB.FailureDefinitionId pmanagedVal, FailureDefinitionId* pnativeVal, ManagedToNativeParameter convParam) {
        FailureDefinitionIdToNative(pmanagedVal, pnativeVal, convParam);
    }

    internal static unsafe void MarshalFailureSeverityToNative(ref Autodesk.Revit.DB.FailureSeverity pmanagedVal, FailureSeverity.Enum* pnativeVal, ManagedToNativeParameter convParam) {
        *(int*)pnativeVal = (int)pmanagedVal;
    }

    /// <summary>
    /// Maps a null native pointer to a null reference. Otherwise it wraps the pointer, passing
    /// false as the second constructor argument, the same position that carries owned in the
    /// creator helpers.
    /// </summary>
    internal static unsafe void MarshalFailureDefinitionFromNative(FailureDefinition* pnativeVal, ref Autodesk.Revit.DB.FailureDefinition pmanagedVal) {
        if (pnativeVal == null) {
            pmanagedVal = null;
        } else {
            pmanagedVal = new Autodesk.Revit.DB.FailureDefinition(pnativeVal, false);
        }
    }

    /// <summary>
    /// Integer store of the resolution type; convParam is unused.
    /// </summary>
    internal static unsafe void MarshalFailureResolutionTypeToNative(ref Autodesk.Revit.DB.FailureResolutionType pmanagedVal, FailureResolutionType.Enum* pnativeVal, ManagedToNativeParameter convParam) {
        *(int*)pnativeVal = (int)pmanagedVal;
    }

    internal static unsafe void MarshalFailureResolutionTypeFromNative(FailureResolutionType.Enum* pnativeVal, ref Autodesk.Revit.DB.FailureResolutionType pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.FailureResolutionType)(*(int*)pnativeVal);
    }

    /// <summary>
    /// Delegates to FailureDefinitionIdFromNative, which fills the managed id through the ref
    /// parameter.
    /// </summary>
    internal static unsafe void MarshalFailureDefinitionIdFromNative(FailureDefinitionId* pnativeVal, ref Autodesk.Revit.DB.FailureDefinitionId pmanagedVal) {
        FailureDefinitionIdFromNative(pnativeVal, ref pmanagedVal);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFailureDefinitionAccessorNull(FailureDefinitionAccessorHandle* pthis, void* __unnamed001) {
        return *(long*)pthis == 0L;
    }

    /// <summary>
    /// Same move order as MoveTriOrQuadFacet: clear the source, then store in this handle. Whatever
    /// the handle held before is not deleted.
    /// </summary>
    internal static unsafe FailureDefinitionAccessorHandle* MoveFailureDefinitionAccessor(FailureDefinitionAccessorHandle* pthis, OpaqueRecord108* p) {
        FailureDefinitionAccessor* taken = (FailureDefinitionAccessor*)(*(long*)p);
        *(long*)p = 0L;
        *(long*)pthis = (long)taken;
        return pthis;
    }

    /// <summary>
    /// Conversion into the managed options is delegated to FailureHandlingOptionsFromNative.
    /// </summary>
    internal static unsafe void MarshalFailureHandlingOptionsFromNative(FailureHandlingOptions* pnativeVal, ref Autodesk.Revit.DB.FailureHandlingOptions pmanagedVal) {
        FailureHandlingOptionsFromNative(pnativeVal, ref pmanagedVal);
    }

    internal static unsafe void MarshalTransactionFinalizerFromNative(ITransactionFinalizer* pnativeVal, ref Autodesk.Revit.DB.ITransactionFinalizer pmanagedVal) {
        TransactionFinalizerFromNative(pnativeVal, ref pmanagedVal);
    }

    internal static unsafe void MarshalFailuresPreprocessorFromNative(IFailuresPreprocessor* pnativeVal, ref Autodesk.Revit.DB.IFailuresPreprocessor pmanagedVal) {
        FailuresPreprocessorFromNative(pnativeVal, ref pmanagedVal);
    }

    /// <summary>
    /// Moves the accessor from the record into the owner, leaving the record at zero, so
    /// ReleaseFailureMessageAccessorHandle on it does nothing.
    /// </summary>
    internal static unsafe FailureMessageAccessorOwner* MoveFailureMessageAccessor(FailureMessageAccessorOwner* pthis, OpaqueRecord110* p) {
        FailureMessageAccessor* taken = (FailureMessageAccessor*)(*(long*)p);
        *(long*)p = 0L;
        *(long*)pthis = (long)taken;
        return pthis;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFailureMessageNull(FailureMessageHandle* pthis, void* __unnamed001) {
        return *(long*)pthis == 0L;
    }

    /// <summary>
    /// Null stays null; a non-null message is wrapped with false as the second argument, as in the
    /// failure definition marshaller.
    /// </summary>
    internal static unsafe void MarshalFailureMessageFromNative(FailureMessage* pnativeVal, ref Autodesk.Revit.DB.FailureMessage pmanagedVal) {
        if (pnativeVal == null) {
            pmanagedVal = null;
        } else {
            pmanagedVal = new Autodesk.Revit.DB.FailureMessage(pnativeVal, false);
        }
    }

    /// <summary>
    /// The native resolution pointer is produced by FailureResolutionToNative through the
    /// pointer-to-pointer argument.
    /// </summary>
    internal static unsafe void MarshalFailureResolutionToNative(ref Autodesk.Revit.DB.FailureResolution pmanagedVal, FailureResolution** pnativeVal, ManagedToNativeParameter convParam) {
        FailureResolutionToNative(pmanagedVal, pnativeVal, convParam);
    }

    internal static unsafe void MarshalFailureMessageAccessorToNative(ref Autodesk.Revit.DB.FailureMessageAccessor pmanagedVal, FailureMessageAccessor** pnativeVal, ManagedToNativeParameter convParam) {
        FailureMessageAccessorToNative(pmanagedVal, pnativeVal, convParam);
    }

    internal static unsafe void MarshalFailureHandlingOptionsToNative(ref Autodesk.Revit.DB.FailureHandlingOptions pmanagedVal, FailureHandlingOptions** pnativeVal, ManagedToNativeParameter convParam) {
        FailureHandlingOptionsToNative(pmanagedVal, pnativeVal, convParam);
    }

    /// <summary>
    /// Unchecked integer cast of the native transaction status.
    /// </summary>
    internal static unsafe void MarshalTransactionStatusFromNative(TransactionStatus.Enum* pnativeVal, ref Autodesk.Revit.DB.TransactionStatus pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.TransactionStatus)(*(int*)pnativeVal);
    }

    /// <summary>
    /// Writes the processing result as a 32-bit integer; convParam is unused.
    /// </summary>
    internal static unsafe void MarshalFailureProcessingResultToNative(ref Autodesk.Revit.DB.FailureProcessingResult pmanagedVal, FailureProcessingResult.Enum* pnativeVal, ManagedToNativeParameter convParam) {
        *(int*)pnativeVal = (int)pmanagedVal;
    }

    internal static unsafe void MarshalFailureProcessingResultFromNative(FailureProcessingResult.Enum* pnativeVal, ref Autodesk.Revit.DB.FailureProcessingResult pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.FailureProcessingResult)(*(int*)pnativeVal);
    }

    /// <summary>
    /// Null maps to null; any other pointer becomes a managed accessor, again with false as the
    /// second argument.
    /// </summary>
    internal static unsafe void MarshalFailuresAccessorFromNative(FailuresAccessor* pnativeVal, ref Autodesk.Revit.DB.FailuresAccessor pmanagedVal) {
        if (pnativeVal == null) {
            pmanagedVal = null;
        } else {
            pmanagedVal = new Autodesk.Revit.DB.FailuresAccessor(pnativeVal, false);
        }
    }

    /// <summary>
    /// Delegates to FailuresAccessorToNative, which writes the native pointer through the address
    /// it is given.
    /// </summary>
    internal static unsafe void MarshalFailuresAccessorToNative(ref Autodesk.Revit.DB.FailuresAccessor pmanagedVal, FailuresAccessor** pnativeVal, ManagedToNativeParameter convParam) {
        FailuresAccessorToNative(pmanagedVal, pnativeVal, convParam);
    }

    /// <summary>
    /// Native section shape cast straight to the managed enum.
    /// </summary>
    internal static unsafe void MarshalStructuralSectionShapeFromNative(StructuralSectionShape.Enum* pnativeVal, ref Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionShape pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionShape)(*(int*)pnativeVal);
    }

    internal static unsafe void MarshalStructuralSectionShapeToNative(ref Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionShape pmanagedVal, StructuralSectionShape.Enum* pnativeVal, ManagedToNativeParameter convParam) {
        *(int*)pnativeVal = (int)pmanagedVal;
    }

    /// <summary>
    /// Unchecked cast of the native placement type into the managed enum.
    /// </summary>
    internal static unsafe void MarshalFamilyPlacementTypeFromNative(FamilyPlacementType.Enum* pnativeVal, ref Autodesk.Revit.DB.FamilyPlacementType pmanagedVal) {
        pmanagedVal = (Autodesk.Revit.DB.FamilyPlacementType)(*(int*)pnativeVal);
    }
}

using System;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Visual;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Media.Media3D;
using System.Security;
using System.Security.Permissions;
using Native.Layouts;
internal partial class Module1
{
#if REPEAT_DECLARATION
    /// <summary>
    /// SetLastError lets the native error code be read through Marshal.GetLastWin32Error
    /// immediately after the call returns.
    /// </summary>
    [DllImport(ValteVioProductionDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void evbt(TreeNodeAllocator.AllocationInfo * _Addr);
#endif
#if REPEAT_DECLARATION
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void delete(void * _Ptr, void * _Where);
#endif
#if REPEAT_DECLARATION
    /// <summary>
    /// This single-argument overload is the one the Release...AndFree methods use to free list and
    /// map storage.
    /// </summary>
    [DllImport(ValteVioProductionDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void delete(void * _Ptr);
#endif
    /// <summary>
    /// The handle counts as null when its first 8 bytes read as zero. The second parameter is never
    /// read. The U1 attribute marshals the result as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFamilyThermalPropertiesHandleNull(LayoutBlock75 * x, void * unused)
    {
        // Only the leading 64-bit word is checked. Any other fields in the block have no effect on
        // the result.
        return *(long *)x == 0;
    }
    /// <summary>
    /// Copies the managed value's underlying int unchanged. No range check is made, so an undefined
    /// value such as (FamilySource)99 reaches native code as 99.
    /// </summary>
    internal static unsafe void MarshalFamilySourceToNative(ref global::Autodesk.Revit.FamilySource managedObj, global::FamilySource.Enum * nativeObj, ManagedToNativeParameter convParam)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFamilySourceFromNative(global::FamilySource.Enum * nativeObj, ref global::Autodesk.Revit.FamilySource managedObj)
    {
        // The raw native int becomes the managed enum with no validation. If the native side holds
        // 7 and no member has that value, the result is still (FamilySource)7.
        managedObj = (global::Autodesk.Revit.FamilySource)(*(int *)nativeObj);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFamilySizeTableColumnHandleNull(LayoutBlock70 * x, void * unused)
    {
        return *(long *)x == 0;
    }
    internal static unsafe void MarshalFamilySizeTableErrorTypeFromNative(FamilySizeTableErrorType.Enum * nativeObj, ref Autodesk.Revit.DB.FamilySizeTableErrorType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.FamilySizeTableErrorType)(*(int *)nativeObj);
    }
    /// <summary>
    /// Forwards the call unchanged. Null handling is left to FamilySizeTableFromNative.
    /// </summary>
    internal static unsafe void MarshalFamilySizeTableFromNative(FamilySizeTable * nativeObj, ref Autodesk.Revit.DB.FamilySizeTable managedObj)
    {
        Module1.FamilySizeTableFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The native side receives a pointer to a pointer, so the callee can write the address of the
    /// native object it produces.
    /// </summary>
    internal static unsafe void MarshalFamilySizeTableErrorInfoToNative(ref Autodesk.Revit.DB.FamilySizeTableErrorInfo managedObj, FamilySizeTableErrorInfo ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.FamilySizeTableErrorInfoToNative(managedObj, nativeObj, convParam);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStructuralSectionHandleNull(NativeStructuralSectionHandle * x, void * unused)
    {
        return *(long *)x == 0;
    }
    internal static unsafe void MarshalFamilyThermalPropertiesToNative(ref Autodesk.Revit.DB.FamilyThermalProperties managedObj, FamilyThermalProperties ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.FamilyThermalPropertiesToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalStructuralSectionToNative(ref Autodesk.Revit.DB.Structure.StructuralSections.StructuralSection managedObj, StructuralSection ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.StructuralSectionToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalProfileFamilyUsageToNative(ref Autodesk.Revit.DB.ProfileFamilyUsage managedObj, global::ProfileFamilyUsage.Enum * nativeObj, ManagedToNativeParameter convParam)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalValueAtPointToNative(ref Autodesk.Revit.DB.Analysis.ValueAtPoint managedObj, ValueAtPoint ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.ValueAtPointToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalVectorAtPointToNative(ref Autodesk.Revit.DB.Analysis.VectorAtPoint managedObj, VectorAtPoint ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.VectorAtPointToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFieldValuesToNative(ref Autodesk.Revit.DB.Analysis.FieldValues managedObj, FieldValues ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.FieldValuesToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Checks the same leading word that ReadFillGridHandle returns. A true result means that read
    /// would give null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFillGridHandleNull(FillGridHandle * x, void * unused)
    {
        return *(long *)x == 0;
    }
    /// <summary>
    /// Moves ownership of the native pointer from p into the handle e. Afterwards p holds zero and
    /// e holds the pointer, so exactly one holder keeps it and it can be freed only once.
    /// </summary>
    internal static unsafe FillGridHandle * TransferFillGridHandle(FillGridHandle * e, OpaqueRecord114 * p)
    {
        FillGrid * h;
        // The pointer must be read before p is cleared. If the clear came first, h would read zero
        // and the object would be lost. When e and p are the same slot, the write into e restores
        // h, so the slot still ends up holding the pointer.
        h = (FillGrid *)*(long *)p;
        *(long *)p = 0L;
        *(long *)e = (long)h;
        // Returns e itself so the call can be used as an expression, in the same way as an
        // assignment.
        return e;
    }
    internal static unsafe void MarshalFillGridToNative(ref Autodesk.Revit.DB.FillGrid managedObj, FillGrid ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.FillGridToNative(managedObj, nativeObj, convParam);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFillPatternHandleNull(FillPatternHandle * x, void * unused)
    {
        return *(long *)x == 0;
    }
    /// <summary>
    /// Applies the same read-clear-write order as TransferFillGridHandle. Reading before clearing
    /// is what keeps the pointer from being lost.
    /// </summary>
    internal static unsafe FillPatternHandle * TransferFillPatternHandle(FillPatternHandle * e, OpaqueRecord115 * p)
    {
        FillPattern * h;
        h = (FillPattern *)*(long *)p;
        *(long *)p = 0L;
        *(long *)e = (long)h;
        return e;
    }
    internal static unsafe void MarshalFillPatternToNative(ref Autodesk.Revit.DB.FillPattern managedObj, FillPattern ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.FillPatternToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFillPatternHostOrientationToNative(ref Autodesk.Revit.DB.FillPatternHostOrientation managedObj, FillPatternHostOrientation.Enum * nativeObj, ManagedToNativeParameter convParam)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFillPatternHostOrientationFromNative(FillPatternHostOrientation.Enum * nativeObj, ref Autodesk.Revit.DB.FillPatternHostOrientation managedObj)
    {
        managedObj = (Autodesk.Revit.DB.FillPatternHostOrientation)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalFilledRegionBackgroundFromNative(FilledRegionBackground.Enum * nativeObj, ref Autodesk.Revit.DB.FilledRegionBackground managedObj)
    {
        managedObj = (Autodesk.Revit.DB.FilledRegionBackground)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalFilledRegionBackgroundToNative(ref Autodesk.Revit.DB.FilledRegionBackground managedObj, FilledRegionBackground.Enum * nativeObj, ManagedToNativeParameter convParam)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFilterNumericRuleEvaluatorHandleNull(PadBlock22 * x, void * unused)
    {
        return *(long *)x == 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFilterStringRuleEvaluatorHandleNull(PadBlock34 * x, void * unused)
    {
        return *(long *)x == 0;
    }
    internal static unsafe void MarshalFilterableValueProviderToNative(ref Autodesk.Revit.DB.FilterableValueProvider managedObj, FilterableValueProvider ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.FilterableValueProviderToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFilterStringRuleEvaluatorToNative(ref Autodesk.Revit.DB.FilterStringRuleEvaluator managedObj, FilterStringRuleEvaluator ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.FilterStringRuleEvaluatorToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFilterNumericRuleEvaluatorToNative(ref Autodesk.Revit.DB.FilterNumericRuleEvaluator managedObj, FilterNumericRuleEvaluator ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.FilterNumericRuleEvaluatorToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Hands the iterator pointer from the record to the handle and zeroes the record. Only the
    /// handle owns it afterwards.
    /// </summary>
    internal static unsafe FilteredElementIdIteratorHandle * TransferFilteredElementIdIteratorHandle(FilteredElementIdIteratorHandle * e, OpaqueRecord121 * p)
    {
        FilteredElementIdIterator * h;
        h = (FilteredElementIdIterator *)*(long *)p;
        *(long *)p = 0L;
        *(long *)e = (long)h;
        return e;
    }
    /// <summary>
    /// Follows the same single-owner move as TransferFilteredElementIdIteratorHandle.
    /// </summary>
    internal static unsafe FilteredElementIteratorHandle * TransferFilteredElementIteratorHandle(FilteredElementIteratorHandle * e, OpaqueRecord122 * p)
    {
        FilteredElementIterator * h;
        h = (FilteredElementIterator *)*(long *)p;
        *(long *)p = 0L;
        *(long *)e = (long)h;
        return e;
    }
    internal static unsafe void MarshalFilteredElementCollectorFromNative(FilteredElementCollector * nativeObj, ref Autodesk.Revit.DB.FilteredElementCollector managedObj)
    {
        // A null native pointer becomes a null reference rather than a wrapper around null.
        // Callers can therefore test the result against null.
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new Autodesk.Revit.DB.FilteredElementCollector(nativeObj, false);
    }
    /// <summary>
    /// This method does no null check of its own. It forwards managedObj and convParam as given.
    /// </summary>
    internal static unsafe void MarshalFilteredElementCollectorToNative(ref Autodesk.Revit.DB.FilteredElementCollector managedObj, FilteredElementCollector ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.FilteredElementCollectorToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFilteredElementIdIteratorFromNative(FilteredElementIdIterator * nativeObj, ref Autodesk.Revit.DB.FilteredElementIdIterator managedObj)
    {
        Module1.FilteredElementIdIteratorFromNative(nativeObj, ref managedObj);
    }
    internal static unsafe void MarshalFilteredElementIteratorFromNative(FilteredElementIterator * nativeObj, ref Autodesk.Revit.DB.FilteredElementIterator managedObj)
    {
        Module1.FilteredElementIteratorFromNative(nativeObj, ref managedObj);
    }
    internal static unsafe void MarshalWorksetFilterToNative(ref Autodesk.Revit.DB.WorksetFilter managedObj, WorksetFilter ** nativeObj, ManagedToNativeParameter convParam)
    {
        Module1.WorksetFilterToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFilteredWorksetCollectorFromNative(FilteredWorksetCollector * nativeObj, ref Autodesk.Revit.DB.FilteredWorksetCollector managedObj)
    {
        // Uses the same null rule as MarshalFilteredElementCollectorFromNative. Each non-null
        // pointer gets a new wrapper, so two calls with the same pointer produce two distinct
        // managed objects.
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new Autodesk.Revit.DB.FilteredWorksetCollector(nativeObj, false);
    }
    /// <summary>
    /// Writes exactly 4 bytes. The native enum storage must be an int-sized slot.
    /// </summary>
    internal static unsafe void MarshalWorksetKindToNative(ref Autodesk.Revit.DB.WorksetKind managedObj, WorksetKind.Enum * nativeObj, ManagedToNativeParameter convParam)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFilteredWorksetIdIteratorFromNative(FilteredWorksetIdIterator * nativeObj, ref Autodesk.Revit.DB.FilteredWorksetIdIterator managedObj)
    {
        Module1.FilteredWorksetIdIteratorFromNative(nativeObj, ref managedObj);
    }
    internal static unsafe void MarshalFilteredWorksetIteratorFromNative(FilteredWorksetIterator * nativeObj, ref Autodesk.Revit.DB.FilteredWorksetIterator managedObj)
    {
        Module1.FilteredWorksetIteratorFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Reads exactly 4 bytes from the native enum slot. Neither this cast nor the one in
    /// MarshalWorksetKindToNative checks the range, so every int survives a round trip.
    /// </summary>
    internal static unsafe void MarshalWorksetKindFromNative(WorksetKind.Enum * nativeObj, ref Autodesk.Revit.DB.WorksetKind managedObj)
    {
        managedObj = (Autodesk.Revit.DB.WorksetKind)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalUnitSymbolTypeToNative(ref Autodesk.Revit.DB.UnitSymbolType managedObj, UnitSymbolType.Enum * nativeObj, ManagedToNativeParameter convParam)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalUnitSymbolTypeFromNative(UnitSymbolType.Enum * nativeObj, ref Autodesk.Revit.DB.UnitSymbolType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.UnitSymbolType)(*(int *)nativeObj);
    }
    /// <summary>
    /// Destroys the contents only. The storage at _Ptr stays allocated and stays owned by the
    /// caller.
    /// </summary>
    internal static unsafe void ReleaseNativeList(NativeList2 * _Ptr)
    {
        Module1.DestroyNativeList(_Ptr);
    }
    internal static unsafe void ReleaseNativeMap(NativeMap2 * _Ptr)
    {
        Module1.DestroyNativeMap(_Ptr);
    }
    /// <summary>
    /// First destroys the list's contents. Bit 0 of flags then decides whether the list's own
    /// storage is freed as well, and all other bits are ignored. For example, flags 1 or 3 free the
    /// storage, while 0 or 2 leave it allocated.
    /// </summary>
    internal static unsafe void * ReleaseNativeListAndFree(NativeList2 * e, uint flags)
    {
        Module1.DestroyNativeList(e);
        // The contents must be destroyed before the storage is freed, because DestroyNativeList
        // still reads the list through e.
        if ((flags & 1) != 0)
            Module1.delete(e);
        // The value returned is always the argument as passed. When bit 0 was set, it no longer
        // points at live storage.
        return e;
    }
    internal static unsafe void * ReleaseNativeMapAndFree(NativeMap2 * e, uint flags)
    {
        Module1.DestroyNativeMap(e);
        // The order is the same as in ReleaseNativeListAndFree: destroy the contents, then free
        // the storage only when bit 0 is set.
        if ((flags & 1) != 0)
            Module1.delete(e);
        return e;
    }
    /// <summary>
    /// Takes ownership out of the record and leaves zero behind. The caller now owns the returned
    /// pointer, and the record no longer refers to it.
    /// </summary>
    internal static unsafe FailureMessageAccessor * TransferFailureMessageAccessorHandle(OpaqueRecord110 * e)
    {
        FailureMessageAccessor * h;
        // A zero slot gives back a null pointer and leaves the slot at zero. An empty record
        // therefore transfers nothing.
        h = (FailureMessageAccessor *)*(long *)e;
        *(long *)e = 0L;
        return h;
    }
    /// <summary>
    /// Reads the pointer without changing the slot. The block keeps the pointer, and the caller
    /// must not free it.
    /// </summary>
    internal static unsafe FabricRoundingManager * ReadFabricRoundingManagerHandle(LayoutBlock49 * e)
    {
        return (FabricRoundingManager *)*(long *)e;
    }
    internal static unsafe FilterStringRuleEvaluator * ReadFilterStringRuleEvaluatorHandle(PadBlock34 * e)
    {
        return (FilterStringRuleEvaluator *)*(long *)e;
    }
    internal static unsafe FilterNumericRuleEvaluator * ReadFilterNumericRuleEvaluatorHandle(PadBlock22 * e)
    {
        return (FilterNumericRuleEvaluator *)*(long *)e;
    }
    /// <summary>
    /// The same take-and-clear rule applies here as in TransferFailureMessageAccessorHandle.
    /// TransferFilteredElementIdIteratorHandle in turn stores the taken pointer into a handle.
    /// </summary>
    internal static unsafe FilteredElementIdIterator * TransferFilteredElementIdIteratorOwner(OpaqueRecord121 * e)
    {
        FilteredElementIdIterator * h;
        h = (FilteredElementIdIterator *)*(long *)e;
        *(long *)e = 0L;
        return h;
    }
    internal static unsafe FilteredElementIterator * TransferFilteredElementIteratorOwner(OpaqueRecord122 * e)
    {
        FilteredElementIterator * h;
        h = (FilteredElementIterator *)*(long *)e;
        *(long *)e = 0L;
        return h;
    }
    /// <summary>
    /// Takes the facet pointer and zeroes the block. The caller becomes the sole owner.
    /// </summary>
    internal static unsafe TriOrQuadFacet * TransferTriOrQuadFacetHandle(UprightsBlock * e)
    {
        TriOrQuadFacet * h;
        h = (TriOrQuadFacet *)*(long *)e;
        *(long *)e = 0L;
        return h;
    }
    internal static unsafe FailureDefinitionAccessor * TransferFailureDefinitionAccessorHandle(OpaqueRecord108 * e)
    {
        FailureDefinitionAccessor * h;
        h = (FailureDefinitionAccessor *)*(long *)e;
        *(long *)e = 0L;
        return h;
    }
    /// <summary>
    /// Read-only access. Unlike the Transfer methods, the handle still holds the pointer
    /// afterwards.
    /// </summary>
    internal static unsafe FailureDefinitionAccessor * ReadFailureDefinitionAccessorRefHandle(FailureDefinitionAccessorHandle * e)
    {
        return (FailureDefinitionAccessor *)*(long *)e;
    }
    internal static unsafe FailureMessage * ReadFailureMessageHandle(FailureMessageHandle * e)
    {
        return (FailureMessage *)*(long *)e;
    }
    /// <summary>
    /// Reads the pointer without taking it. The block keeps ownership, and
    /// IsFamilyThermalPropertiesHandleNull tests the same 8 bytes.
    /// </summary>
    internal static unsafe FamilyThermalProperties * ReadFamilyThermalPropertiesHandle(LayoutBlock75 * e)
    {
        return (FamilyThermalProperties *)*(long *)e;
    }
    internal static unsafe FamilySizeTableColumn * ReadFamilySizeTableColumnHandle(LayoutBlock70 * e)
    {
        return (FamilySizeTableColumn *)*(long *)e;
    }
    /// <summary>
    /// Reads the section pointer without clearing it. A zero handle gives a null pointer, which
    /// agrees with IsStructuralSectionHandleNull returning true.
    /// </summary>
    internal static unsafe StructuralSection * ReadStructuralSectionHandle(NativeStructuralSectionHandle * e)
    {
        return (StructuralSection *)*(long *)e;
    }
    /// <summary>
    /// Taking ownership empties the record. A later TransferFillGridHandle on the same record would
    /// move a zero.
    /// </summary>
    internal static unsafe FillGrid * TransferFillGridOwnerHandle(OpaqueRecord114 * e)
    {
        FillGrid * h;
        h = (FillGrid *)*(long *)e;
        *(long *)e = 0L;
        return h;
    }
    internal static unsafe FillGrid * ReadFillGridHandle(FillGridHandle * e)
    {
        return (FillGrid *)*(long *)e;
    }
    internal static unsafe FillPattern * TransferFillPatternOwnerHandle(OpaqueRecord115 * e)
    {
        FillPattern * h;
        h = (FillPattern *)*(long *)e;
        *(long *)e = 0L;
        return h;
    }
    internal static unsafe FillPattern * ReadFillPatternHandle(FillPatternHandle * e)
    {
        return (FillPattern *)*(long *)e;
    }
    /// <summary>
    /// Reinterprets the handle as an allocation record for evbt. The handle's layout must therefore
    /// begin with that record.
    /// </summary>
    internal static unsafe void FreeNativeInfoBlockA(NativeHeathHandle * e)
    {
        Module1.evbt((TreeNodeAllocator.AllocationInfo *)e);
    }
    /// <summary>
    /// Same as FreeNativeInfoBlockA, but for the other handle type.
    /// </summary>
    internal static unsafe void FreeNativeInfoBlockB(NativeBasinHandle * e)
    {
        Module1.evbt((TreeNodeAllocator.AllocationInfo *)e);
    }
    /// <summary>
    /// This method and IsNativeListIteratorEqual are exact complements. For the same pair of
    /// iterators, one returns true exactly when the other returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNativeListIteratorNotEqual(NativeList2.iterator * e, NativeList2.const_iterator * _X)
    {
        // The mutable iterator is passed as a const_iterator so one comparison routine can serve
        // both kinds. The cast depends on the two having the same layout.
        return !Module1.AreNativeListIteratorsEqual((NativeList2.const_iterator *)e, _X);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNativeMapIteratorNotEqual(NativeMap2.iterator * e, NativeMap2.const_iterator * _X)
    {
        return !Module1.AreNativeMapIteratorsEqual((NativeMap2.const_iterator *)e, _X);
    }
    /// <summary>
    /// Reinterprets the node pointer as a pointer to its first field. The link pointer must be the
    /// first member of the node for this to work.
    /// </summary>
    internal static unsafe NativeList2._Node ** NativeListNodeHead(NativeList2._Node * _P)
    {
        return (NativeList2._Node **)_P;
    }
    internal static unsafe void ConsumeNativeListDouble(NativeList2 * e, double * _P)
    {
        return;
    }
    /// <summary>
    /// Uses the same first-field reinterpretation as NativeListNodeHead, applied to map nodes.
    /// </summary>
    internal static unsafe NativeMap2._Node ** NativeMapNodeHead(NativeMap2._Node * _P)
    {
        return (NativeMap2._Node **)_P;
    }
    internal static unsafe void ConsumeNativeMapPartitionId(NativeMap2 * e, PartitionId * _P)
    {
        return;
    }
    /// <summary>
    /// Advances the iterator in place and returns the same iterator, matching prefix increment, so
    /// calls can be chained.
    /// </summary>
    internal static unsafe NativeList2.iterator * IncrementNativeListIterator2(NativeList2.iterator * e)
    {
        Module1.IncrementNativeListIterator((NativeList2.const_iterator *)e);
        return e;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNativeListIteratorEqual(NativeList2.iterator * e, NativeList2.const_iterator * _X)
    {
        return Module1.AreNativeListIteratorsEqual((NativeList2.const_iterator *)e, _X);
    }
    /// <summary>
    /// Same in-place advance as IncrementNativeListIterator2, for map iterators.
    /// </summary>
    internal static unsafe NativeMap2.iterator * IncrementNativeMapIterator2(NativeMap2.iterator * e)
    {
        Module1.IncrementNativeMapIterator((NativeMap2.const_iterator *)e);
        return e;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNativeMapIteratorEqual(NativeMap2.iterator * e, NativeMap2.const_iterator * _X)
    {
        return Module1.AreNativeMapIteratorsEqual((NativeMap2.const_iterator *)e, _X);
    }
    /// <summary>
    /// The tag parameter is never read. It only separates this overload from others of the same
    /// name, so any value gives the same result.
    /// </summary>
    internal static unsafe void MarshalFabricLapSplicePositionFromNative(FabricLapSplicePosition.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.FabricLapSplicePosition managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Structure.FabricLapSplicePosition)(*(int *)nativeObj);
    }
    /// <summary>
    /// Same int copy as the untagged enum conversions. Here too the tag only selects the overload.
    /// </summary>
    internal static unsafe void MarshalFabricLapSplicePositionToNative(ref Autodesk.Revit.DB.Structure.FabricLapSplicePosition managedObj, FabricLapSplicePosition.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFabricSheetAlignmentFromNative(FabricSheetAlignment.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.FabricSheetAlignment managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Structure.FabricSheetAlignment)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalFabricSheetAlignmentToNative(ref Autodesk.Revit.DB.Structure.FabricSheetAlignment managedObj, FabricSheetAlignment.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFabricLocationFromNative(FabricLocation.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.FabricLocation managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Structure.FabricLocation)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalFabricLocationToNative(ref Autodesk.Revit.DB.Structure.FabricLocation managedObj, FabricLocation.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// The refclass tag is unused apart from overload selection. The body is identical to the
    /// untagged form.
    /// </summary>
    internal static unsafe void MarshalFabricAreaToNative(ref Autodesk.Revit.DB.Structure.FabricArea managedObj, FabricArea ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FabricAreaToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFabricHostReferenceFromNative(FabricHostReference.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.FabricHostReference managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Structure.FabricHostReference)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalFabricHostReferenceToNative(ref Autodesk.Revit.DB.Structure.FabricHostReference managedObj, FabricHostReference.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalWireDistributionDirectionToNative(ref Autodesk.Revit.DB.Structure.WireDistributionDirection managedObj, WireDistributionDirection.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFabricSheetLayoutPatternFromNative(FabricSheetLayoutPattern.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.FabricSheetLayoutPattern managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Structure.FabricSheetLayoutPattern)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalFaceIntersectionFaceResultFromNative(FaceIntersectionFaceResult.Enum * nativeObj, ref Autodesk.Revit.DB.FaceIntersectionFaceResult managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.FaceIntersectionFaceResult)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalTriangulatedSolidOrShellToNative(ref Autodesk.Revit.DB.TriangulatedSolidOrShell managedObj, TriangulatedSolidOrShell ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.TriangulatedSolidOrShellToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalTriangulatedShellComponentToNative(ref Autodesk.Revit.DB.TriangulatedShellComponent managedObj, TriangulatedShellComponent ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.TriangulatedShellComponentToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalTriangulationInterfaceToNative(ref Autodesk.Revit.DB.TriangulationInterface managedObj, TriangulationInterface ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.TriangulationInterfaceToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFailureSeverityFromNative(FailureSeverity.Enum * nativeObj, ref Autodesk.Revit.DB.FailureSeverity managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.FailureSeverity)(*(int *)nativeObj);
    }
    /// <summary>
    /// The guid tag selects this overload. Unlike the other refclass conversions, the native side
    /// is a FailureDefinitionId value slot rather than a pointer to a pointer.
    /// </summary>
    internal static unsafe void MarshalFailureDefinitionIdToNative(ref Autodesk.Revit.DB.FailureDefinitionId managedObj, FailureDefinitionId * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_guid tag)
    {
        Module1.FailureDefinitionIdToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFailureSeverityToNative(ref Autodesk.Revit.DB.FailureSeverity managedObj, FailureSeverity.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// A null native definition becomes a null reference. Otherwise a new wrapper is built on every
    /// call.
    /// </summary>
    internal static unsafe void MarshalFailureDefinitionFromNative(FailureDefinition * nativeObj, ref Autodesk.Revit.DB.FailureDefinition managedObj, _api_type_tag_refclass tag)
    {
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new Autodesk.Revit.DB.FailureDefinition(nativeObj, false);
    }
    internal static unsafe void MarshalFailureResolutionTypeToNative(ref Autodesk.Revit.DB.FailureResolutionType managedObj, FailureResolutionType.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFailureResolutionTypeFromNative(FailureResolutionType.Enum * nativeObj, ref Autodesk.Revit.DB.FailureResolutionType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.FailureResolutionType)(*(int *)nativeObj);
    }
    /// <summary>
    /// FailureDefinitionId is read from a value slot, not through a pointer to a pointer. It is
    /// still forwarded without any null test here.
    /// </summary>
    internal static unsafe void MarshalFailureDefinitionIdFromNative(FailureDefinitionId * nativeObj, ref Autodesk.Revit.DB.FailureDefinitionId managedObj, _api_type_tag_guid tag)
    {
        Module1.FailureDefinitionIdFromNative(nativeObj, ref managedObj);
    }
    internal static unsafe void MarshalFailureHandlingOptionsFromNative(FailureHandlingOptions * nativeObj, ref Autodesk.Revit.DB.FailureHandlingOptions managedObj, _api_type_tag_refclass tag)
    {
        Module1.FailureHandlingOptionsFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Interface conversions take the native interface pointer as is and leave wrapping to
    /// TransactionFinalizerFromNative.
    /// </summary>
    internal static unsafe void MarshalTransactionFinalizerFromNative(ITransactionFinalizer * nativeObj, ref Autodesk.Revit.DB.ITransactionFinalizer managedObj, _api_type_tag_interface tag)
    {
        Module1.TransactionFinalizerFromNative(nativeObj, ref managedObj);
    }
    internal static unsafe void MarshalFailuresPreprocessorFromNative(IFailuresPreprocessor * nativeObj, ref Autodesk.Revit.DB.IFailuresPreprocessor managedObj, _api_type_tag_interface tag)
    {
        Module1.FailuresPreprocessorFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// A null native message becomes a null reference. Otherwise the wrapper is built over the
    /// native object directly, with no copy made by this method.
    /// </summary>
    internal static unsafe void MarshalFailureMessageFromNative(FailureMessage * nativeObj, ref Autodesk.Revit.DB.FailureMessage managedObj, _api_type_tag_refclass tag)
    {
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new Autodesk.Revit.DB.FailureMessage(nativeObj, false);
    }
    internal static unsafe void MarshalFailureResolutionToNative(ref Autodesk.Revit.DB.FailureResolution managedObj, FailureResolution ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FailureResolutionToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFailureMessageAccessorToNative(ref Autodesk.Revit.DB.FailureMessageAccessor managedObj, FailureMessageAccessor ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FailureMessageAccessorToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFailureHandlingOptionsToNative(ref Autodesk.Revit.DB.FailureHandlingOptions managedObj, FailureHandlingOptions ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FailureHandlingOptionsToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalTransactionStatusFromNative(global::TransactionStatus.Enum * nativeObj, ref Autodesk.Revit.DB.TransactionStatus managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.TransactionStatus)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalFailureProcessingResultToNative(ref Autodesk.Revit.DB.FailureProcessingResult managedObj, FailureProcessingResult.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFailureProcessingResultFromNative(FailureProcessingResult.Enum * nativeObj, ref Autodesk.Revit.DB.FailureProcessingResult managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.FailureProcessingResult)(*(int *)nativeObj);
    }
    /// <summary>
    /// This method follows the same null-to-null rule as the other refclass conversions from
    /// native.
    /// </summary>
    internal static unsafe void MarshalFailuresAccessorFromNative(FailuresAccessor * nativeObj, ref Autodesk.Revit.DB.FailuresAccessor managedObj, _api_type_tag_refclass tag)
    {
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new Autodesk.Revit.DB.FailuresAccessor(nativeObj, false);
    }
    internal static unsafe void MarshalFailuresAccessorToNative(ref Autodesk.Revit.DB.FailuresAccessor managedObj, FailuresAccessor ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FailuresAccessorToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalStructuralSectionShapeFromNative(StructuralSectionShape.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionShape managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionShape)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalStructuralSectionShapeToNative(ref Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionShape managedObj, StructuralSectionShape.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFamilyPlacementTypeFromNative(FamilyPlacementType.Enum * nativeObj, ref Autodesk.Revit.DB.FamilyPlacementType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.FamilyPlacementType)(*(int *)nativeObj);
    }
    /// <summary>
    /// Duplicates the untagged MarshalFamilySourceToNative. Both overloads must stay the same, or
    /// the result will depend on which overload a caller binds to.
    /// </summary>
    internal static unsafe void MarshalFamilySourceToNative(ref global::Autodesk.Revit.FamilySource managedObj, global::FamilySource.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Must match the untagged MarshalFamilySourceFromNative, so that both read paths produce the
    /// same value.
    /// </summary>
    internal static unsafe void MarshalFamilySourceFromNative(global::FamilySource.Enum * nativeObj, ref global::Autodesk.Revit.FamilySource managedObj, _api_type_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.FamilySource)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalFamilySizeTableErrorTypeFromNative(FamilySizeTableErrorType.Enum * nativeObj, ref Autodesk.Revit.DB.FamilySizeTableErrorType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.FamilySizeTableErrorType)(*(int *)nativeObj);
    }
    /// <summary>
    /// The tagged and untagged overloads both forward to FamilySizeTableFromNative and must stay in
    /// step.
    /// </summary>
    internal static unsafe void MarshalFamilySizeTableFromNative(FamilySizeTable * nativeObj, ref Autodesk.Revit.DB.FamilySizeTable managedObj, _api_type_tag_refclass tag)
    {
        Module1.FamilySizeTableFromNative(nativeObj, ref managedObj);
    }
    internal static unsafe void MarshalFamilySizeTableErrorInfoToNative(ref Autodesk.Revit.DB.FamilySizeTableErrorInfo managedObj, FamilySizeTableErrorInfo ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FamilySizeTableErrorInfoToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFamilyThermalPropertiesToNative(ref Autodesk.Revit.DB.FamilyThermalProperties managedObj, FamilyThermalProperties ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FamilyThermalPropertiesToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalStructuralSectionToNative(ref Autodesk.Revit.DB.Structure.StructuralSections.StructuralSection managedObj, StructuralSection ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.StructuralSectionToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalProfileFamilyUsageToNative(ref Autodesk.Revit.DB.ProfileFamilyUsage managedObj, global::ProfileFamilyUsage.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalValueAtPointToNative(ref Autodesk.Revit.DB.Analysis.ValueAtPoint managedObj, ValueAtPoint ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.ValueAtPointToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalVectorAtPointToNative(ref Autodesk.Revit.DB.Analysis.VectorAtPoint managedObj, VectorAtPoint ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.VectorAtPointToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFieldValuesToNative(ref Autodesk.Revit.DB.Analysis.FieldValues managedObj, FieldValues ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FieldValuesToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Forwards to the same FillGridToNative as the untagged overload. A change to the conversion
    /// belongs in that one shared method.
    /// </summary>
    internal static unsafe void MarshalFillGridToNative(ref Autodesk.Revit.DB.FillGrid managedObj, FillGrid ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FillGridToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFillPatternToNative(ref Autodesk.Revit.DB.FillPattern managedObj, FillPattern ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FillPatternToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFillPatternHostOrientationToNative(ref Autodesk.Revit.DB.FillPatternHostOrientation managedObj, FillPatternHostOrientation.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFillPatternHostOrientationFromNative(FillPatternHostOrientation.Enum * nativeObj, ref Autodesk.Revit.DB.FillPatternHostOrientation managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.FillPatternHostOrientation)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalFilledRegionBackgroundFromNative(FilledRegionBackground.Enum * nativeObj, ref Autodesk.Revit.DB.FilledRegionBackground managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.FilledRegionBackground)(*(int *)nativeObj);
    }
    internal static unsafe void MarshalFilledRegionBackgroundToNative(ref Autodesk.Revit.DB.FilledRegionBackground managedObj, FilledRegionBackground.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int *)nativeObj = (int)managedObj;
    }
    internal static unsafe void MarshalFilterableValueProviderToNative(ref Autodesk.Revit.DB.FilterableValueProvider managedObj, FilterableValueProvider ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FilterableValueProviderToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void MarshalFilterStringRuleEvaluatorToNative(ref Autodesk.Revit.DB.FilterStringRuleEvaluator managedObj, FilterStringRuleEvaluator ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        Module1.FilterStringRuleEvaluatorToNative(managedObj, nativeObj, convParam);
    }
}

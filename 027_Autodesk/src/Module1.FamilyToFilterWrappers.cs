/*
 * Converts between managed Revit API wrapper objects and native pointers for family, field, fill,
 * filter and collector types. Creator methods wrap a native pointer and an ownership flag in a new
 * managed object. ToNative converters write the native pointer a managed object holds into a
 * caller's slot, or apply a null policy read from ManagedToNativeParameter. FromNative converters
 * build wrappers from a native pointer or a handle slot. Release methods run a type-specific call
 * on a native object, then make a second call only when bit 0 of the flags is set, and return the
 * same pointer.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Writes the native pointer for managedObj into *nativeObj. A non-null object always wins. A
    /// null object is handled by convParam: if convParam is null, nothing is written; if its Option
    /// is NullAllowed, null is written; otherwise the method throws. For example, a null managedObj
    /// with Option NullAllowed leaves *nativeObj as null, while the same null with any other Option
    /// throws an ArgumentNullException naming convParam.ArgName. The other ToNative methods below
    /// follow this same order.
    /// </summary>
    internal static unsafe void FamilyThermalPropertiesToNative(Autodesk.Revit.DB.FamilyThermalProperties managedObj, FamilyThermalProperties** nativeObj, ManagedToNativeParameter convParam)
    {
        // The pointer comes from the wrapper's own accessor, so no null policy is consulted when
        // an object is present.
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsFamilyThermalProperties();
            return;
        }
        // With no conversion parameter and no object, the method returns without touching
        // *nativeObj, so the caller's slot keeps whatever value it held before the call.
        if (convParam == null)
            return;
        // Only the NullAllowed option turns a null argument into a null native pointer; every
        // other option falls through to the throw.
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        // The exception carries the argument name and the parameter's string form, so the caller
        // can see which argument was null.
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFamilyThermalPropertiesTypeConverter.h", 85, "APIFamilyThermalPropertiesTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    internal static unsafe void* ReleaseFamilyThermalProperties(FamilyThermalProperties* pThis, uint flags)
    {
        fcsa(pThis);
        // Only bit 0 is tested; any other bits in flags have no effect here.
        if ((flags & 1u) != 0u)
            @delete((void*)pThis);
        // The returned pointer equals the argument whether or not the second call ran, so after
        // @delete the caller must not dereference it.
        return (void*)pThis;
    }

    /// <summary>
    /// Wraps a native FamilyGeomCombination in a managed GeomCombination. The owned flag goes
    /// straight to the constructor, and MarshalAs U1 makes the bool cross the boundary as a single
    /// byte. The native type name differs from the managed one here.
    /// </summary>
    internal static unsafe object GeomCombination_FamilyGeomCombination_Creator(FamilyGeomCombination* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.GeomCombination(pNativeObj, owned);
    }

    /// <summary>
    /// Like the other Creator methods, this builds one new wrapper per call and adds no checks of
    /// its own, so a null pNativeObj is passed on as is.
    /// </summary>
    internal static unsafe object FamilyInstanceFilter_FamilyInstanceFilter_Creator(FamilyInstanceFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FamilyInstanceFilter(pNativeObj, owned);
    }

    /// <summary>
    /// Calls IFamilyLoadOptionsBridgeCreator.create and returns nothing.
    /// </summary>
    internal static void InitFamilyLoadOptionsBridge()
    {
        Autodesk.Revit.DB.IFamilyLoadOptionsBridgeCreator.create();
    }

    /// <summary>
    /// Makes the same create call as InitFamilyLoadOptionsBridge, but takes and returns a pointer
    /// so it fits a constructor-style signature; pThis comes back unchanged.
    /// </summary>
    internal static unsafe q.IFamilyLoadOptionsBridgeCreatorConstructor* InitFamilyLoadOptionsBridgeConstructor(q.IFamilyLoadOptionsBridgeCreatorConstructor* pThis)
    {
        Autodesk.Revit.DB.IFamilyLoadOptionsBridgeCreator.create();
        return pThis;
    }

    /// <summary>
    /// Wraps a native FamilyLoadedIntoDocumentEventArgs, passing the ownership flag through.
    /// </summary>
    internal static unsafe object FamilyLoadedIntoDocumentEventArgs_FamilyLoadedIntoDocumentEventArgs_Creator(FamilyLoadedIntoDocumentEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Events.FamilyLoadedIntoDocumentEventArgs(pNativeObj, owned);
    }

    internal static unsafe object FamilyLoadingIntoDocumentEventArgs_FamilyLoadingIntoDocumentEventArgs_Creator(FamilyLoadingIntoDocumentEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Events.FamilyLoadingIntoDocumentEventArgs(pNativeObj, owned);
    }

    /// <summary>
    /// Reads a native FamilySizeTableColumn pointer from the first eight bytes of the LayoutBlock70
    /// block. A zero slot yields a null managedObj and leaves the block unchanged. A non-zero slot
    /// is first cleared to zero, so the block no longer refers to the column, and the pointer is
    /// then given to the FamilySizeTableColumn constructor. Unlike FillGridFromNative, no ownership
    /// flag is passed here.
    /// </summary>
    internal static unsafe void FamilySizeTableColumnFromNative(LayoutBlock70* nativeObj, ref Autodesk.Revit.DB.FamilySizeTableColumn managedObj)
    {
        // The block is read as a single 64-bit slot that holds the pointer.
        long* slot = (long*)nativeObj;
        FamilySizeTableColumn* column = (FamilySizeTableColumn*)*slot;
        if (column == null)
        {
            managedObj = null;
        }
        else
        {
            *slot = 0L;
            managedObj = new Autodesk.Revit.DB.FamilySizeTableColumn(column);
        }
    }

    /// <summary>
    /// Null policy as in FamilyThermalPropertiesToNative: an object gives its native pointer, a
    /// null convParam writes nothing, NullAllowed writes null, and anything else throws.
    /// </summary>
    internal static unsafe void FamilySizeTableErrorInfoToNative(Autodesk.Revit.DB.FamilySizeTableErrorInfo managedObj, FamilySizeTableErrorInfo** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsFamilySizeTableErrorInfo();
            return;
        }
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFamilySizeTableErrorInfoTypeConverter.h", 77, "APIFamilySizeTableErrorInfoTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    internal static unsafe void* ReleaseFamilySizeTableErrorInfo(FamilySizeTableErrorInfo* pThis, uint flags)
    {
        fcsl(pThis);
        if ((flags & 1u) != 0u)
            @delete((void*)pThis);
        return (void*)pThis;
    }

    internal static unsafe void* ReleaseFamilySizeTableColumn(FamilySizeTableColumn* pThis, uint flags)
    {
        fdeo(pThis);
        if ((flags & 1u) != 0u)
            fcsg((void*)pThis);
        return (void*)pThis;
    }

    /// <summary>
    /// Runs fdem, then fcsj only if bit 0 of flags is set, and returns pThis.
    /// </summary>
    internal static unsafe void* ReleaseFamilySizeTable(FamilySizeTable* pThis, uint flags)
    {
        fdem(pThis);
        if ((flags & 1u) != 0u)
            fcsj((void*)pThis);
        return (void*)pThis;
    }

    /// <summary>
    /// Runs fdeg, then fcsk only if bit 0 of flags is set, and returns pThis.
    /// </summary>
    internal static unsafe void* ReleaseFamilySizeTableManager(FamilySizeTableManager* pThis, uint flags)
    {
        fdeg(pThis);
        if ((flags & 1u) != 0u)
            fcsk((void*)pThis);
        return (void*)pThis;
    }

    /// <summary>
    /// Wraps a native FamilySizeTableManager, passing the ownership flag through to the
    /// constructor.
    /// </summary>
    internal static unsafe object FamilySizeTableManager_FamilySizeTableManager_Creator(FamilySizeTableManager* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FamilySizeTableManager(pNativeObj, owned);
    }

    /// <summary>
    /// The managed type lives in the Structure namespace; the ownership flag is passed through
    /// unchanged.
    /// </summary>
    internal static unsafe object FamilyStructuralMaterialTypeFilter_FamilyStructuralMaterialTypeFilter_Creator(FamilyStructuralMaterialTypeFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Structure.FamilyStructuralMaterialTypeFilter(pNativeObj, owned);
    }

    /// <summary>
    /// Null policy as in the other ToNative converters, for structural sections.
    /// </summary>
    internal static unsafe void StructuralSectionToNative(Autodesk.Revit.DB.Structure.StructuralSections.StructuralSection managedObj, StructuralSection** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsStructuralSection();
            return;
        }
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIStructuralSectionTypeConverter.h", 81, "APIStructuralSectionTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    internal static unsafe object FamilySymbolFilter_FamilySymbolFilter_Creator(FamilySymbolFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FamilySymbolFilter(pNativeObj, owned);
    }

    internal static unsafe object Family_Family_Creator(Family* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Family(pNativeObj, owned);
    }

    /// <summary>
    /// Maps the native FasciaAttr type to the managed FasciaType; the two names differ.
    /// </summary>
    internal static unsafe object FasciaType_FasciaAttr_Creator(FasciaAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Architecture.FasciaType(pNativeObj, owned);
    }

    /// <summary>
    /// Reinterprets the handle as a NativeBoolHandle and passes it to elle.
    /// </summary>
    internal static unsafe void ReleaseNativeSharedHandleA(Native.NativeSharedHandleA* handle)
    {
        elle((Native.Layouts.NativeBoolHandle*)handle);
    }

    /// <summary>
    /// Treated exactly like ReleaseNativeSharedHandleA: the same cast and the same elle call.
    /// </summary>
    internal static unsafe void ReleaseNativeSharedHandleB(Native.NativeSharedHandleB* handle)
    {
        elle((Native.Layouts.NativeBoolHandle*)handle);
    }

    /// <summary>
    /// The four FieldDomainPoints creators that follow differ only in the native type they take and
    /// the Analysis wrapper they build.
    /// </summary>
    internal static unsafe object FieldDomainPointsByParameter_FieldDomainPointsByParameter_Creator(FieldDomainPointsByParameter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Analysis.FieldDomainPointsByParameter(pNativeObj, owned);
    }

    internal static unsafe object FieldDomainPointsByUV_FieldDomainPointsByUV_Creator(FieldDomainPointsByUV* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Analysis.FieldDomainPointsByUV(pNativeObj, owned);
    }

    internal static unsafe object FieldDomainPointsByXYZ_FieldDomainPointsByXYZ_Creator(FieldDomainPointsByXYZ* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Analysis.FieldDomainPointsByXYZ(pNativeObj, owned);
    }

    internal static unsafe object FieldDomainPoints_FieldDomainPoints_Creator(FieldDomainPoints* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Analysis.FieldDomainPoints(pNativeObj, owned);
    }

    /// <summary>
    /// Null policy as in the other ToNative converters, for field values.
    /// </summary>
    internal static unsafe void FieldValuesToNative(Autodesk.Revit.DB.Analysis.FieldValues managedObj, FieldValues** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsFieldValues();
            return;
        }
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFieldValuesTypeConverter.h", 85, "APIFieldValuesTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Runs fdcu, then fcst only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseValueAtPoint(ValueAtPoint* pThis, uint flags)
    {
        fdcu(pThis);
        if ((flags & 1u) != 0u)
            fcst((void*)pThis);
        return (void*)pThis;
    }

    /// <summary>
    /// Runs fdcs, then fcsv only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseVectorAtPoint(VectorAtPoint* pThis, uint flags)
    {
        fdcs(pThis);
        if ((flags & 1u) != 0u)
            fcsv((void*)pThis);
        return (void*)pThis;
    }

    /// <summary>
    /// Runs fdcq, then fcsx only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseFieldValues(FieldValues* pThis, uint flags)
    {
        fdcq(pThis);
        if ((flags & 1u) != 0u)
            fcsx((void*)pThis);
        return (void*)pThis;
    }

    /// <summary>
    /// The four file export and import event-args creators each wrap their native pointer in the
    /// matching Events type and pass the ownership flag through.
    /// </summary>
    internal static unsafe object FileExportedEventArgs_FileExportedEventArgs_Creator(FileExportedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Events.FileExportedEventArgs(pNativeObj, owned);
    }

    internal static unsafe object FileExportingEventArgs_FileExportingEventArgs_Creator(FileExportingEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Events.FileExportingEventArgs(pNativeObj, owned);
    }

    internal static unsafe object FileImportedEventArgs_FileImportedEventArgs_Creator(FileImportedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Events.FileImportedEventArgs(pNativeObj, owned);
    }

    internal static unsafe object FileImportingEventArgs_FileImportingEventArgs_Creator(FileImportingEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Events.FileImportingEventArgs(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native FilePath, passing the ownership flag through.
    /// </summary>
    internal static unsafe object FilePath_FilePath_Creator(FilePath* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilePath(pNativeObj, owned);
    }

    /// <summary>
    /// Takes a FillGrid pointer out of the handle's first 64-bit slot. A zero slot gives a null
    /// managedObj. Otherwise the slot is zeroed and a FillGrid wrapper is built with owned set to
    /// true, so the handle no longer refers to the grid and the wrapper now holds it.
    /// </summary>
    internal static unsafe void FillGridFromNative(FillGridHandle* nativeObj, ref Autodesk.Revit.DB.FillGrid managedObj)
    {
        long* slot = (long*)nativeObj;
        FillGrid* grid = (FillGrid*)*slot;
        if (grid == null)
        {
            managedObj = null;
        }
        else
        {
            *slot = 0L;
            // The true argument hands the native grid to the wrapper as owned, unlike
            // FilteredElementCollectorFromNative, which passes false.
            managedObj = new Autodesk.Revit.DB.FillGrid(grid, true);
        }
    }

    /// <summary>
    /// Null policy as in the other ToNative converters, for fill grids.
    /// </summary>
    internal static unsafe void FillGridToNative(Autodesk.Revit.DB.FillGrid managedObj, FillGrid** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsFillGrid();
            return;
        }
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFillGridTypeConverter.h", 72, "APIFillGridTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Runs fdcj, then fcsz only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseFillGrid(FillGrid* pThis, uint flags)
    {
        fdcj(pThis);
        if ((flags & 1u) != 0u)
            fcsz((void*)pThis);
        return (void*)pThis;
    }

    /// <summary>
    /// Same slot handling as FillGridFromNative: read the pointer, zero the slot when it is
    /// non-null, then wrap with owned set to true. A zero slot yields null and leaves the handle as
    /// it was.
    /// </summary>
    internal static unsafe void FillPatternFromNative(FillPatternHandle* nativeObj, ref Autodesk.Revit.DB.FillPattern managedObj)
    {
        long* slot = (long*)nativeObj;
        FillPattern* pattern = (FillPattern*)*slot;
        if (pattern == null)
        {
            managedObj = null;
        }
        else
        {
            *slot = 0L;
            managedObj = new Autodesk.Revit.DB.FillPattern(pattern, true);
        }
    }

    /// <summary>
    /// Null policy as in the other ToNative converters, for fill patterns.
    /// </summary>
    internal static unsafe void FillPatternToNative(Autodesk.Revit.DB.FillPattern managedObj, FillPattern** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsFillPattern();
            return;
        }
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFillPatternTypeConverter.h", 72, "APIFillPatternTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Runs fdbs, then fctd only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseFillPattern(FillPattern* pThis, uint flags)
    {
        fdbs(pThis);
        if ((flags & 1u) != 0u)
            fctd((void*)pThis);
        return (void*)pThis;
    }

    /// <summary>
    /// Wraps a native FillPatternElement, passing the ownership flag through.
    /// </summary>
    internal static unsafe object FillPatternElement_FillPatternElement_Creator(FillPatternElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FillPatternElement(pNativeObj, owned);
    }

    /// <summary>
    /// Maps native FilledRegionAttributes to the managed FilledRegionType.
    /// </summary>
    internal static unsafe object FilledRegionType_FilledRegionAttributes_Creator(FilledRegionAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilledRegionType(pNativeObj, owned);
    }

    internal static unsafe object FilledRegion_FilledRegion_Creator(FilledRegion* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilledRegion(pNativeObj, owned);
    }

    /// <summary>
    /// The filter rule creators from here on each map one native rule type to the managed type of
    /// the same name and add no checks.
    /// </summary>
    internal static unsafe object FilterCategoryRule_FilterCategoryRule_Creator(FilterCategoryRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterCategoryRule(pNativeObj, owned);
    }

    internal static unsafe object FilterDoubleRule_FilterDoubleRule_Creator(FilterDoubleRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterDoubleRule(pNativeObj, owned);
    }

    internal static unsafe object FilterElementIdRule_FilterElementIdRule_Creator(FilterElementIdRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterElementIdRule(pNativeObj, owned);
    }

    internal static unsafe object FilterElement_FilterElement_Creator(FilterElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterElement(pNativeObj, owned);
    }

    internal static unsafe object FilterIntegerRule_FilterIntegerRule_Creator(FilterIntegerRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterIntegerRule(pNativeObj, owned);
    }

    internal static unsafe object FilterInverseRule_FilterInverseRule_Creator(FilterInverseRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterInverseRule(pNativeObj, owned);
    }

    internal static unsafe object FilterNumericEquals_FilterNumericEquals_Creator(FilterNumericEquals* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterNumericEquals(pNativeObj, owned);
    }

    internal static unsafe object FilterNumericGreaterOrEqual_FilterNumericGreaterOrEqual_Creator(FilterNumericGreaterOrEqual* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterNumericGreaterOrEqual(pNativeObj, owned);
    }

    internal static unsafe object FilterNumericGreater_FilterNumericGreater_Creator(FilterNumericGreater* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterNumericGreater(pNativeObj, owned);
    }

    internal static unsafe object FilterNumericLessOrEqual_FilterNumericLessOrEqual_Creator(FilterNumericLessOrEqual* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterNumericLessOrEqual(pNativeObj, owned);
    }

    internal static unsafe object FilterNumericLess_FilterNumericLess_Creator(FilterNumericLess* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterNumericLess(pNativeObj, owned);
    }

    /// <summary>
    /// Null policy as in the other ToNative converters, for numeric rule evaluators.
    /// </summary>
    internal static unsafe void FilterNumericRuleEvaluatorToNative(Autodesk.Revit.DB.FilterNumericRuleEvaluator managedObj, FilterNumericRuleEvaluator** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsFilterNumericRuleEvaluator();
            return;
        }
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFilterNumericRuleEvaluatorTypeConverter.h", 81, "APIFilterNumericRuleEvaluatorTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Builds the managed evaluator that FilterNumericRuleEvaluatorToNative turns back into a
    /// pointer.
    /// </summary>
    internal static unsafe object FilterNumericRuleEvaluator_FilterNumericRuleEvaluator_Creator(FilterNumericRuleEvaluator* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterNumericRuleEvaluator(pNativeObj, owned);
    }

    internal static unsafe object FilterNumericValueRule_FilterNumericValueRule_Creator(FilterNumericValueRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterNumericValueRule(pNativeObj, owned);
    }

    /// <summary>
    /// Null policy as in the other ToNative converters, for value providers.
    /// </summary>
    internal static unsafe void FilterableValueProviderToNative(Autodesk.Revit.DB.FilterableValueProvider managedObj, FilterableValueProvider** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsFilterableValueProvider();
            return;
        }
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFilterableValueProviderTypeConverter.h", 81, "APIFilterableValueProviderTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Null policy as in the other ToNative converters, for string rule evaluators.
    /// </summary>
    internal static unsafe void FilterStringRuleEvaluatorToNative(Autodesk.Revit.DB.FilterStringRuleEvaluator managedObj, FilterStringRuleEvaluator** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsFilterStringRuleEvaluator();
            return;
        }
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFilterStringRuleEvaluatorTypeConverter.h", 81, "APIFilterStringRuleEvaluatorTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Wraps a native FilterRule, passing the ownership flag through.
    /// </summary>
    internal static unsafe object FilterRule_FilterRule_Creator(FilterRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterRule(pNativeObj, owned);
    }

    internal static unsafe object FilterStringBeginsWith_FilterStringBeginsWith_Creator(FilterStringBeginsWith* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterStringBeginsWith(pNativeObj, owned);
    }

    internal static unsafe object FilterStringContains_FilterStringContains_Creator(FilterStringContains* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterStringContains(pNativeObj, owned);
    }

    internal static unsafe object FilterStringEndsWith_FilterStringEndsWith_Creator(FilterStringEndsWith* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterStringEndsWith(pNativeObj, owned);
    }

    internal static unsafe object FilterStringEquals_FilterStringEquals_Creator(FilterStringEquals* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterStringEquals(pNativeObj, owned);
    }

    internal static unsafe object FilterStringGreaterOrEqual_FilterStringGreaterOrEqual_Creator(FilterStringGreaterOrEqual* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterStringGreaterOrEqual(pNativeObj, owned);
    }

    internal static unsafe object FilterStringGreater_FilterStringGreater_Creator(FilterStringGreater* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterStringGreater(pNativeObj, owned);
    }

    internal static unsafe object FilterStringLessOrEqual_FilterStringLessOrEqual_Creator(FilterStringLessOrEqual* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterStringLessOrEqual(pNativeObj, owned);
    }

    internal static unsafe object FilterStringLess_FilterStringLess_Creator(FilterStringLess* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterStringLess(pNativeObj, owned);
    }

    internal static unsafe object FilterStringRuleEvaluator_FilterStringRuleEvaluator_Creator(FilterStringRuleEvaluator* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterStringRuleEvaluator(pNativeObj, owned);
    }

    internal static unsafe object FilterStringRule_FilterStringRule_Creator(FilterStringRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterStringRule(pNativeObj, owned);
    }

    internal static unsafe object FilterValueRule_FilterValueRule_Creator(FilterValueRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterValueRule(pNativeObj, owned);
    }

    /// <summary>
    /// Builds the managed value provider that FilterableValueProviderToNative turns back into a
    /// pointer.
    /// </summary>
    internal static unsafe object FilterableValueProvider_FilterableValueProvider_Creator(FilterableValueProvider* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.FilterableValueProvider(pNativeObj, owned);
    }

    /// <summary>
    /// Unlike the slot-based FromNative methods, this takes the collector pointer directly, tests
    /// it for null and wraps it with owned set to false, so the wrapper does not take ownership and
    /// the native object stays with its current holder. Nothing is cleared.
    /// </summary>
    internal static unsafe void FilteredElementCollectorFromNative(FilteredElementCollector* nativeObj, ref Autodesk.Revit.DB.FilteredElementCollector managedObj)
    {
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new Autodesk.Revit.DB.FilteredElementCollector(nativeObj, false);
    }

    /// <summary>
    /// Null policy as in the other ToNative converters, for element collectors.
    /// </summary>
    internal static unsafe void FilteredElementCollectorToNative(Autodesk.Revit.DB.FilteredElementCollector managedObj, FilteredElementCollector** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsFilteredElementCollector();
            return;
        }
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFilteredElementCollectorTypeConverter.h", 83, "APIFilteredElementCollectorTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    internal static unsafe void* ReleaseFilteredElementIdIterator(FilteredElementIdIterator* pThis, uint flags)
    {
        ewxp(pThis);
        if ((flags & 1u) != 0u)
            @delete((void*)pThis);
        return (void*)pThis;
    }

    internal static unsafe void* ReleaseFilteredElementIterator(FilteredElementIterator* pThis, uint flags)
    {
        exil(pThis);
        if ((flags & 1u) != 0u)
            @delete((void*)pThis);
        return (void*)pThis;
    }

    /// <summary>
    /// Same pattern as FilteredElementCollectorFromNative: a null pointer gives null, and any other
    /// pointer is wrapped without ownership.
    /// </summary>
    internal static unsafe void FilteredWorksetCollectorFromNative(FilteredWorksetCollector* nativeObj, ref Autodesk.Revit.DB.FilteredWorksetCollector managedObj)
    {
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new Autodesk.Revit.DB.FilteredWorksetCollector(nativeObj, false);
    }

    /// <summary>
    /// Null policy as in the other ToNative converters, for workset filters.
    /// </summary>
    internal static unsafe void WorksetFilterToNative(Autodesk.Revit.DB.WorksetFilter managedObj, WorksetFilter** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsWorksetFilter();
            return;
        }
        if (convParam == null)
            return;
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
            *nativeObj = null;
            return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIWorksetFilterTypeConverter.h", 81, "APIWorksetFilterTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    internal static unsafe void* ReleaseFilteredWorksetIdIterator(FilteredWorksetIdIterator* pThis, uint flags)
    {
        fctl(pThis);
        if ((flags & 1u) != 0u)
            @delete((void*)pThis);
        return (void*)pThis;
    }
}

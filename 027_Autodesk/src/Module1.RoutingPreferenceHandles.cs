/*
 * Moves native pointers between managed Revit API wrappers and the native structures behind them.
 * Converters turn a managed wrapper into its native pointer, and a convParam option decides how a
 * null wrapper is handled; creators wrap a native pointer in a new managed object. Most helpers
 * work on a holder whose first pointer-sized field is its only shared state. Assign writes that
 * field, Peek reads it, Take reads and clears it, Clear nulls it, and Dispose or Delete release
 * what it points to. Taking first therefore changes what a later dispose on the same holder does.
 * Other helpers set and read proxy-link targets, free storage according to bit 0 of a flags word,
 * and copy enum values as raw integers.
 */
using Native;
using Native.Layouts;

internal partial class Module1
{
    /// <summary>
    /// Converts a managed condition to the native pointer it wraps and writes it through nativeObj.
    /// A null wrapper takes one of three paths chosen by convParam: with no parameter nothing is
    /// written, NullAllowed writes a null pointer, and any other option throws.
    /// </summary>
    internal static unsafe void ConvertRoutingConditionToNative(Autodesk.Revit.DB.RoutingCondition managedObj, RoutingCondition** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            // With no parameter the method returns early, so *nativeObj keeps whatever value the
            // caller stored in it before the call.
            if (convParam == null)
                return;

            // NullAllowed lets a null wrapper map to a null native pointer instead of failing. For
            // example, a null condition with this option leaves *nativeObj equal to null.
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = null;
                return;
            }

            // Any other option reports the null as an argument error. The exception carries the
            // parameter's ArgName and its ToString text for the message.
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                new Autodesk.Revit.Exceptions.FunctionId(
                    @"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIRoutingConditionTypeConverter.h", 85,
                    "APIRoutingConditionTypeConverter::ManagedToNative"),
                convParam.ArgName, convParam.ToString());
        }

        *nativeObj = managedObj.getNativeObjectAsRoutingCondition();
    }

    /// <summary>
    /// Runs fgap on the object first and frees its storage only when bit 0 of deleteFlags is set;
    /// the other bits are not read. Flags 1 or 3 free it, flags 0 or 2 leave it allocated. The
    /// input pointer is returned either way, so after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DisposeRoutingConditions(RoutingConditions* conditions, uint deleteFlags)
    {
        fgap(conditions);
        if ((deleteFlags & 1u) != 0u)
            delete(conditions);
        return conditions;
    }

    /// <summary>
    /// Uses the same three-way null handling as the single-condition converter, applied to the
    /// collection wrapper. A non-null wrapper yields the pointer from
    /// getNativeObjectAsRoutingConditions.
    /// </summary>
    internal static unsafe void ConvertRoutingConditionsToNative(Autodesk.Revit.DB.RoutingConditions managedObj, RoutingConditions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                new Autodesk.Revit.Exceptions.FunctionId(
                    @"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIRoutingConditionsTypeConverter.h", 85,
                    "APIRoutingConditionsTypeConverter::ManagedToNative"),
                convParam.ArgName, convParam.ToString());
        }

        *nativeObj = managedObj.getNativeObjectAsRoutingConditions();
    }

    /// <summary>
    /// Uses the same null handling as the other converters. A non-null criterion writes the pointer
    /// returned by getNativeObjectAsRoutingCriterionBase.
    /// </summary>
    internal static unsafe void ConvertRoutingCriterionBaseToNative(Autodesk.Revit.DB.RoutingCriterionBase managedObj, RoutingCriterionBase** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                new Autodesk.Revit.Exceptions.FunctionId(
                    @"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIRoutingCriterionBaseTypeConverter.h", 81,
                    "APIRoutingCriterionBaseTypeConverter::ManagedToNative"),
                convParam.ArgName, convParam.ToString());
        }

        *nativeObj = managedObj.getNativeObjectAsRoutingCriterionBase();
    }

    /// <summary>
    /// Wraps a native criterion pointer in a new managed object. The owned flag crosses the native
    /// boundary as a single byte and is passed to the wrapper unchanged.
    /// </summary>
    internal static unsafe object RoutingCriterionBase_RoutingCriterionBase_Creator(RoutingCriterionBase* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.RoutingCriterionBase(pNativeObj, owned);
    }

    /// <summary>
    /// Uses the same null handling for rules. A non-null rule writes the pointer from
    /// getNativeObjectAsRoutingPreferenceRule into the slot.
    /// </summary>
    internal static unsafe void ConvertRoutingPreferenceRuleToNative(Autodesk.Revit.DB.RoutingPreferenceRule managedObj, RoutingPreferenceRule** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                new Autodesk.Revit.Exceptions.FunctionId(
                    @"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIRoutingPreferenceRuleTypeConverter.h", 81,
                    "APIRoutingPreferenceRuleTypeConverter::ManagedToNative"),
                convParam.ArgName, convParam.ToString());
        }

        *nativeObj = managedObj.getNativeObjectAsRoutingPreferenceRule();
    }

    /// <summary>
    /// Follows the flag rule of DisposeRoutingConditions: fgae always runs on the manager, and ffsg
    /// runs only when bit 0 of deleteFlags is set. The input pointer is returned in both cases.
    /// </summary>
    internal static unsafe void* DisposeRoutingPreferenceManager(RoutingPreferenceManager* manager, uint deleteFlags)
    {
        fgae(manager);
        if ((deleteFlags & 1u) != 0u)
            ffsg(manager);
        return manager;
    }

    /// <summary>
    /// Writes null into the holder's first pointer-sized field without running any release on the
    /// pointer it held, then returns the holder for chaining.
    /// </summary>
    internal static unsafe OpaqueRecord033* ClearRoutingPreferenceManagerHandle(OpaqueRecord033* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// Builds a new managed manager around the native pointer, passing along the one-byte owned
    /// flag.
    /// </summary>
    internal static unsafe object RoutingPreferenceManager_RoutingPreferenceManager_Creator(RoutingPreferenceManager* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.RoutingPreferenceManager(pNativeObj, owned);
    }

    /// <summary>
    /// ffzu always runs on the rule, and ffsf runs only when bit 0 of deleteFlags is set.
    /// DisposeRoutingPreferenceRuleHandle and its Ref twin run the same two calls, with no flag,
    /// once their slot is non-null.
    /// </summary>
    internal static unsafe void* DisposeRoutingPreferenceRule(RoutingPreferenceRule* rule, uint deleteFlags)
    {
        ffzu(rule);
        if ((deleteFlags & 1u) != 0u)
            ffsf(rule);
        return rule;
    }

    /// <summary>
    /// Nulls the holder's first field with no release, as the other Clear helpers do.
    /// </summary>
    internal static unsafe OpaqueRecord032* ClearRoutingPreferenceRuleHandle(OpaqueRecord032* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    internal static unsafe object RoutingPreferenceRule_RoutingPreferenceRule_Creator(RoutingPreferenceRule* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.RoutingPreferenceRule(pNativeObj, owned);
    }

    /// <summary>
    /// Like every creator here, this constructs a new wrapper on each call. No lookup for an
    /// existing wrapper of the same pointer happens at this point.
    /// </summary>
    internal static unsafe object RevitLinkInstance_RvtLinkInstance_Creator(RvtLinkInstance* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.RevitLinkInstance(pNativeObj, owned);
    }

    internal static unsafe object RevitLinkType_RvtLinkSymbol_Creator(RvtLinkSymbol* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.RevitLinkType(pNativeObj, owned);
    }

    /// <summary>
    /// Reinterprets the container as the handle type that erfc takes. erfc then fills the
    /// caller-supplied result, and the same result pointer is returned so the call can be used as
    /// an expression.
    /// </summary>
    internal static unsafe CyiHandle.iterator* GetBeginIterator(CpoHandle* container, CyiHandle.iterator* result)
    {
        erfc((CyiHandle*)container, result);
        return result;
    }

    /// <summary>
    /// End-side counterpart of GetBeginIterator. It fills the caller's buffer through erfd instead
    /// of erfc.
    /// </summary>
    internal static unsafe CyiHandle.iterator* GetEndIterator(CpoHandle* container, CyiHandle.iterator* result)
    {
        erfd((CyiHandle*)container, result);
        return result;
    }

    /// <summary>
    /// Passes the holder, reinterpreted as the handle type, to epur, and returns nothing.
    /// </summary>
    internal static unsafe void ReleaseCyiHandle(NativeSlot8Love* holder)
    {
        epur((CyiHandle*)holder);
    }

    /// <summary>
    /// Stores info in the holder's first pointer-sized field and returns the holder. Any earlier
    /// pointer in that field is overwritten without a release.
    /// </summary>
    internal static unsafe NativeBlock77* AssignCyveviaServerInfo(NativeBlock77* holder, CYVEVIACalculationServerInfo* info)
    {
        *(CYVEVIACalculationServerInfo**)holder = info;
        return holder;
    }

    /// <summary>
    /// Overwrites the slot with the iterator and returns the holder. The previous pointer is not
    /// released.
    /// </summary>
    internal static unsafe NativeCppZoneStub* AssignDuctSizeIterator(NativeCppZoneStub* holder, DuctSizeIterator* iterator)
    {
        *(DuctSizeIterator**)holder = iterator;
        return holder;
    }

    /// <summary>
    /// Passes the stored pointer to delete without clearing the slot, so the holder still contains
    /// the old address afterwards.
    /// </summary>
    internal static unsafe void DeleteDuctSizeIteratorHandle(NativeCppZoneStub* holder)
    {
        delete(*(void**)holder);
    }

    /// <summary>
    /// Returns the iterator and nulls the slot. After this, DeleteDuctSizeIteratorHandle on the
    /// same holder no longer passes this iterator to delete.
    /// </summary>
    internal static unsafe DuctSizeIterator* TakeDuctSizeIterator(NativeCppZoneStub* holder)
    {
        DuctSizeIterator* iterator = *(DuctSizeIterator**)holder;
        *(DuctSizeIterator**)holder = null;
        return iterator;
    }

    /// <summary>
    /// Same assign pattern as the duct size iterator, for the size setting iterator and its own
    /// holder type.
    /// </summary>
    internal static unsafe NativeCppMarkerStub* AssignDuctSizeSettingIterator(NativeCppMarkerStub* holder, DuctSizeSettingIterator* iterator)
    {
        *(DuctSizeSettingIterator**)holder = iterator;
        return holder;
    }

    /// <summary>
    /// Deletes the stored pointer and leaves its address in the slot.
    /// </summary>
    internal static unsafe void DeleteDuctSizeSettingIteratorHandle(NativeCppMarkerStub* holder)
    {
        delete(*(void**)holder);
    }

    /// <summary>
    /// Detaches the setting iterator so that later deletes on this holder no longer reach it.
    /// </summary>
    internal static unsafe DuctSizeSettingIterator* TakeDuctSizeSettingIterator(NativeCppMarkerStub* holder)
    {
        DuctSizeSettingIterator* iterator = *(DuctSizeSettingIterator**)holder;
        *(DuctSizeSettingIterator**)holder = null;
        return iterator;
    }

    /// <summary>
    /// Overwrites the holder's slot with size and returns the holder for chaining.
    /// </summary>
    internal static unsafe LongRecord82* AssignRbsSize(LongRecord82* holder, RbsSize* size)
    {
        *(RbsSize**)holder = size;
        return holder;
    }

    /// <summary>
    /// An empty slot does nothing. Otherwise ewrt and then ffdr run on the size, in that order, and
    /// the slot keeps the address.
    /// </summary>
    internal static unsafe void DisposeRbsSizeHandle(LongRecord82* holder)
    {
        RbsSize* size = *(RbsSize**)holder;
        if (size != null)
        {
            ewrt(size);
            ffdr(size);
        }
    }

    /// <summary>
    /// After this, DisposeRbsSizeHandle on the same holder finds null and does nothing, so the
    /// returned size is no longer released through the holder.
    /// </summary>
    internal static unsafe RbsSize* TakeRbsSize(LongRecord82* holder)
    {
        RbsSize* size = *(RbsSize**)holder;
        *(RbsSize**)holder = null;
        return size;
    }

    /// <summary>
    /// Stores the temperature pointer in the holder's first field, replacing any earlier value
    /// without releasing it.
    /// </summary>
    internal static unsafe LongRecord66* AssignRbsFluidTemperature(LongRecord66* holder, RbsFluidTemperature* temperature)
    {
        *(RbsFluidTemperature**)holder = temperature;
        return holder;
    }

    /// <summary>
    /// Null-checked release: fgyy runs and then ffsr. An empty holder is a no-op.
    /// </summary>
    internal static unsafe void DisposeRbsFluidTemperatureHandle(LongRecord66* holder)
    {
        RbsFluidTemperature* temperature = *(RbsFluidTemperature**)holder;
        if (temperature != null)
        {
            fgyy(temperature);
            ffsr(temperature);
        }
    }

    /// <summary>
    /// Clearing the slot here makes a later DisposeRbsFluidTemperatureHandle or
    /// IsFluidTemperatureEmpty on this holder see an empty holder.
    /// </summary>
    internal static unsafe RbsFluidTemperature* TakeRbsFluidTemperature(LongRecord66* holder)
    {
        RbsFluidTemperature* temperature = *(RbsFluidTemperature**)holder;
        *(RbsFluidTemperature**)holder = null;
        return temperature;
    }

    /// <summary>
    /// Same assign pattern, for the fluid temperature set iterator.
    /// </summary>
    internal static unsafe PadBlock40* AssignFluidTemperatureSetIterator(PadBlock40* holder, FluidTemperatureSetIterator* iterator)
    {
        *(FluidTemperatureSetIterator**)holder = iterator;
        return holder;
    }

    /// <summary>
    /// Deletes the stored iterator without nulling the slot.
    /// </summary>
    internal static unsafe void DeleteFluidTemperatureSetIteratorHandle(PadBlock40* holder)
    {
        delete(*(void**)holder);
    }

    /// <summary>
    /// Returns the iterator and empties the slot, so the holder's delete no longer reaches it.
    /// </summary>
    internal static unsafe FluidTemperatureSetIterator* TakeFluidTemperatureSetIterator(PadBlock40* holder)
    {
        FluidTemperatureSetIterator* iterator = *(FluidTemperatureSetIterator**)holder;
        *(FluidTemperatureSetIterator**)holder = null;
        return iterator;
    }

    /// <summary>
    /// Runs the same null check and fgyy/ffsr pair as DisposeRbsFluidTemperatureHandle, but for a
    /// holder of a different layout whose first field also holds the temperature pointer.
    /// </summary>
    internal static unsafe void DisposeFluidTemperatureRef(YokeBlock* holder)
    {
        RbsFluidTemperature* temperature = *(RbsFluidTemperature**)holder;
        if (temperature != null)
        {
            fgyy(temperature);
            ffsr(temperature);
        }
    }

    /// <summary>
    /// Deletes whatever the first field points to. The field is not cleared.
    /// </summary>
    internal static unsafe void DeleteBendDataSource(ZenithBlock* holder)
    {
        delete(*(void**)holder);
    }

    /// <summary>
    /// Deletes the stored bend data. The slot still holds the address afterwards.
    /// </summary>
    internal static unsafe void DeleteRebarBendDataHandle(htv* holder)
    {
        delete(*(void**)holder);
    }

    /// <summary>
    /// Detaches the bend data from this holder type. MoveBendDataHandle fills the same type from
    /// another holder.
    /// </summary>
    internal static unsafe RebarBendData* TakeRebarBendData(htv* holder)
    {
        RebarBendData* bendData = *(RebarBendData**)holder;
        *(RebarBendData**)holder = null;
        return bendData;
    }

    /// <summary>
    /// Skips everything when the slot is null. Otherwise fgss runs and then delete frees the
    /// manager.
    /// </summary>
    internal static unsafe void DisposeRebarConstraintsManagerHandle(CorbelBlock* holder)
    {
        RebarConstraintsManager* manager = *(RebarConstraintsManager**)holder;
        if (manager != null)
        {
            fgss(manager);
            delete(manager);
        }
    }

    /// <summary>
    /// Has the same steps as DisposeRebarConstraintsManagerHandle, but for the holder type that
    /// TakeRebarConstraintsManager empties.
    /// </summary>
    internal static unsafe void DisposeRebarConstraintsManagerRef(RebarConstraintsManagerHandle* holder)
    {
        RebarConstraintsManager* manager = *(RebarConstraintsManager**)holder;
        if (manager != null)
        {
            fgss(manager);
            delete(manager);
        }
    }

    /// <summary>
    /// Once taken, DisposeRebarConstraintsManagerRef on the same holder sees null and releases
    /// nothing.
    /// </summary>
    internal static unsafe RebarConstraintsManager* TakeRebarConstraintsManager(RebarConstraintsManagerHandle* holder)
    {
        RebarConstraintsManager* manager = *(RebarConstraintsManager**)holder;
        *(RebarConstraintsManager**)holder = null;
        return manager;
    }

    /// <summary>
    /// Reads the stored manager and leaves the slot unchanged. An empty holder yields null.
    /// </summary>
    internal static unsafe RebarRoundingManager* PeekRebarRoundingManager(NativeRecord10* holder)
    {
        return *(RebarRoundingManager**)holder;
    }

    /// <summary>
    /// Reads the manager and nulls the slot, handing the pointer to the caller.
    /// </summary>
    internal static unsafe RebarRoundingManager* TakeRebarRoundingManager(NativeRecord10* holder)
    {
        RebarRoundingManager* manager = *(RebarRoundingManager**)holder;
        *(RebarRoundingManager**)holder = null;
        return manager;
    }

    /// <summary>
    /// Nulls the first field with no release and returns the holder.
    /// </summary>
    internal static unsafe PackedLongRecord34* ClearRebarShapeHolder(PackedLongRecord34* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// Reads the definition without clearing it. PeekMultiplanarShapeDefinitionRef reads the same
    /// field and returns the identical value.
    /// </summary>
    internal static unsafe RebarShapeMultiplanarDefinition* PeekMultiplanarShapeDefinition(RebarShapeMultiplanarHandle* holder)
    {
        return *(RebarShapeMultiplanarDefinition**)holder;
    }

    internal static unsafe RebarShapeMultiplanarDefinition* PeekMultiplanarShapeDefinitionRef(RebarShapeMultiplanarHandle* holder)
    {
        return *(RebarShapeMultiplanarDefinition**)holder;
    }

    /// <summary>
    /// Returns the definition and empties the holder in one step.
    /// </summary>
    internal static unsafe RebarShapeMultiplanarDefinition* TakeMultiplanarShapeDefinition(RebarShapeMultiplanarHandle* holder)
    {
        RebarShapeMultiplanarDefinition* definition = *(RebarShapeMultiplanarDefinition**)holder;
        *(RebarShapeMultiplanarDefinition**)holder = null;
        return definition;
    }

    /// <summary>
    /// Non-destructive read of the shape definition slot.
    /// </summary>
    internal static unsafe RebarShapeDefinition* PeekRebarShapeDefinition(RebarShapeDefinitionHandle* holder)
    {
        return *(RebarShapeDefinition**)holder;
    }

    /// <summary>
    /// Destructive read: the slot is null after the call.
    /// </summary>
    internal static unsafe RebarShapeDefinition* TakeRebarShapeDefinition(RebarShapeDefinitionHandle* holder)
    {
        RebarShapeDefinition* definition = *(RebarShapeDefinition**)holder;
        *(RebarShapeDefinition**)holder = null;
        return definition;
    }

    /// <summary>
    /// When the slot is non-null, ffyf runs and then delete frees the manager.
    /// DisposeRebarRoundingManager uses the same ffyf call but makes delete depend on a flag.
    /// </summary>
    internal static unsafe void DisposeRebarRoundingManagerHandle(KilnBlock* holder)
    {
        RebarRoundingManager* manager = *(RebarRoundingManager**)holder;
        if (manager != null)
        {
            ffyf(manager);
            delete(manager);
        }
    }

    /// <summary>
    /// Null-checked release of the held object with fgov followed by delete.
    /// </summary>
    internal static unsafe void DisposeRebarConstrainedHandle(RebarConstrainedHandleWrapper* holder)
    {
        RebarConstrainedHandle* constrained = *(RebarConstrainedHandle**)holder;
        if (constrained != null)
        {
            fgov(constrained);
            delete(constrained);
        }
    }

    /// <summary>
    /// After this, DisposeRebarConstrainedHandle and DisposeRebarConstrainedWithHandle on the same
    /// holder skip the object.
    /// </summary>
    internal static unsafe RebarConstrainedHandle* TakeRebarConstrainedHandle(RebarConstrainedHandleWrapper* holder)
    {
        RebarConstrainedHandle* constrained = *(RebarConstrainedHandle**)holder;
        *(RebarConstrainedHandle**)holder = null;
        return constrained;
    }

    /// <summary>
    /// Returns the stored filter and keeps it in the holder.
    /// </summary>
    internal static unsafe ElementFilter* PeekElementFilter(ElementFilterHandle* holder)
    {
        return *(ElementFilter**)holder;
    }

    /// <summary>
    /// Returns the stored filter and leaves the holder empty.
    /// </summary>
    internal static unsafe ElementFilter* TakeElementFilter(ElementFilterHandle* holder)
    {
        ElementFilter* filter = *(ElementFilter**)holder;
        *(ElementFilter**)holder = null;
        return filter;
    }

    /// <summary>
    /// Deletes the pointee and leaves its address in the field.
    /// </summary>
    internal static unsafe void DeleteBoundaryHandle(ImpostBlock* holder)
    {
        delete(*(void**)holder);
    }

    /// <summary>
    /// Deletes the options object. The slot is not cleared.
    /// </summary>
    internal static unsafe void DeleteSpatialBoundaryOptionsHandle(SpatialBoundaryOptionsHandle* holder)
    {
        delete(*(void**)holder);
    }

    /// <summary>
    /// Detaches the options so that the holder's delete no longer reaches them.
    /// </summary>
    internal static unsafe SpatialElementBoundaryOptions* TakeSpatialBoundaryOptions(SpatialBoundaryOptionsHandle* holder)
    {
        SpatialElementBoundaryOptions* options = *(SpatialElementBoundaryOptions**)holder;
        *(SpatialElementBoundaryOptions**)holder = null;
        return options;
    }

    /// <summary>
    /// When the slot is non-null, fgoq runs and then delete frees the constraint.
    /// DisposeRebarConstraintRef does the same for another holder layout.
    /// </summary>
    internal static unsafe void DisposeRebarConstraintHandle(NativeRecord06* holder)
    {
        RebarConstraint* constraint = *(RebarConstraint**)holder;
        if (constraint != null)
        {
            fgoq(constraint);
            delete(constraint);
        }
    }

    /// <summary>
    /// Clearing the slot makes both DisposeRebarConstraintHandle and
    /// DisposeRebarConstraintWithHandle on this holder skip the constraint.
    /// </summary>
    internal static unsafe RebarConstraint* TakeRebarConstraint(NativeRecord06* holder)
    {
        RebarConstraint* constraint = *(RebarConstraint**)holder;
        *(RebarConstraint**)holder = null;
        return constraint;
    }

    internal static unsafe void DisposeRebarConstraintRef(BraceBlock* holder)
    {
        RebarConstraint* constraint = *(RebarConstraint**)holder;
        if (constraint != null)
        {
            fgoq(constraint);
            delete(constraint);
        }
    }

    /// <summary>
    /// Reads the shape constraint without clearing the slot.
    /// </summary>
    internal static unsafe RebarShapeConstraint* PeekRebarShapeConstraint(NativeRecord15* holder)
    {
        return *(RebarShapeConstraint**)holder;
    }

    /// <summary>
    /// Reads the shape constraint and clears the slot. GetIndexedRebarShape returns holders of this
    /// type inside an array.
    /// </summary>
    internal static unsafe RebarShapeConstraint* TakeRebarShapeConstraint(NativeRecord15* holder)
    {
        RebarShapeConstraint* constraint = *(RebarShapeConstraint**)holder;
        *(RebarShapeConstraint**)holder = null;
        return constraint;
    }

    /// <summary>
    /// Null-checked release that calls ffwc and then ffur, not delete.
    /// </summary>
    internal static unsafe void DisposeRebarShapeMultiplanarHandle(OrielBlock* holder)
    {
        RebarShapeMultiplanarDefinition* definition = *(RebarShapeMultiplanarDefinition**)holder;
        if (definition != null)
        {
            ffwc(definition);
            ffur(definition);
        }
    }

    /// <summary>
    /// For a non-null reference, ffwk runs and then delete.
    /// </summary>
    internal static unsafe void DisposeReferenceWithContextHandle(RotundaBlock* holder)
    {
        ReferenceWithContext* reference = *(ReferenceWithContext**)holder;
        if (reference != null)
        {
            ffwk(reference);
            delete(reference);
        }
    }

    /// <summary>
    /// Uses the same ffwk-then-delete release for the holder type that TakeReferenceWithContext
    /// empties.
    /// </summary>
    internal static unsafe void DisposeReferenceWithContextRef(ReferenceContextHandle* holder)
    {
        ReferenceWithContext* reference = *(ReferenceWithContext**)holder;
        if (reference != null)
        {
            ffwk(reference);
            delete(reference);
        }
    }

    /// <summary>
    /// After this call, the Ref and WithHandle disposes on this holder find null and leave the
    /// reference alone.
    /// </summary>
    internal static unsafe ReferenceWithContext* TakeReferenceWithContext(ReferenceContextHandle* holder)
    {
        ReferenceWithContext* reference = *(ReferenceWithContext**)holder;
        *(ReferenceWithContext**)holder = null;
        return reference;
    }

    /// <summary>
    /// Overwrites the slot with the coordinates pointer and returns the holder.
    /// </summary>
    internal static unsafe NativeRecord41* AssignRepeaterCoordinates(NativeRecord41* holder, RepeaterCoordinates* coordinates)
    {
        *(RepeaterCoordinates**)holder = coordinates;
        return holder;
    }

    /// <summary>
    /// Passes the stored pointer, null or not, straight to ffwz. The slot is not cleared.
    /// </summary>
    internal static unsafe void DeleteRepeaterCoordinatesHandle(NativeRecord41* holder)
    {
        ffwz(*(RepeaterCoordinates**)holder);
    }

    /// <summary>
    /// Returns the coordinates and nulls the slot.
    /// </summary>
    internal static unsafe RepeaterCoordinates* TakeRepeaterCoordinates(NativeRecord41* holder)
    {
        RepeaterCoordinates* coordinates = *(RepeaterCoordinates**)holder;
        *(RepeaterCoordinates**)holder = null;
        return coordinates;
    }

    /// <summary>
    /// Hands the stored bounds, null or not, to ffxa and leaves the slot as it is.
    /// </summary>
    internal static unsafe void DeleteRepeaterBoundsHandle(NativeRecord40* holder)
    {
        ffxa(*(RepeaterBounds**)holder);
    }

    /// <summary>
    /// Detaches the bounds so that DeleteRepeaterBoundsHandle on this holder passes null to ffxa.
    /// </summary>
    internal static unsafe RepeaterBounds* TakeRepeaterBounds(NativeRecord40* holder)
    {
        RepeaterBounds* bounds = *(RepeaterBounds**)holder;
        *(RepeaterBounds**)holder = null;
        return bounds;
    }

    /// <summary>
    /// Returns the source and nulls the slot.
    /// </summary>
    internal static unsafe RepeatingReferenceSource* TakeRepeatingReferenceSource(NativeRecord42* holder)
    {
        RepeatingReferenceSource* source = *(RepeatingReferenceSource**)holder;
        *(RepeatingReferenceSource**)holder = null;
        return source;
    }

    /// <summary>
    /// For a non-null source, ffxb runs and then delete.
    /// </summary>
    internal static unsafe void DisposeRepeatingReferenceSourceHandle(UnderpassBlock* holder)
    {
        RepeatingReferenceSource* source = *(RepeatingReferenceSource**)holder;
        if (source != null)
        {
            ffxb(source);
            delete(source);
        }
    }

    /// <summary>
    /// Makes the same ffxa call as DeleteRepeaterBoundsHandle for a different holder layout.
    /// </summary>
    internal static unsafe void DeleteRepeaterBoundsRef(TrestleBlock* holder)
    {
        ffxa(*(RepeaterBounds**)holder);
    }

    /// <summary>
    /// Nulls the first field with no release. The holders of the next two Clear helpers follow the
    /// same rule.
    /// </summary>
    internal static unsafe PackedLongRecord28* ClearHandleNwc(PackedLongRecord28* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    internal static unsafe NativeBlock1011* ClearHandleNay(NativeBlock1011* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    internal static unsafe nba* ClearHandleNba(nba* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// Null-checked release with fgbg followed by delete.
    /// </summary>
    internal static unsafe void DisposeSpatialSubfaceHandle(SpatialBoundarySubfaceHandle* holder)
    {
        SpatialElementBoundarySubface* subface = *(SpatialElementBoundarySubface**)holder;
        if (subface != null)
        {
            fgbg(subface);
            delete(subface);
        }
    }

    /// <summary>
    /// Detaches the subface so that both subface disposes on this holder skip it.
    /// </summary>
    internal static unsafe SpatialElementBoundarySubface* TakeSpatialElementBoundarySubface(SpatialBoundarySubfaceHandle* holder)
    {
        SpatialElementBoundarySubface* subface = *(SpatialElementBoundarySubface**)holder;
        *(SpatialElementBoundarySubface**)holder = null;
        return subface;
    }

    /// <summary>
    /// Returns the results and nulls the slot.
    /// </summary>
    internal static unsafe SpatialElementGeometryResults* TakeSpatialElementGeometryResults(NativeBlock0045* holder)
    {
        SpatialElementGeometryResults* results = *(SpatialElementGeometryResults**)holder;
        *(SpatialElementGeometryResults**)holder = null;
        return results;
    }

    /// <summary>
    /// For non-null results, ffxo runs and then delete.
    /// </summary>
    internal static unsafe void DisposeSpatialGeometryResultsHandle(LintelBlock* holder)
    {
        SpatialElementGeometryResults* results = *(SpatialElementGeometryResults**)holder;
        if (results != null)
        {
            ffxo(results);
            delete(results);
        }
    }

    /// <summary>
    /// Stores condition in the slot without releasing the earlier value.
    /// </summary>
    internal static unsafe NativeRecord58* AssignRoutingCondition(NativeRecord58* holder, RoutingCondition* condition)
    {
        *(RoutingCondition**)holder = condition;
        return holder;
    }

    /// <summary>
    /// For a non-null condition, fgat runs and then delete. The slot keeps the address.
    /// </summary>
    internal static unsafe void DisposeRoutingConditionHandle(NativeRecord58* holder)
    {
        RoutingCondition* condition = *(RoutingCondition**)holder;
        if (condition != null)
        {
            fgat(condition);
            delete(condition);
        }
    }

    /// <summary>
    /// After this, DisposeRoutingConditionHandle on the holder finds null and does nothing.
    /// </summary>
    internal static unsafe RoutingCondition* TakeRoutingCondition(NativeRecord58* holder)
    {
        RoutingCondition* condition = *(RoutingCondition**)holder;
        *(RoutingCondition**)holder = null;
        return condition;
    }

    /// <summary>
    /// Drops the criterion pointer from the slot without releasing it.
    /// </summary>
    internal static unsafe NativeRecord60* ClearRoutingCriterionHandle(NativeRecord60* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// Reads the criterion and leaves the slot unchanged.
    /// </summary>
    internal static unsafe RoutingCriterionBase* PeekRoutingCriterionBase(NativeRecord60* holder)
    {
        return *(RoutingCriterionBase**)holder;
    }

    /// <summary>
    /// Reads the criterion and empties the slot.
    /// </summary>
    internal static unsafe RoutingCriterionBase* TakeRoutingCriterionBase(NativeRecord60* holder)
    {
        RoutingCriterionBase* criterion = *(RoutingCriterionBase**)holder;
        *(RoutingCriterionBase**)holder = null;
        return criterion;
    }

    /// <summary>
    /// Nulls the rule slot with no release, which makes a later DisposeRoutingPreferenceRuleHandle
    /// a no-op.
    /// </summary>
    internal static unsafe NativeRecord62* ClearRoutingPreferenceHandle(NativeRecord62* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// For a non-null rule, ffzu runs and then ffsf, matching DisposeRoutingPreferenceRule with bit
    /// 0 set.
    /// </summary>
    internal static unsafe void DisposeRoutingPreferenceRuleHandle(NativeRecord62* holder)
    {
        RoutingPreferenceRule* rule = *(RoutingPreferenceRule**)holder;
        if (rule != null)
        {
            ffzu(rule);
            ffsf(rule);
        }
    }

    /// <summary>
    /// Reads the rule without clearing it, so a later dispose on this holder still releases it.
    /// </summary>
    internal static unsafe RoutingPreferenceRule* PeekRoutingPreferenceRule(NativeRecord62* holder)
    {
        return *(RoutingPreferenceRule**)holder;
    }

    /// <summary>
    /// Reads the rule and nulls the slot, so a later dispose on this holder skips it.
    /// </summary>
    internal static unsafe RoutingPreferenceRule* TakeRoutingPreferenceRule(NativeRecord62* holder)
    {
        RoutingPreferenceRule* rule = *(RoutingPreferenceRule**)holder;
        *(RoutingPreferenceRule**)holder = null;
        return rule;
    }

    /// <summary>
    /// Runs the same ffzu/ffsf pair for a holder of another layout.
    /// </summary>
    internal static unsafe void DisposeRoutingPreferenceRuleRef(YawlBlock* holder)
    {
        RoutingPreferenceRule* rule = *(RoutingPreferenceRule**)holder;
        if (rule != null)
        {
            ffzu(rule);
            ffsf(rule);
        }
    }

    /// <summary>
    /// ffyf always runs, and delete frees the manager only when bit 0 of deleteFlags is set. The
    /// input pointer is returned in both cases.
    /// </summary>
    internal static unsafe void* DisposeRebarRoundingManager(RebarRoundingManager* manager, uint deleteFlags)
    {
        ffyf(manager);
        if ((deleteFlags & 1u) != 0u)
            delete(manager);
        return manager;
    }

    /// <summary>
    /// Nulls the array base pointer without freeing anything.
    /// </summary>
    internal static unsafe NativeAddress* ClearHandleNxy(NativeAddress* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// Treats the holder's first field as the base of an array of 8-byte entries and returns the
    /// address of entry index, with no bounds check. Index 3 gives base plus 24 bytes. The index is
    /// widened to long before multiplying, and only the base pointer is dereferenced.
    /// </summary>
    internal static unsafe NativeRecord15* GetIndexedRebarShape(NativeAddress* holder, int index)
    {
        return (NativeRecord15*)((byte*)*(void**)holder + index * 8L);
    }

    /// <summary>
    /// Nulls the array base in the holder with no release.
    /// </summary>
    internal static unsafe NativeStamp* ClearHandleNzt(NativeStamp* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// Uses the same 8-byte-stride address arithmetic as GetIndexedRebarShape: index 2 yields base
    /// plus 16 bytes, typed as a curve handle.
    /// </summary>
    internal static unsafe GCurveHandle* GetIndexedHandleNzt(NativeStamp* holder, int index)
    {
        return (GCurveHandle*)((byte*)*(void**)holder + index * 8L);
    }

    /// <summary>
    /// A non-null target is first passed through evbu, and evbv stores that result in the link. A
    /// null target skips evbu and reaches evbv as null. The link is returned for chaining.
    /// </summary>
    internal static unsafe NativeBlock058* AssignRbsDuctSizes(NativeBlock058* link, RbsDuctSizes* target)
    {
        ReferenceableClass* referenced = target != null ? evbu((ReferenceableClass*)target) : null;
        evbv((ProxyLink*)link, referenced);
        return link;
    }

    /// <summary>
    /// Reads the link's current target through evbq and casts it back to the duct sizes type.
    /// </summary>
    internal static unsafe RbsDuctSizes* GetRbsDuctSizes(NativeBlock058* link)
    {
        return (RbsDuctSizes*)evbq((ProxyLink*)link);
    }

    /// <summary>
    /// Same evbu/evbv link assignment for a constraints manager. DisposeLinkedEntityL and
    /// ReleaseLinkedEntityL handle this same link type.
    /// </summary>
    internal static unsafe NativeBlock0604* AssignRebarConstraintsManager(NativeBlock0604* link, RebarConstraintsManager* target)
    {
        ReferenceableClass* referenced = target != null ? evbu((ReferenceableClass*)target) : null;
        evbv((ProxyLink*)link, referenced);
        return link;
    }

    /// <summary>
    /// Reads the manager back through evbq and casts it.
    /// </summary>
    internal static unsafe RebarConstraintsManager* GetRebarConstraintsManager(NativeBlock0604* link)
    {
        return (RebarConstraintsManager*)evbq((ProxyLink*)link);
    }

    /// <summary>
    /// Assigns an edge through the same null-aware evbu/evbv path.
    /// </summary>
    internal static unsafe NativeBlock0634* AssignRebarShapeEdge(NativeBlock0634* link, RebarShapeEdge* target)
    {
        ReferenceableClass* referenced = target != null ? evbu((ReferenceableClass*)target) : null;
        evbv((ProxyLink*)link, referenced);
        return link;
    }

    internal static unsafe RebarShapeEdge* GetRebarShapeEdge(NativeBlock0634* link)
    {
        return (RebarShapeEdge*)evbq((ProxyLink*)link);
    }

    /// <summary>
    /// Assigns a vertex through the same null-aware evbu/evbv path.
    /// </summary>
    internal static unsafe NativeBlock0653* AssignRebarShapeVertex(NativeBlock0653* link, RebarShapeVertex* target)
    {
        ReferenceableClass* referenced = target != null ? evbu((ReferenceableClass*)target) : null;
        evbv((ProxyLink*)link, referenced);
        return link;
    }

    internal static unsafe RebarShapeVertex* GetRebarShapeVertex(NativeBlock0653* link)
    {
        return (RebarShapeVertex*)evbq((ProxyLink*)link);
    }

    /// <summary>
    /// Assigns relinquish options through the same null-aware evbu/evbv path.
    /// </summary>
    internal static unsafe NativeBlock0672* AssignRelinquishOptions(NativeBlock0672* link, RelinquishOptions* target)
    {
        ReferenceableClass* referenced = target != null ? evbu((ReferenceableClass*)target) : null;
        evbv((ProxyLink*)link, referenced);
        return link;
    }

    internal static unsafe RelinquishOptions* GetRelinquishOptions(NativeBlock0672* link)
    {
        return (RelinquishOptions*)evbq((ProxyLink*)link);
    }

    /// <summary>
    /// Assigns reload options through the same null-aware evbu/evbv path.
    /// </summary>
    internal static unsafe NativeBlock0683* AssignReloadLatestOptions(NativeBlock0683* link, ReloadLatestOptions* target)
    {
        ReferenceableClass* referenced = target != null ? evbu((ReferenceableClass*)target) : null;
        evbv((ProxyLink*)link, referenced);
        return link;
    }

    internal static unsafe ReloadLatestOptions* GetReloadLatestOptions(NativeBlock0683* link)
    {
        return (ReloadLatestOptions*)evbq((ProxyLink*)link);
    }

    /// <summary>
    /// Assigns a repeating reference source through the same null-aware evbu/evbv path.
    /// </summary>
    internal static unsafe NativeBlock0705* AssignRepeatingReferenceSource(NativeBlock0705* link, RepeatingReferenceSource* target)
    {
        ReferenceableClass* referenced = target != null ? evbu((ReferenceableClass*)target) : null;
        evbv((ProxyLink*)link, referenced);
        return link;
    }

    internal static unsafe RepeatingReferenceSource* GetRepeatingReferenceSource(NativeBlock0705* link)
    {
        return (RepeatingReferenceSource*)evbq((ProxyLink*)link);
    }

    /// <summary>
    /// Returns the curve and nulls the handle's first field.
    /// </summary>
    internal static unsafe GCurve* TakeGCurve(GCurveHandle* holder)
    {
        GCurve* curve = *(GCurve**)holder;
        *(GCurve**)holder = null;
        return curve;
    }

    /// <summary>
    /// Assigns link operations through the same null-aware evbu/evbv path.
    /// </summary>
    internal static unsafe NativeBlock0733* AssignRevitLinkOperations(NativeBlock0733* link, RevitLinkOperations* target)
    {
        ReferenceableClass* referenced = target != null ? evbu((ReferenceableClass*)target) : null;
        evbv((ProxyLink*)link, referenced);
        return link;
    }

    internal static unsafe RevitLinkOperations* GetRevitLinkOperations(NativeBlock0733* link)
    {
        return (RevitLinkOperations*)evbq((ProxyLink*)link);
    }

    /// <summary>
    /// Assigns geometry results through the same null-aware evbu/evbv path. DisposeLinkedEntityJj
    /// and ReleaseLinkedEntityJj handle this link type.
    /// </summary>
    internal static unsafe NativeBlock0844* AssignSpatialGeometryResults(NativeBlock0844* link, SpatialElementGeometryResults* target)
    {
        ReferenceableClass* referenced = target != null ? evbu((ReferenceableClass*)target) : null;
        evbv((ProxyLink*)link, referenced);
        return link;
    }

    internal static unsafe SpatialElementGeometryResults* GetSpatialGeometryResults(NativeBlock0844* link)
    {
        return (SpatialElementGeometryResults*)evbq((ProxyLink*)link);
    }

    /// <summary>
    /// Assigns conversion data through the same null-aware evbu/evbv path.
    /// </summary>
    internal static unsafe NativeBlock0774* AssignRvtLinkConversionData(NativeBlock0774* link, RvtLinkConversionData* target)
    {
        ReferenceableClass* referenced = target != null ? evbu((ReferenceableClass*)target) : null;
        evbv((ProxyLink*)link, referenced);
        return link;
    }

    internal static unsafe RvtLinkConversionData* GetRvtLinkConversionData(NativeBlock0774* link)
    {
        return (RvtLinkConversionData*)evbq((ProxyLink*)link);
    }

    /// <summary>
    /// ReleaseProxyLink always runs first. Bit 0 of deleteFlags then decides whether the link's own
    /// storage is freed. The input pointer is returned either way.
    /// </summary>
    internal static unsafe void* DisposeLinkedEntityJ(NativeBlock0593* link, uint deleteFlags)
    {
        ReleaseProxyLink((ProxyLink*)link);
        if ((deleteFlags & 1u) != 0u)
            delete(link);
        return link;
    }

    /// <summary>
    /// Has the same release-then-optional-free steps for the link type written by
    /// AssignRebarConstraintsManager.
    /// </summary>
    internal static unsafe void* DisposeLinkedEntityL(NativeBlock0604* link, uint deleteFlags)
    {
        ReleaseProxyLink((ProxyLink*)link);
        if ((deleteFlags & 1u) != 0u)
            delete(link);
        return link;
    }

    internal static unsafe void* DisposeLinkedEntityT(NativeBlock0613* link, uint deleteFlags)
    {
        ReleaseProxyLink((ProxyLink*)link);
        if ((deleteFlags & 1u) != 0u)
            delete(link);
        return link;
    }

    internal static unsafe void* DisposeLinkedEntityY(NativeBlock0643* link, uint deleteFlags)
    {
        ReleaseProxyLink((ProxyLink*)link);
        if ((deleteFlags & 1u) != 0u)
            delete(link);
        return link;
    }

    internal static unsafe void* DisposeLinkedEntityA(NativeBlock0624* link, uint deleteFlags)
    {
        ReleaseProxyLink((ProxyLink*)link);
        if ((deleteFlags & 1u) != 0u)
            delete(link);
        return link;
    }

    /// <summary>
    /// Has the same steps for the edge link type.
    /// </summary>
    internal static unsafe void* DisposeLinkedEntityB(NativeBlock0634* link, uint deleteFlags)
    {
        ReleaseProxyLink((ProxyLink*)link);
        if ((deleteFlags & 1u) != 0u)
            delete(link);
        return link;
    }

    internal static unsafe void* DisposeLinkedEntityC(NativeBlock0653* link, uint deleteFlags)
    {
        ReleaseProxyLink((ProxyLink*)link);
        if ((deleteFlags & 1u) != 0u)
            delete(link);
        return link;
    }

    internal static unsafe void* DisposeLinkedEntityJj(NativeBlock0844* link, uint deleteFlags)
    {
        ReleaseProxyLink((ProxyLink*)link);
        if ((deleteFlags & 1u) != 0u)
            delete(link);
        return link;
    }

    internal static unsafe void* DisposeLinkedEntityN(NativeBlock0763* link, uint deleteFlags)
    {
        ReleaseProxyLink((ProxyLink*)link);
        if ((deleteFlags & 1u) != 0u)
            delete(link);
        return link;
    }

    /// <summary>
    /// Releases the link only and keeps its memory allocated, matching a DisposeLinkedEntityJ call
    /// with bit 0 clear.
    /// </summary>
    internal static unsafe void ReleaseLinkedEntityJ(NativeBlock0593* link)
    {
        ReleaseProxyLink((ProxyLink*)link);
    }

    internal static unsafe void ReleaseLinkedEntityL(NativeBlock0604* link)
    {
        ReleaseProxyLink((ProxyLink*)link);
    }

    internal static unsafe void ReleaseLinkedEntityT(NativeBlock0613* link)
    {
        ReleaseProxyLink((ProxyLink*)link);
    }

    internal static unsafe void ReleaseLinkedEntityY(NativeBlock0643* link)
    {
        ReleaseProxyLink((ProxyLink*)link);
    }

    internal static unsafe void ReleaseLinkedEntityA(NativeBlock0624* link)
    {
        ReleaseProxyLink((ProxyLink*)link);
    }

    /// <summary>
    /// Releases the edge link and keeps its storage.
    /// </summary>
    internal static unsafe void ReleaseLinkedEntityB(NativeBlock0634* link)
    {
        ReleaseProxyLink((ProxyLink*)link);
    }

    internal static unsafe void ReleaseLinkedEntityC(NativeBlock0653* link)
    {
        ReleaseProxyLink((ProxyLink*)link);
    }

    internal static unsafe void ReleaseLinkedEntityJj(NativeBlock0844* link)
    {
        ReleaseProxyLink((ProxyLink*)link);
    }

    internal static unsafe void ReleaseLinkedEntityN(NativeBlock0763* link)
    {
        ReleaseProxyLink((ProxyLink*)link);
    }

    /// <summary>
    /// Reads the handle's first pointer-sized field as the other handle type, without clearing it.
    /// </summary>
    internal static unsafe CfdHandle* GetCyiHandle(CyiHandle* holder)
    {
        return *(CfdHandle**)holder;
    }

    /// <summary>
    /// Returns the array base itself, the same address GetIndexedRebarShape yields for index 0.
    /// </summary>
    internal static unsafe NativeRecord15* PeekIndexedRebarShape(NativeAddress* holder)
    {
        return *(NativeRecord15**)holder;
    }

    /// <summary>
    /// Returns the array base, the same address GetIndexedHandleNzt yields for index 0.
    /// </summary>
    internal static unsafe GCurveHandle* PeekIndexedHandleNzt(NativeStamp* holder)
    {
        return *(GCurveHandle**)holder;
    }

    /// <summary>
    /// The body is empty. Both the value and the context pointer are ignored, and the call returns
    /// at once.
    /// </summary>
    internal static unsafe void NoOpCallbackM(ulong value, void* context)
    {
    }

    /// <summary>
    /// Has the same empty body as NoOpCallbackM. The three callbacks that follow are identical.
    /// </summary>
    internal static unsafe void NoOpCallbackN(ulong value, void* context)
    {
    }

    internal static unsafe void NoOpCallbackO(ulong value, void* context)
    {
    }

    internal static unsafe void NoOpCallbackP(ulong value, void* context)
    {
    }

    internal static unsafe void NoOpCallbackQ(ulong value, void* context)
    {
    }

    /// <summary>
    /// Releases the held object first (fgov then delete, skipped when null), then frees the holder
    /// when bit 0 of deleteFlags is set. The pointee is always released, and the flag decides only
    /// the holder. Reading the slot before the holder can be freed keeps the pointer readable.
    /// </summary>
    internal static unsafe void* DisposeRebarConstrainedWithHandle(RebarConstrainedHandleWrapper* holder, uint deleteFlags)
    {
        RebarConstrainedHandle* constrained = *(RebarConstrainedHandle**)holder;
        if (constrained != null)
        {
            fgov(constrained);
            delete(constrained);
        }
        if ((deleteFlags & 1u) != 0u)
            delete(holder);
        return holder;
    }

    /// <summary>
    /// Follows the same order as DisposeRebarConstrainedWithHandle, using fgoq for the constraint
    /// and then freeing the holder when bit 0 of the flags is set.
    /// </summary>
    internal static unsafe void* DisposeRebarConstraintWithHandle(NativeRecord06* holder, uint deleteFlags)
    {
        RebarConstraint* constraint = *(RebarConstraint**)holder;
        if (constraint != null)
        {
            fgoq(constraint);
            delete(constraint);
        }
        if ((deleteFlags & 1u) != 0u)
            delete(holder);
        return holder;
    }

    /// <summary>
    /// Follows the same order, releasing the reference with ffwk and delete before the holder is
    /// freed.
    /// </summary>
    internal static unsafe void* DisposeReferenceWithContextWithHandle(ReferenceContextHandle* holder, uint deleteFlags)
    {
        ReferenceWithContext* reference = *(ReferenceWithContext**)holder;
        if (reference != null)
        {
            ffwk(reference);
            delete(reference);
        }
        if ((deleteFlags & 1u) != 0u)
            delete(holder);
        return holder;
    }

    /// <summary>
    /// Follows the same order, releasing the subface with fgbg and delete before the optional free
    /// of the holder.
    /// </summary>
    internal static unsafe void* DisposeSpatialSubfaceWithHandle(SpatialBoundarySubfaceHandle* holder, uint deleteFlags)
    {
        SpatialElementBoundarySubface* subface = *(SpatialElementBoundarySubface**)holder;
        if (subface != null)
        {
            fgbg(subface);
            delete(subface);
        }
        if ((deleteFlags & 1u) != 0u)
            delete(holder);
        return holder;
    }

    /// <summary>
    /// Reinterprets the native enum's four bytes as the managed enum, with no range check. A native
    /// value of 2 becomes the managed value with underlying value 2, named or not.
    /// </summary>
    internal static unsafe void ReadFittingAngleUsage(FittingAngleUsage.Enum* nativeObj, ref Autodesk.Revit.DB.FittingAngleUsage managedObj)
    {
        managedObj = (Autodesk.Revit.DB.FittingAngleUsage)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the managed enum's integer value into the native four bytes. convParam is not read.
    /// </summary>
    internal static unsafe void WriteFittingAngleUsage(ref Autodesk.Revit.DB.FittingAngleUsage managedObj, FittingAngleUsage.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Forwards to epba, which fills managedObj by reference.
    /// </summary>
    internal static unsafe void ReadCyveviaServerInfo(CYVEVIACalculationServerInfo* nativeObj, ref Autodesk.Revit.DB.CYVEVIACalculationServerInfo managedObj)
    {
        epba(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to eqpp with the native size and the managed struct.
    /// </summary>
    internal static unsafe void ReadCyveviaSize(RbsSize* nativeObj, ref Autodesk.Revit.DB.CYVEVIASize managedObj)
    {
        eqpp(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to eqpm to fill the managed iterator.
    /// </summary>
    internal static unsafe void ReadDuctSizeIterator(DuctSizeIterator* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctSizeIterator managedObj)
    {
        eqpm(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Copies the raw integer into the managed enum with no validation.
    /// </summary>
    internal static unsafe void ReadDuctShape(DuctShape.Enum* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctShape managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Mechanical.DuctShape)(*(int*)nativeObj);
    }

    /// <summary>
    /// Passes the managed size, the output slot and convParam to epqd, and adds no checks of its
    /// own.
    /// </summary>
    internal static unsafe void WriteCyveviaSize(ref Autodesk.Revit.DB.CYVEVIASize managedObj, RbsSize** nativeObj, ManagedToNativeParameter convParam)
    {
        epqd(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to eqpn to fill the managed setting iterator.
    /// </summary>
    internal static unsafe void ReadDuctSizeSettingIterator(DuctSizeSettingIterator* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctSizeSettingIterator managedObj)
    {
        eqpn(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reports whether the holder's slot is null, and never reads the second argument. The result
    /// crosses the boundary as a single byte: 1 when the slot is empty, 0 otherwise.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFluidTemperatureEmpty(LongRecord66* holder, void* unused)
    {
        return *(void**)holder == null;
    }

    /// <summary>
    /// Forwards to eqqd to fill the managed temperature.
    /// </summary>
    internal static unsafe void ReadFluidTemperature(RbsFluidTemperature* nativeObj, ref Autodesk.Revit.DB.Plumbing.FluidTemperature managedObj)
    {
        eqqd(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards the fluid type, its output slot and convParam unchanged to eqqh.
    /// </summary>
    internal static unsafe void WriteFluidType(ref Autodesk.Revit.DB.Plumbing.FluidType managedObj, RbsFluidType** nativeObj, ManagedToNativeParameter convParam)
    {
        eqqh(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards its arguments unchanged to MarshalFluidTemperature.
    /// </summary>
    internal static unsafe void WriteFluidTemperature(ref Autodesk.Revit.DB.Plumbing.FluidTemperature managedObj, RbsFluidTemperature** nativeObj, ManagedToNativeParameter convParam)
    {
        MarshalFluidTemperature(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to eqqf to fill the managed set iterator.
    /// </summary>
    internal static unsafe void ReadFluidTemperatureSetIterator(FluidTemperatureSetIterator* nativeObj, ref Autodesk.Revit.DB.Plumbing.FluidTemperatureSetIterator managedObj)
    {
        eqqf(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Copies the four-byte native value into the managed enum with no range check.
    /// </summary>
    internal static unsafe void ReadRiseDropSymbol(RiseDropSymbol.Enum* nativeObj, ref Autodesk.Revit.DB.Mechanical.RiseDropSymbol managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Mechanical.RiseDropSymbol)(*(int*)nativeObj);
    }

    /// <summary>
    /// Stores the enum's integer value. convParam is not read.
    /// </summary>
    internal static unsafe void WriteRiseDropSymbol(ref Autodesk.Revit.DB.Mechanical.RiseDropSymbol managedObj, RiseDropSymbol.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Writes the integer form of the mode. convParam is not read.
    /// </summary>
    internal static unsafe void WriteFlowConversionMode(ref Autodesk.Revit.DB.Plumbing.FlowConversionMode managedObj, FlowConversionMode.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Writes the integer form of the level. convParam is not read.
    /// </summary>
    internal static unsafe void WriteSystemCalculationLevel(ref Autodesk.Revit.DB.Mechanical.SystemCalculationLevel managedObj, SystemCalculationLevel.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Copies the native integer into the managed wiring type without validation.
    /// </summary>
    internal static unsafe void ReadWiringType(WiringType.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.WiringType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Electrical.WiringType)(*(int*)nativeObj);
    }

    /// <summary>
    /// Stores the wiring type's integer value and ignores convParam.
    /// </summary>
    internal static unsafe void WriteWiringType(ref Autodesk.Revit.DB.Electrical.WiringType managedObj, WiringType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Moves the bend data pointer by reading it from source, clearing source and then writing
    /// target, so the pointer ends up in one holder. If source and target share an address, the
    /// final write puts the pointer back. Any pointer target held before is overwritten without a
    /// release.
    /// </summary>
    internal static unsafe htv* MoveBendDataHandle(htv* target, ZenithBlock* source)
    {
        RebarBendData* bendData = *(RebarBendData**)source;
        *(RebarBendData**)source = null;
        *(RebarBendData**)target = bendData;
        return target;
    }
}

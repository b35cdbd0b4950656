internal partial class Module1
{
    /// <summary>
    /// Hands ownership of the iterator pointer stored in the first 8 bytes of self to the caller.
    /// The slot is zeroed after it is read, so a later dispose of self finds nothing to free. If
    /// the slot already held 0, the result is a null pointer.
    /// </summary>
    internal static unsafe KeyBasedTreeEntriesIterator* ReleaseKeyBasedTreeEntriesIterator(PivotBlock* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (KeyBasedTreeEntriesIterator*)value;
    }

    /// <summary>
    /// Reads the pointer held in the handle's first 8 bytes without clearing it, so the handle
    /// keeps ownership. Contrast ReleaseKeyBasedTreeEntries, which zeroes the slot.
    /// </summary>
    internal static unsafe KeyBasedTreeEntries* GetKeyBasedTreeEntries2(KeyBasedTreeEntriesHandle* self)
    {
        return (KeyBasedTreeEntries*)(*(long*)self);
    }

    /// <summary>
    /// Managed-to-native entry point for a single entry; it forwards to WriteKeyBasedTreeEntry. The
    /// tag argument only selects this overload and is not read.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryToNative(ref Autodesk.Revit.DB.KeyBasedTreeEntry managedObj, KeyBasedTreeEntry** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        WriteKeyBasedTreeEntry(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to KeyBasedTreeEntriesLoadResultsToManaged. The tag parameter exists only to pick
    /// this overload.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesLoadResultsToManaged(KeyBasedTreeEntriesLoadResults* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntriesLoadResults managedObj, _api_type_tag_refclass tag)
    {
        KeyBasedTreeEntriesLoadResultsToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Copies the enum's int value into the native slot unchanged. Managed and native members
    /// therefore must share numeric values; no range check is made, so out-of-range values pass
    /// straight through.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryErrorTypeToNative(ref Autodesk.Revit.DB.KeyBasedTreeEntryErrorType managedObj, KeyBasedTreeEntryErrorType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Forwards to KeyBasedTreeEntriesIteratorToManaged. The tag only distinguishes this overload.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesIteratorToManaged(KeyBasedTreeEntriesIterator* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntriesIterator managedObj, _api_type_tag_refclass tag)
    {
        KeyBasedTreeEntriesIteratorToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reverse of ConvertKeyBasedTreeEntryErrorTypeToNative: the native int is cast to the managed
    /// enum as is. For example, 2 becomes the member whose value is 2, or an unnamed value if none
    /// has it.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryErrorTypeToManaged(KeyBasedTreeEntryErrorType.Enum* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntryErrorType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.KeyBasedTreeEntryErrorType)(*(int*)nativeObj);
    }

    /// <summary>
    /// Forwards to WriteKeyBasedTreeEntriesLoadResults with the caller's conversion options. The
    /// tag is not read.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesLoadResultsToNative(ref Autodesk.Revit.DB.KeyBasedTreeEntriesLoadResults managedObj, KeyBasedTreeEntriesLoadResults** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        WriteKeyBasedTreeEntriesLoadResults(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Clears self's slot first, so self starts at 0 when CopyErrorVectorHandle runs. Returns self
    /// so calls can be chained.
    /// </summary>
    internal static unsafe KeyBasedTreeErrorVector* MoveAssignKeyBasedTreeEntriesIterator(KeyBasedTreeErrorVector* self, NativeSlot067* ret)
    {
        *(long*)self = 0L;
        // ret is passed first and self second, reinterpreted as the same vector type, which
        // matches the argument order CopyKeyBasedTreeEntriesIteratorHandle uses.
        CopyErrorVectorHandle((KeyBasedTreeErrorVector*)ret, self);
        return self;
    }

    /// <summary>
    /// Same shape as MoveAssignKeyBasedTreeEntriesIterator, using CopyNativeSlot. The destination
    /// is zeroed before ret is copied in.
    /// </summary>
    internal static unsafe PackedLongRecord26* MoveAssignNeoHandle(PackedLongRecord26* self, OpaqueRecord004* ret)
    {
        *(long*)self = 0L;
        CopyNativeSlot((NativeSlot*)ret, (NativeSlot*)self);
        return self;
    }

    /// <summary>
    /// Passes self first and other second to CopyErrorVectorHandle, with self cast to the vector
    /// type.
    /// </summary>
    internal static unsafe void CopyKeyBasedTreeEntriesIteratorHandle(NativeSlot067* self, KeyBasedTreeErrorVector* other)
    {
        CopyErrorVectorHandle((KeyBasedTreeErrorVector*)self, other);
    }

    /// <summary>
    /// Clears self, then lets CopyNativeSlot copy from ret into it. Returns self for chaining.
    /// </summary>
    internal static unsafe NativeSlot* MoveAssignKeyBasedTreeEntryHandle(NativeSlot* self, NativeSlot077* ret)
    {
        *(long*)self = 0L;
        CopyNativeSlot((NativeSlot*)ret, self);
        return self;
    }

    /// <summary>
    /// Casts self to NativeSlot and hands both slots to CopyNativeSlot in the order given.
    /// </summary>
    internal static unsafe void CopyNegHandle(NativeSlot077* self, NativeSlot* other)
    {
        CopyNativeSlot((NativeSlot*)self, other);
    }

    /// <summary>
    /// Identity helper: returns the argument pointer unchanged, with no copy or ownership change.
    /// </summary>
    internal static unsafe OrchardBlock* PassThroughKeyBasedTreeEntriesHolder(OrchardBlock* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Moves the 8-byte pointer out of p into self. p is zeroed, so only self owns it afterwards.
    /// Whatever self held before is overwritten without being disposed here.
    /// </summary>
    internal static unsafe KeyBasedTreeEntriesHandle* MoveKeyBasedTreeEntries(KeyBasedTreeEntriesHandle* self, OrchardBlock* p)
    {
        long value = *(long*)p;
        *(long*)p = 0L;
        *(long*)self = value;
        return self;
    }

    /// <summary>
    /// Yields a managed null when the handle is empty. Otherwise KeyBasedTreeEntriesToManaged
    /// converts it. The handle's slot is not cleared here.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesHandleToManaged(KeyBasedTreeEntriesHandle* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntries managedObj, _api_type_tag_owner tag)
    {
        // A zero pointer means the native side has no object, so no wrapper is built.
        if (*(long*)nativeObj == 0L)
            managedObj = null;
        else
            KeyBasedTreeEntriesToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe OpaqueRecord004* PassThroughNebHandle(OpaqueRecord004* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSlot067* PassThroughKeyBasedTreeEntriesIteratorHandle(NativeSlot067* _Arg)
    {
        return _Arg;
    }

    internal static unsafe QuarryBlock* PassThroughKeyBasedTreeEntryHandle(QuarryBlock* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same move as MoveKeyBasedTreeEntries for a single entry: p's pointer goes to self and p is
    /// reset to 0.
    /// </summary>
    internal static unsafe NativeBlock422* MoveKeyBasedTreeEntry(NativeBlock422* self, QuarryBlock* p)
    {
        long value = *(long*)p;
        *(long*)p = 0L;
        *(long*)self = value;
        return self;
    }

    /// <summary>
    /// Mirrors ConvertKeyBasedTreeEntriesHandleToManaged for one entry: 0 gives null, anything else
    /// goes through KeyBasedTreeEntryToManaged.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryHandleToManaged(NativeBlock422* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntry managedObj, _api_type_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
            managedObj = null;
        else
            KeyBasedTreeEntryToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Copies the raw address in self into the error iterator, so the iterator starts at the
    /// vector's first stored pointer.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record44* CopyIteratorToErrorIterator(KeyBasedTreeErrorVector* self, Native.Std70.Block8Record44* value)
    {
        *(long*)value = *(long*)self;
        return value;
    }

    /// <summary>
    /// Like CopyIteratorToErrorIterator, but the stored address is first passed through evie. The
    /// iterator receives whatever evie returns, not the raw value.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record44* CopyIteratorToErrorIteratorConverted(KeyBasedTreeErrorVector* self, Native.Std70.Block8Record44* value)
    {
        *(long*)value = (long)evie((sbyte*)(*(long*)self));
        return value;
    }

    /// <summary>
    /// Ownership transfer. The entries pointer is returned and the holder is left at 0.
    /// </summary>
    internal static unsafe KeyBasedTreeEntries* ReleaseKeyBasedTreeEntries(OrchardBlock* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (KeyBasedTreeEntries*)value;
    }

    /// <summary>
    /// Starts a pointer iterator at the address held in self, copying the 8 bytes verbatim.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord01* CopyEntryToPointerIterator(NativeSlot* self, Native.Std70.NativeRecord01* value)
    {
        *(long*)value = *(long*)self;
        return value;
    }

    /// <summary>
    /// Variant of CopyEntryToPointerIterator that stores evie's result for the address instead of
    /// the address itself.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord01* CopyEntryToPointerIteratorConverted(NativeSlot* self, Native.Std70.NativeRecord01* value)
    {
        *(long*)value = (long)evie((sbyte*)(*(long*)self));
        return value;
    }

    /// <summary>
    /// Returns the entry pointer and zeroes the holder, so the caller now owns the object.
    /// </summary>
    internal static unsafe KeyBasedTreeEntry* ReleaseKeyBasedTreeEntry(QuarryBlock* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (KeyBasedTreeEntry*)value;
    }

    /// <summary>
    /// Dereference for the pointer iterator. It returns the address the iterator currently holds,
    /// cast to the element type.
    /// </summary>
    internal static unsafe FailureMessageHandle* GetPointerIteratorCurrent(Native.Std70.NativeRecord01* self)
    {
        return (FailureMessageHandle*)(*(long*)self);
    }

    /// <summary>
    /// Advances by 8 bytes, one pointer-sized element. An iterator at 0x1000 moves to 0x1008 after
    /// one call and 0x1010 after two.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord01* IncrementPointerIterator(Native.Std70.NativeRecord01* self)
    {
        *(long*)self = *(long*)self + 8L;
        return self;
    }

    /// <summary>
    /// Compares the stored addresses only. Two iterators over different ranges are unequal unless
    /// they hold the same address.
    /// </summary>
    internal static unsafe bool PointerIteratorNotEqual(Native.Std70.NativeRecord01* self, Native.Std70.NativeRecord01* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Current element of the error iterator is the address it holds, viewed as a
    /// KeyBasedTreeEntryError.
    /// </summary>
    internal static unsafe KeyBasedTreeEntryError* GetErrorIteratorCurrent(Native.Std70.Block8Record44* self)
    {
        return (KeyBasedTreeEntryError*)(*(long*)self);
    }

    /// <summary>
    /// Error elements are 24 bytes apart, so each step adds 24. Starting at 0x2000, three calls
    /// reach 0x2048.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record44* IncrementErrorIterator(Native.Std70.Block8Record44* self)
    {
        *(long*)self = *(long*)self + 24L;
        return self;
    }

    /// <summary>
    /// Address inequality, used as the loop test against an end iterator.
    /// </summary>
    internal static unsafe bool ErrorIteratorNotEqual(Native.Std70.Block8Record44* self, Native.Std70.Block8Record44* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Points the iterator at _Ptr directly. No bounds or null check is made.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord01* SetPointerIterator(Native.Std70.NativeRecord01* self, FailureMessageHandle* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    /// <summary>
    /// Equality counterpart of PointerIteratorNotEqual, by address.
    /// </summary>
    internal static unsafe bool PointerIteratorEqual(Native.Std70.NativeRecord01* self, Native.Std70.NativeRecord01* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Sets the error iterator to the given element address.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record44* SetErrorIterator(Native.Std70.Block8Record44* self, KeyBasedTreeEntryError* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    /// <summary>
    /// True only when both iterators hold the same address.
    /// </summary>
    internal static unsafe bool ErrorIteratorEqual(Native.Std70.Block8Record44* self, Native.Std70.Block8Record44* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Unlike ConvertKeyBasedTreeEntriesHandleToManaged, this has no zero check and always calls
    /// KeyBasedTreeEntriesToManaged.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesToManaged(KeyBasedTreeEntriesHandle* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntries managedObj, _api_type_tag_refclass tag)
    {
        KeyBasedTreeEntriesToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertKeyBasedTreeEntryErrorToManaged(KeyBasedTreeEntryError* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntryError managedObj, _api_type_tag_refclass tag)
    {
        KeyBasedTreeEntryErrorToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertKeyBasedTreeEntryHolderToManaged(NativeBlock422* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntry managedObj, _api_type_tag_refclass tag)
    {
        KeyBasedTreeEntryToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Destroys the object in place and then frees its memory only if bit 0 of flags is set. flags
    /// 0 only destructs, while 1 or 3 also deletes. self is returned either way.
    /// </summary>
    internal static unsafe void* DeleteLabelUtils(LabelUtils* self, uint flags)
    {
        DestructLabelUtils(self);
        // Bit 0 decides whether the storage itself is released. With it clear, the memory stays
        // allocated for its owner.
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }

    /// <summary>
    /// Factory that wraps a native level-attributes pointer as a managed LevelType. owned is passed
    /// through so the wrapper knows whether it is responsible for the native object.
    /// </summary>
    internal static unsafe object LevelType_LevelAttributes_Creator(LevelAttributes* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.LevelType(pNativeObj, owned);
    }

    internal static unsafe object Level_Level_Creator(Level* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Level(pNativeObj, owned);
    }

    /// <summary>
    /// Writes the native pointer for a managed light distribution into *nativeObj. Null input is
    /// handled according to convParam, as the branches below show.
    /// </summary>
    internal static unsafe void ConvertLightDistributionToNative(Autodesk.Revit.DB.Lighting.LightDistribution managedObj, LightDistribution** nativeObj, ManagedToNativeParameter convParam)
    {
        // A null managed object yields no native pointer. What happens next depends on the
        // options.
        if (managedObj == null)
        {
            // With no options at all, the function returns and *nativeObj is left untouched.
            if (convParam == null)
                return;
            // NullAllowed turns a null argument into an explicit 0 in the output slot.
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            // Any other option rejects the null and reports convParam.ArgName as the offending
            // argument.
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APILightDistributionTypeConverter.h", 81, "APILightDistributionTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsLightDistribution();
    }

    /// <summary>
    /// Creator used to wrap a native light distribution. The owned flag is forwarded unchanged.
    /// </summary>
    internal static unsafe object LightDistribution_LightDistribution_Creator(LightDistribution* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Lighting.LightDistribution(pNativeObj, owned);
    }

    /// <summary>
    /// Takes the light family out of the holder: a zero slot gives null. Otherwise the slot is
    /// cleared and a wrapper is created with owned set to true, so the managed object becomes the
    /// sole owner.
    /// </summary>
    internal static unsafe void ConvertLightFamilyToManaged(NativeBlock512* nativeObj, ref Autodesk.Revit.DB.Lighting.LightFamily managedObj)
    {
        ulong raw = (ulong)(*(long*)nativeObj);
        // The raw value is read as unsigned and compared with 0 to detect an empty holder.
        if (raw == 0ul)
            managedObj = null;
        else
        {
            LightFamily* native = (LightFamily*)raw;
            *(long*)nativeObj = 0L;
            // The holder was zeroed just before, so disposing it later cannot destroy the object
            // this wrapper now owns.
            managedObj = new Autodesk.Revit.DB.Lighting.LightFamily(native, true);
        }
    }

    /// <summary>
    /// Same take-ownership conversion as ConvertLightFamilyToManaged, for a light type.
    /// </summary>
    internal static unsafe void ConvertLightTypeToManaged(NativeBlock572* nativeObj, ref Autodesk.Revit.DB.Lighting.LightType managedObj)
    {
        ulong raw = (ulong)(*(long*)nativeObj);
        if (raw == 0ul)
            managedObj = null;
        else
        {
            LightType* native = (LightType*)raw;
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.Lighting.LightType(native, true);
        }
    }

    /// <summary>
    /// Destructs the light family, then frees it only when bit 0 of flags is set. Returns self in
    /// both cases.
    /// </summary>
    internal static unsafe void* DeleteLightFamily(LightFamily* self, uint flags)
    {
        DestructLightFamily(self);
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }

    /// <summary>
    /// Moves the group manager pointer into a new owning wrapper, or yields null when the slot is
    /// 0.
    /// </summary>
    internal static unsafe void ConvertLightGroupManagerToManaged(NativeBlock522* nativeObj, ref Autodesk.Revit.DB.Lighting.LightGroupManager managedObj)
    {
        ulong raw = (ulong)(*(long*)nativeObj);
        if (raw == 0ul)
            managedObj = null;
        else
        {
            LightGroupManager* native = (LightGroupManager*)raw;
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.Lighting.LightGroupManager(native, true);
        }
    }

    /// <summary>
    /// Converts the group proxy held in the slot into an owning LightGroup wrapper. The slot is
    /// cleared so ownership is not shared.
    /// </summary>
    internal static unsafe void ConvertLightGroupToManaged(NativeBlock532* nativeObj, ref Autodesk.Revit.DB.Lighting.LightGroup managedObj)
    {
        ulong raw = (ulong)(*(long*)nativeObj);
        if (raw == 0ul)
            managedObj = null;
        else
        {
            LightGroupProxy* native = (LightGroupProxy*)raw;
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.Lighting.LightGroup(native, true);
        }
    }

    /// <summary>
    /// Destructor then optional delete, chosen by bit 0 of flags, as in DeleteLightFamily.
    /// </summary>
    internal static unsafe void* DeleteLightGroupManager(LightGroupManager* self, uint flags)
    {
        DestructLightGroupManager(self);
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }

    /// <summary>
    /// Same pattern for the light group proxy.
    /// </summary>
    internal static unsafe void* DeleteLightGroup(LightGroupProxy* self, uint flags)
    {
        DestructLightGroup(self);
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }

    /// <summary>
    /// Wraps a native light node. The owned flag is passed on as given.
    /// </summary>
    internal static unsafe object LightNode_LightNode_Creator(LightNode* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.LightNode(pNativeObj, owned);
    }

    /// <summary>
    /// Same null handling as ConvertLightDistributionToNative. No options means no write,
    /// NullAllowed writes 0, and otherwise it throws.
    /// </summary>
    internal static unsafe void ConvertLightShapeToNative(Autodesk.Revit.DB.Lighting.LightShape managedObj, LightShape** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APILightShapeTypeConverter.h", 81, "APILightShapeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsLightShape();
    }

    internal static unsafe object LightShape_LightShape_Creator(LightShape* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Lighting.LightShape(pNativeObj, owned);
    }

    /// <summary>
    /// Null rules match the other to-native converters. A non-null color writes its native pointer.
    /// </summary>
    internal static unsafe void ConvertInitialColorToNative(Autodesk.Revit.DB.Lighting.InitialColor managedObj, InitialColor** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIInitialColorTypeConverter.h", 81, "APIInitialColorTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsInitialColor();
    }

    /// <summary>
    /// Converts intensity with the same three-way null handling.
    /// </summary>
    internal static unsafe void ConvertInitialIntensityToNative(Autodesk.Revit.DB.Lighting.InitialIntensity managedObj, InitialIntensity** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIInitialIntensityTypeConverter.h", 81, "APIInitialIntensityTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsInitialIntensity();
    }

    /// <summary>
    /// Null handling as above. A non-null value stores getNativeObjectAsLossFactor's pointer.
    /// </summary>
    internal static unsafe void ConvertLossFactorToNative(Autodesk.Revit.DB.Lighting.LossFactor managedObj, LossFactor** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APILossFactorTypeConverter.h", 81, "APILossFactorTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsLossFactor();
    }

    /// <summary>
    /// Destructs the light type and frees it when flags bit 0 is set.
    /// </summary>
    internal static unsafe void* DeleteLightType(LightType* self, uint flags)
    {
        DestructLightType(self);
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }

    /// <summary>
    /// Creator for the managed line-and-text symbol wrapper. owned is forwarded.
    /// </summary>
    internal static unsafe object LineAndTextAttrSymbol_LineAndTextAttrSymbol_Creator(LineAndTextAttrSymbol* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.LineAndTextAttrSymbol(pNativeObj, owned);
    }

    internal static unsafe object LineLightShape_LineLightShape_Creator(LineLightShape* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Lighting.LineLightShape(pNativeObj, owned);
    }

    internal static unsafe object LineLoad_LineLoad_Creator(LineLoad* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Structure.LineLoad(pNativeObj, owned);
    }

    internal static unsafe object LineLoadType_LineLoadType_Creator(LineLoadType* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Structure.LineLoadType(pNativeObj, owned);
    }

    /// <summary>
    /// Forwards to LineSegToManaged.
    /// </summary>
    internal static unsafe void ConvertLinePatternSegmentToManaged(LineSeg* nativeObj, ref Autodesk.Revit.DB.LinePatternSegment managedObj)
    {
        LineSegToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the native segment pointer. The null handling follows the same convParam rules as the
    /// lighting converters.
    /// </summary>
    internal static unsafe void ConvertLinePatternSegmentToNative(Autodesk.Revit.DB.LinePatternSegment managedObj, LineSeg** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APILineSegTypeConverter.h", 72, "APILineSegTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsLineSeg();
    }

    /// <summary>
    /// Unlike the lighting delete helpers, storage is released through FreeLinePattern rather than
    /// delete, still only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteLinePattern(LinePattern* self, uint flags)
    {
        DestructLinePattern(self);
        if ((flags & 1) != 0)
            FreeLinePattern(self);
        return self;
    }

    /// <summary>
    /// Empty slot gives null. Otherwise the pattern is detached from the slot and wrapped with
    /// owned set to true.
    /// </summary>
    internal static unsafe void ConvertLinePatternToManaged(LinePatternHandle* nativeObj, ref Autodesk.Revit.DB.LinePattern managedObj)
    {
        ulong raw = (ulong)(*(long*)nativeObj);
        if (raw == 0ul)
            managedObj = null;
        else
        {
            LinePattern* native = (LinePattern*)raw;
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.LinePattern(native, true);
        }
    }

    /// <summary>
    /// Same convParam-driven null handling. Non-null patterns contribute their native pointer.
    /// </summary>
    internal static unsafe void ConvertLinePatternToNative(Autodesk.Revit.DB.LinePattern managedObj, LinePattern** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APILinePatternTypeConverter.h", 72, "APILinePatternTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsLinePattern();
    }

    internal static unsafe object LinePatternElement_LinePatternElement_Creator(LinePatternElement* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.LinePatternElement(pNativeObj, owned);
    }

    /// <summary>
    /// Detaches the link load result from its slot, or yields null for 0. This wrapper's
    /// constructor takes no owned flag.
    /// </summary>
    internal static unsafe void ConvertRevitLinkLoadResultToManaged(NativeBlock652* nativeObj, ref Autodesk.Revit.DB.RevitLinkLoadResult managedObj)
    {
        ulong raw = (ulong)(*(long*)nativeObj);
        if (raw == 0ul)
            managedObj = null;
        else
        {
            LinkLoadResult* native = (LinkLoadResult*)raw;
            *(long*)nativeObj = 0L;
            // The slot is already zeroed, so the managed wrapper is the only holder of the
            // pointer.
            managedObj = new Autodesk.Revit.DB.RevitLinkLoadResult(native);
        }
    }

    /// <summary>
    /// Wraps the given pointer directly. There is no null check and the source is not cleared.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultToManaged(LinkLoadResult* nativeObj, ref Autodesk.Revit.DB.RevitLinkLoadResult managedObj)
    {
        managedObj = new Autodesk.Revit.DB.RevitLinkLoadResult(nativeObj);
    }

    /// <summary>
    /// Null handling as in the other to-native converters. A non-null result writes its native
    /// pointer.
    /// </summary>
    internal static unsafe void ConvertRevitLinkLoadResultToNative(Autodesk.Revit.DB.RevitLinkLoadResult managedObj, LinkLoadResult** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;
            if (convParam.Option == ManagedToNativeOption.NullAllowed)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APILinkLoadResultTypeConverter.h", 85, "APILinkLoadResultTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsLinkLoadResult();
    }

    internal static unsafe object LinkLoadContent_LinkLoadContent_Creator(LinkLoadContent* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.LinkLoadContent(pNativeObj, owned);
    }

    /// <summary>
    /// Destructs, then uses FreeLinkLoadResult for the storage when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteLinkLoadResult(LinkLoadResult* self, uint flags)
    {
        DestructLinkLoadResult(self);
        if ((flags & 1) != 0)
            FreeLinkLoadResult(self);
        return self;
    }

    /// <summary>
    /// Creator for link nodes. The owned flag is forwarded unchanged.
    /// </summary>
    internal static unsafe object LinkNode_LinkNode_Creator(LinkNode* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.LinkNode(pNativeObj, owned);
    }

    /// <summary>
    /// The structural load creators that follow each wrap a native pointer in its managed class and
    /// pass owned through. The element-suffixed native types map to managed names without the
    /// suffix.
    /// </summary>
    internal static unsafe object LoadBase_LoadBase_Creator(LoadBase* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Structure.LoadBase(pNativeObj, owned);
    }

    internal static unsafe object LoadCase_LoadCaseElem_Creator(LoadCaseElem* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Structure.LoadCase(pNativeObj, owned);
    }

    internal static unsafe object LoadCombination_LoadCombinationElem_Creator(LoadCombinationElem* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Structure.LoadCombination(pNativeObj, owned);
    }

    internal static unsafe object LoadNature_LoadNatureElem_Creator(LoadNatureElem* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Structure.LoadNature(pNativeObj, owned);
    }

    internal static unsafe object LoadTypeBase_LoadTypeBase_Creator(LoadTypeBase* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Structure.LoadTypeBase(pNativeObj, owned);
    }

    internal static unsafe object LoadUsage_LoadUsageElem_Creator(LoadUsageElem* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Structure.LoadUsage(pNativeObj, owned);
    }

    internal static unsafe object LogicalAndFilter_LogicalAndFilter_Creator(LogicalAndFilter* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.LogicalAndFilter(pNativeObj, owned);
    }

    internal static unsafe object LogicalOrFilter_LogicalOrFilter_Creator(LogicalOrFilter* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.LogicalOrFilter(pNativeObj, owned);
    }

    internal static unsafe object LossFactor_LossFactor_Creator(LossFactor* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.DB.Lighting.LossFactor(pNativeObj, owned);
    }

    /// <summary>
    /// Reads the distribution pointer without taking it, so the holder still owns it.
    /// </summary>
    internal static unsafe LightDistribution* PeekLightDistribution(NativeBlock502* self)
    {
        return (LightDistribution*)(*(long*)self);
    }

    /// <summary>
    /// Takes the distribution pointer and leaves the holder at 0.
    /// </summary>
    internal static unsafe LightDistribution* ReleaseLightDistribution(NativeBlock502* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (LightDistribution*)value;
    }

    internal static unsafe LightFamily* ReleaseLightFamily(NativeBlock512* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (LightFamily*)value;
    }

    internal static unsafe LightType* ReleaseLightType(NativeBlock572* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (LightType*)value;
    }

    /// <summary>
    /// Frees the held light family if there is one. A null slot does nothing. The slot itself is
    /// not cleared.
    /// </summary>
    internal static unsafe void DisposeLightFamilyHolder(TandemBlock* self)
    {
        LightFamily* value = (LightFamily*)(*(long*)self);
        // The null check makes disposing an already released holder harmless.
        if (value != null)
        {
            DestructLightFamily(value);
            delete(value);
        }
    }

    internal static unsafe void DisposeLightTypeHolder(YardarmBlock* self)
    {
        LightType* value = (LightType*)(*(long*)self);
        if (value != null)
        {
            DestructLightType(value);
            delete(value);
        }
    }

    internal static unsafe LightGroupManager* ReleaseLightGroupManager(NativeBlock522* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (LightGroupManager*)value;
    }

    internal static unsafe LightGroupProxy* ReleaseLightGroup(NativeBlock532* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (LightGroupProxy*)value;
    }

    /// <summary>
    /// Destructs and deletes the held manager when present.
    /// </summary>
    internal static unsafe void DisposeLightGroupManagerHolder(UmbraBlock* self)
    {
        LightGroupManager* value = (LightGroupManager*)(*(long*)self);
        if (value != null)
        {
            DestructLightGroupManager(value);
            delete(value);
        }
    }

    internal static unsafe void DisposeLightGroupHolder(VesselBlock* self)
    {
        LightGroupProxy* value = (LightGroupProxy*)(*(long*)self);
        if (value != null)
        {
            DestructLightGroup(value);
            delete(value);
        }
    }

    /// <summary>
    /// Non-owning read of the light shape pointer.
    /// </summary>
    internal static unsafe LightShape* PeekLightShape(NativeBlock562* self)
    {
        return (LightShape*)(*(long*)self);
    }

    internal static unsafe LightShape* ReleaseLightShape(NativeBlock562* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (LightShape*)value;
    }

    /// <summary>
    /// Returns the loss factor pointer and leaves ownership with the holder.
    /// </summary>
    internal static unsafe LossFactor* PeekLossFactor(NativeBlock76* self)
    {
        return (LossFactor*)(*(long*)self);
    }

    internal static unsafe LossFactor* ReleaseLossFactor(NativeBlock76* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (LossFactor*)value;
    }

    /// <summary>
    /// Passes the raw stored value to FreeNative. No destructor is called here, and the slot is not
    /// reset.
    /// </summary>
    internal static unsafe void DisposeLightShapeHandle(AlcoveBlock* self)
    {
        FreeNative(*(long*)self);
    }

    /// <summary>
    /// Forgets the held pointer by writing 0, without freeing whatever it pointed to.
    /// </summary>
    internal static unsafe ResettableHandle* NullifyHandle(ResettableHandle* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// If a pattern is held, runs its destructor and frees it with FreeLinePattern.
    /// </summary>
    internal static unsafe void DisposeLinePatternSlot(ZephyrBlock* self)
    {
        LinePattern* value = (LinePattern*)(*(long*)self);
        if (value != null)
        {
            DestructLinePattern(value);
            FreeLinePattern(value);
        }
    }

    /// <summary>
    /// Frees the segment's storage with FreeNative, with no destructor call, as in
    /// DisposeLightShapeHandle.
    /// </summary>
    internal static unsafe void DisposeLineSegHandle(LineSegHandle* self)
    {
        FreeNative(*(long*)self);
    }

    /// <summary>
    /// Returns the segment pointer and zeroes the handle.
    /// </summary>
    internal static unsafe LineSeg* ReleaseLineSeg(LineSegHandle* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (LineSeg*)value;
    }

    /// <summary>
    /// Null-checked destroy-and-free of the held line pattern.
    /// </summary>
    internal static unsafe void DisposeLinePatternHandle(LinePatternHandle* self)
    {
        LinePattern* value = (LinePattern*)(*(long*)self);
        if (value != null)
        {
            DestructLinePattern(value);
            FreeLinePattern(value);
        }
    }

    internal static unsafe LinePattern* ReleaseLinePattern(LinePatternHandle* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (LinePattern*)value;
    }

    /// <summary>
    /// Stores p as is. Any pointer the slot held before is replaced without being destroyed here.
    /// </summary>
    internal static unsafe NativeBlock652* SetLinkLoadResult(NativeBlock652* self, LinkLoadResult* p)
    {
        *(long*)self = (long)p;
        return self;
    }

    /// <summary>
    /// Destroys and frees the held load result only when the slot is non-zero.
    /// </summary>
    internal static unsafe void DisposeLinkLoadResultHandle(NativeBlock652* self)
    {
        LinkLoadResult* value = (LinkLoadResult*)(*(long*)self);
        if (value != null)
        {
            DestructLinkLoadResult(value);
            FreeLinkLoadResult(value);
        }
    }

    internal static unsafe LinkLoadResult* ReleaseLinkLoadResult(NativeBlock652* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (LinkLoadResult*)value;
    }

    /// <summary>
    /// Same null-checked disposal as DisposeLinkLoadResultHandle, for a different holder layout.
    /// </summary>
    internal static unsafe void DisposeLinkLoadResultHolder(BastionBlock* self)
    {
        LinkLoadResult* value = (LinkLoadResult*)(*(long*)self);
        if (value != null)
        {
            DestructLinkLoadResult(value);
            FreeLinkLoadResult(value);
        }
    }

    /// <summary>
    /// Each of these LinkNode dispose helpers reinterprets its argument as a NativeHolder and
    /// defers to DisposeNativeHolder. The layouts are therefore expected to begin like a
    /// NativeHolder.
    /// </summary>
    internal static unsafe void DisposeLinkNodeHandle(Sentinel* self)
    {
        DisposeNativeHolder((Native.Layouts.NativeHolder*)(void*)self);
    }

    internal static unsafe void DisposeLinkNodeGjc(Native.NativeCedar* self)
    {
        DisposeNativeHolder((Native.Layouts.NativeHolder*)(void*)self);
    }

    internal static unsafe void DisposeLinkNodeNha(Native.LinkNodeRecord* self)
    {
        DisposeNativeHolder((Native.Layouts.NativeHolder*)(void*)self);
    }

    /// <summary>
    /// Typed entry that passes the holder straight to DisposeNativeHolder.
    /// </summary>
    internal static unsafe void DisposeLinkNode(Native.Layouts.NativeHolder* self)
    {
        DisposeNativeHolder(self);
    }

    /// <summary>
    /// Points the proxy link at the given label utils, or detaches it when ptr is null. Returns
    /// self for chaining.
    /// </summary>
    internal static unsafe NativeBlock028* SetProxyLabelUtils(NativeBlock028* self, LabelUtils* ptr)
    {
        ReferenceableClass* target;
        // Only a non-null pointer is converted with ToReferenceable. A null stays null, so
        // ToReferenceable never receives null here.
        if (ptr != null)
        {
            target = ToReferenceable((ReferenceableClass*)ptr);
        }
        else
        {
            target = null;
        }
        // The proxy layout is treated as a ProxyLink, and AttachProxyLink records the target,
        // which may be null.
        AttachProxyLink((ProxyLink*)self, target);
        return self;
    }

    /// <summary>
    /// Reads the link's current target and casts it back to LabelUtils.
    /// </summary>
    internal static unsafe LabelUtils* GetProxyLabelUtils(NativeBlock028* self)
    {
        return (LabelUtils*)GetProxyLinkTarget((ProxyLink*)self);
    }

    /// <summary>
    /// Same attach logic as SetProxyLabelUtils, for a light family.
    /// </summary>
    internal static unsafe NativeBlock0303* SetProxyLightFamily(NativeBlock0303* self, LightFamily* ptr)
    {
        ReferenceableClass* target;
        if (ptr != null)
        {
            target = ToReferenceable((ReferenceableClass*)ptr);
        }
        else
        {
            target = null;
        }
        AttachProxyLink((ProxyLink*)self, target);
        return self;
    }

    internal static unsafe LightFamily* GetProxyLightFamily(NativeBlock0303* self)
    {
        return (LightFamily*)GetProxyLinkTarget((ProxyLink*)self);
    }

    /// <summary>
    /// Attaches a light type to the proxy, or clears the link for null.
    /// </summary>
    internal static unsafe NativeBlock0344* SetProxyLightType(NativeBlock0344* self, LightType* ptr)
    {
        ReferenceableClass* target;
        if (ptr != null)
        {
            target = ToReferenceable((ReferenceableClass*)ptr);
        }
        else
        {
            target = null;
        }
        AttachProxyLink((ProxyLink*)self, target);
        return self;
    }

    internal static unsafe LightType* GetProxyLightType(NativeBlock0344* self)
    {
        return (LightType*)GetProxyLinkTarget((ProxyLink*)self);
    }

    /// <summary>
    /// Attaches or clears the group manager target through AttachProxyLink.
    /// </summary>
    internal static unsafe NativeBlock0313* SetProxyLightGroupManager(NativeBlock0313* self, LightGroupManager* ptr)
    {
        ReferenceableClass* target;
        if (ptr != null)
        {
            target = ToReferenceable((ReferenceableClass*)ptr);
        }
        else
        {
            target = null;
        }
        AttachProxyLink((ProxyLink*)self, target);
        return self;
    }

    /// <summary>
    /// Returns the proxy's current target cast as a group manager. It can be null if nothing was
    /// attached.
    /// </summary>
    internal static unsafe LightGroupManager* GetProxyLightGroupManager(NativeBlock0313* self)
    {
        return (LightGroupManager*)GetProxyLinkTarget((ProxyLink*)self);
    }
}

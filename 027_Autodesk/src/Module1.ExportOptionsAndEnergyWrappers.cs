/*
 * Converts between native object pointers and managed Revit API wrapper objects, in both
 * directions. Native-to-managed converters do one of three things: forward to a helper routine,
 * wrap a pointer without taking it, or take a pointer out of its holder slot and clear that slot
 * before wrapping it as owned. Managed-to-native converters write the wrapper's native pointer
 * into an output slot. All of them handle null input the same way, steered by the conversion
 * parameter. Creator methods build a wrapper from a pointer and an owned flag. Release methods run
 * a cleanup step, then a second step when the low bit of flags is set, and small helpers forward
 * destroy, copy-assign and identity operations on native layouts.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit;

internal partial class Module1
{
    /// <summary>
    /// Hands the native options record and the caller's reference to egzi, which fills managedObj.
    /// The tag argument is not read in this body.
    /// </summary>
    internal static unsafe void NativeToDwgExportOptions(NativeCppKernelRecord* nativeObj, ref Autodesk.Revit.DB.DWGExportOptions managedObj, _api_type_tag_refclass tag)
    {
        egzi(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same shape as the DWG converter: egzk receives the record and the reference, and tag is not
    /// read here.
    /// </summary>
    internal static unsafe void NativeToDxfExportOptions(NativeCppMantleRecord* nativeObj, ref Autodesk.Revit.DB.DXFExportOptions managedObj, _api_type_tag_refclass tag)
    {
        egzk(nativeObj, ref managedObj);
    }

    /// <summary>
    /// egzs fills managedObj from the layout block. No null check happens here, so the null case is
    /// whatever egzs does with it.
    /// </summary>
    internal static unsafe void NativeToExportLineweightTable(LayoutBlock33* nativeObj, ref Autodesk.Revit.DB.ExportLineweightTable managedObj, _api_type_tag_refclass tag)
    {
        egzs(nativeObj, ref managedObj);
    }

    /// <summary>
    /// egyu does the conversion. This wrapper only adapts the signature, and tag is not read.
    /// </summary>
    internal static unsafe void NativeToDgnExportOptions(NativeCppFragmentRecord* nativeObj, ref Autodesk.Revit.DB.DGNExportOptions managedObj, _api_type_tag_refclass tag)
    {
        egyu(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Owner-tagged geometry conversion that checks the holder before converting.
    /// NativeToGeometryObjectPlain, by contrast, calls ehbj without any check.
    /// </summary>
    internal static unsafe void NativeToOwnedGeometryObject(gl* nativeObj, ref Autodesk.Revit.DB.GeometryObject managedObj, _api_type_tag_owner tag)
    {
        // Reads the first 8 bytes of the pointed-to record as a long. When that word is zero,
        // managedObj becomes null and ehbj is never called. nativeObj itself must be a valid
        // pointer, because it is dereferenced before any check.
        if (*(long*)nativeObj == 0)
        {
            managedObj = null;
        }
        else
        {
            // Only a holder whose first word is non-zero reaches ehbj, which writes its result
            // through the reference.
            ehbj(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// ggnu converts the node and writes into managedObj. tag is not read.
    /// </summary>
    internal static unsafe void NativeNodeToGeometryObject(GNode* nativeObj, ref Autodesk.Revit.DB.GeometryObject managedObj, _api_type_tag_refclass tag)
    {
        ggnu(nativeObj, ref managedObj);
    }

    /// <summary>
    /// ehco does the whole conversion into the ModelPath reference.
    /// </summary>
    internal static unsafe void NativeToModelPath(NativeBlock89* nativeObj, ref Autodesk.Revit.DB.ModelPath managedObj, _api_type_tag_refclass tag)
    {
        ehco(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Ownership-taking conversion. The holder's first pointer-sized slot is read as the object
    /// pointer, and a null slot yields a null wrapper and leaves the holder unchanged.
    /// </summary>
    internal static unsafe void NativeToOwnedDuctConnectorData(NativeCppTicketStub* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryConnectorData managedObj, _api_type_tag_owner tag)
    {
        var __owned_ptr = *(DuctFittingAndAccessoryConnectorData**)nativeObj;
        if (__owned_ptr == null)
            managedObj = null;
        else
        {
            // The slot is cleared before the wrapper is built, so afterwards the holder no longer
            // refers to the object. The wrapper gets true in the position where the Creator
            // methods pass owned. Example: the slot holds P, the wrapper now wraps P and the slot
            // reads null, so a second call on the same holder gives a null wrapper.
            var __native_obj = __owned_ptr;
            *(DuctFittingAndAccessoryConnectorData**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryConnectorData(__native_obj, true);
        }
    }

    /// <summary>
    /// Same take-and-clear sequence as the connector-data converter, applied to
    /// DuctFittingAndAccessoryData. A null slot gives null and nothing is written back.
    /// </summary>
    internal static unsafe void NativeToDuctFittingAndAccessoryData(NativeCppUplinkStub* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryData managedObj, _api_type_tag_refclass tag)
    {
        var __owned_ptr = *(DuctFittingAndAccessoryData**)nativeObj;
        if (__owned_ptr == null)
            managedObj = null;
        else
        {
            // Clearing the slot here means each non-null pointer in a given holder is turned into
            // at most one owning wrapper by this method.
            var __native_obj = __owned_ptr;
            *(DuctFittingAndAccessoryData**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryData(__native_obj, true);
        }
    }

    /// <summary>
    /// Borrowing conversion: the pointer is wrapped with false and nothing is cleared, so the
    /// caller's pointer stays as it was. A null pointer gives a null wrapper.
    /// </summary>
    internal static unsafe void NativeToDuctPressureDropItem(DuctFittingAndAccessoryPressureDropItem* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropItem managedObj, _api_type_tag_refclass tag)
    {
        if (nativeObj == null)
            managedObj = null;
        else
        {
            managedObj = new Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropItem(nativeObj, false);
        }
    }

    /// <summary>
    /// Returns the iterator pointer unchanged; no iterator value is read or copied.
    /// </summary>
    internal static unsafe Native.Layouts.NativeCseHandle.iterator* IdentityCseIterator(Native.Layouts.NativeCseHandle.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the same address it was given, so the caller and the result refer to one iterator,
    /// not two.
    /// </summary>
    internal static unsafe Native.Layouts.NativeCseHandle.iterator* IdentityCseIteratorCopy(Native.Layouts.NativeCseHandle.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on a list iterator pointer, just like the CSE iterator helpers above.
    /// </summary>
    internal static unsafe Native.Layouts.NativeList.iterator* IdentityCdnIterator(Native.Layouts.NativeList.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns its argument, so any change made through the result is seen through the argument
    /// too.
    /// </summary>
    internal static unsafe Native.Layouts.NativeList.iterator* IdentityCdnIteratorCopy(Native.Layouts.NativeList.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the map handle's address through unchanged.
    /// </summary>
    internal static unsafe Native.Layouts.NativeMap** IdentityAfjHandle(Native.Layouts.NativeMap** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets both handles as TreeNodeAllocator.AllocationInfo and hands them to evbr with
    /// target first and other second. It returns target, so the call can be used like the value of
    /// an assignment.
    /// </summary>
    internal static unsafe NativeReefHandle* CopyTreeNodeAllocatorInfo(NativeReefHandle* target, NativeBlock0053* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)target, (TreeNodeAllocator.AllocationInfo*)other);
        return target;
    }

    /// <summary>
    /// Unlike the owner-tagged variant, there is no zero check here: every holder goes straight to
    /// ehbj.
    /// </summary>
    internal static unsafe void NativeToGeometryObjectPlain(gl* nativeObj, ref Autodesk.Revit.DB.GeometryObject managedObj, _api_type_tag_refclass tag)
    {
        ehbj(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same body as the owner-tagged connector converter: the slot is taken and cleared, then
    /// wrapped with true. Only the tag type differs.
    /// </summary>
    internal static unsafe void NativeToDuctConnectorData(NativeCppTicketStub* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryConnectorData managedObj, _api_type_tag_refclass tag)
    {
        var __owned_ptr = *(DuctFittingAndAccessoryConnectorData**)nativeObj;
        if (__owned_ptr == null)
            managedObj = null;
        else
        {
            var __native_obj = __owned_ptr;
            *(DuctFittingAndAccessoryConnectorData**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryConnectorData(__native_obj, true);
        }
    }

    /// <summary>
    /// Wraps an extensible-storage field pointer with false, leaving the native field with its
    /// current holder. Null gives null.
    /// </summary>
    internal unsafe static void NativeToField(ESField* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.Field managedObj)
    {
        if (nativeObj == null)
            managedObj = null;
        else
        {
            managedObj = new Autodesk.Revit.DB.ExtensibleStorage.Field(nativeObj, false);
        }
    }

    /// <summary>
    /// Borrowing wrap of a schema pointer, built the same way as the field converter above.
    /// </summary>
    internal unsafe static void NativeToSchema(ESSchema* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.Schema managedObj)
    {
        if (nativeObj == null)
            managedObj = null;
        else
        {
            managedObj = new Autodesk.Revit.DB.ExtensibleStorage.Schema(nativeObj, false);
        }
    }

    internal unsafe static void ManagedToNativeSchema(Autodesk.Revit.DB.ExtensibleStorage.Schema managedObj, ESSchema** nativeObj, ManagedToNativeParameter convParam)
    {
        // A null schema has three outcomes. With no convParam, the method returns at once and
        // *nativeObj keeps its previous value. With Option NullAllowed, *nativeObj is set to null.
        // Any other Option throws ArgumentNullException naming convParam.ArgName. A non-null
        // schema writes its native pointer into *nativeObj.
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            // If this marshalling is not optional (NullAllowed), throw an error
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIESSchemaTypeConverter.h", 77, "APIESSchemaTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());

            *nativeObj = null;
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsESSchema();
        }
    }

    /// <summary>
    /// fbmv runs on every call, and bit 0 of flags decides whether fbmo follows. Example: flags 1
    /// runs both, flags 2 gives 2 &amp; 1 = 0 so only fbmv runs, and flags 3 runs both. The same
    /// pointer is returned in every case.
    /// </summary>
    internal unsafe static void* ReleaseFieldHandle(ESField* target, uint flags)
    {
        fbmv(target);
        // Only the lowest bit is tested; every other bit of flags has no effect.
        if ((flags & 1u) != 0)
            fbmo(target);
        return (void*)target;
    }

    internal unsafe static void ManagedToNativeFieldBuilder(Autodesk.Revit.DB.ExtensibleStorage.FieldBuilder managedObj, ESFieldBuilder** nativeObj, ManagedToNativeParameter convParam)
    {
        // Null handling follows the same three-way rule as ManagedToNativeSchema. Only the
        // exception's FunctionId text and the getter differ.
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            // If this marshalling is not optional (NullAllowed), throw an error
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIESFieldBuilderTypeConverter.h", 72, "APIESFieldBuilderTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());

            *nativeObj = null;
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsESFieldBuilder();
        }
    }

    internal unsafe static void ManagedToNativeSchemaBuilder(Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder managedObj, ESSchemaBuilder** nativeObj, ManagedToNativeParameter convParam)
    {
        // Same null rules again. A non-null builder supplies its pointer via
        // getNativeObjectAsESSchemaBuilder.
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            // If this marshalling is not optional (NullAllowed), throw an error
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIESSchemaBuilderTypeConverter.h", 72, "APIESSchemaBuilderTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());

            *nativeObj = null;
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsESSchemaBuilder();
        }
    }

    /// <summary>
    /// fcoa always runs; fbms follows only when flags has bit 0 set.
    /// </summary>
    internal unsafe static void* ReleaseSchemaHandle(ESSchema* target, uint flags)
    {
        fcoa(target);
        if ((flags & 1u) != 0)
            fbms(target);
        return (void*)target;
    }

    /// <summary>
    /// fbmy always runs; delete on target follows only when the low bit of flags is set.
    /// </summary>
    internal unsafe static void* ReleaseSchemaBuilderHandle(ESSchemaBuilder* target, uint flags)
    {
        fbmy(target);
        if ((flags & 1u) != 0)
            delete(target);
        return (void*)target;
    }

    /// <summary>
    /// Builds a SlabEdgeType over the native EdgeSlabAttr and passes owned through unchanged. The
    /// result is typed as object, so callers cast it back. The cast inside is to the pointer's own
    /// type.
    /// </summary>
    internal static unsafe object SlabEdgeType_EdgeSlabAttr_Creator(EdgeSlabAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.SlabEdgeType((EdgeSlabAttr*)pNativeObj, owned);
    }

    /// <summary>
    /// Same creator pattern: an EditScope wrapper over the pointer with the given owned flag.
    /// </summary>
    internal static unsafe object EditScope_EditScope_Creator(EditScope* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.EditScope((EditScope*)pNativeObj, owned);
    }

    /// <summary>
    /// eipe fills the managed demand factor value from the native one.
    /// </summary>
    internal static unsafe void NativeToElectricalDemandFactorValue(ElectricalDemandFactorValue* nativeObj, ref Autodesk.Revit.DB.Electrical.ElectricalDemandFactorValue managedObj)
    {
        eipe(nativeObj, ref managedObj);
    }

    internal unsafe static void ManagedToNativeElectricalDemandFactorValue(Autodesk.Revit.DB.Electrical.ElectricalDemandFactorValue managedObj, ElectricalDemandFactorValue** nativeObj, ManagedToNativeParameter convParam)
    {
        // A null value follows the shared rule: return, write null or throw, depending on
        // convParam and its Option.
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            // If this marshalling is not optional (NullAllowed), throw an error
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIElectricalDemandFactorValueTypeConverter.h", 85, "APIElectricalDemandFactorValueTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());

            *nativeObj = null;
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsElectricalDemandFactorValue();
        }
    }

    /// <summary>
    /// Reinterprets the block as StdLyhPointer and hands it to ejdw.
    /// </summary>
    internal unsafe static void DestroyCrsLww(Native.NativeBlock28* block)
    {
        ejdw((Native.Layouts.StdLyhPointer*)block);
    }

    /// <summary>
    /// A different block type goes to the same ejdw routine, so both types are handled through the
    /// one StdLyhPointer layout.
    /// </summary>
    internal unsafe static void DestroyCrsLwx(Native.NativeCoreSlotLwx* block)
    {
        ejdw((Native.Layouts.StdLyhPointer*)block);
    }

    [SpecialName]
    internal unsafe static Native.NativeBlock28* CopyAssignCrsLww(Native.NativeBlock28* target, Native.NativeBlock28* source)
    {
        // eiyv copies from source into target on the shared layout. The argument order is target
        // first, then source, and target is returned.
        eiyv((Native.Layouts.StdLyhPointer*)target, (Native.Layouts.StdLyhPointer*)source);
        return target;
    }

    [SpecialName]
    internal unsafe static Native.NativeCoreSlotLwx* CopyAssignCrsLwx(Native.NativeCoreSlotLwx* target, Native.NativeCoreSlotLwx* source)
    {
        // Same copy-assign through eiyv, here for the Lwx slot type.
        eiyv((Native.Layouts.StdLyhPointer*)target, (Native.Layouts.StdLyhPointer*)source);
        return target;
    }

    internal static unsafe object ElectricalDemandFactorDefinition_ElectricalDemandFactorDefinition_Creator(ElectricalDemandFactorDefinition* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Creator for ElectricalDemandFactorDefinition; the owned flag is forwarded unchanged.
        return new Autodesk.Revit.DB.Electrical.ElectricalDemandFactorDefinition((ElectricalDemandFactorDefinition*)pNativeObj, owned);
    }

    internal unsafe static void* ReleaseElectricalDemandFactorValue(ElectricalDemandFactorValue* target, uint flags)
    {
        // fcmh always runs; fbna is added when bit 0 of flags is set.
        fcmh(target);
        if ((flags & 1u) != 0)
            fbna(target);
        return (void*)target;
    }

    internal static unsafe object ElectricalLoadClassification_ElectricalLoadClassification_Creator(ElectricalLoadClassification* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Creator pattern again, for ElectricalLoadClassification.
        return new Autodesk.Revit.DB.Electrical.ElectricalLoadClassification((ElectricalLoadClassification*)pNativeObj, owned);
    }

    internal static unsafe object ElectricalSetting_ElectricalSetting_Creator(ElectricalSetting* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Creator for ElectricalSetting, with owned passed straight through.
        return new Autodesk.Revit.DB.Electrical.ElectricalSetting((ElectricalSetting*)pNativeObj, owned);
    }

    internal static unsafe void NativeToExternalResourceReference(LayoutBlock42* nativeObj, ref Autodesk.Revit.DB.ExternalResourceReference managedObj)
    {
        // Take-and-clear conversion for ExternalResourceReference. Unlike the duct converters, the
        // wrapper constructor gets no second argument.
        var __owned_ptr = *(ExternalResourceReference**)nativeObj;
        if (__owned_ptr == null)
            managedObj = null;
        else
        {
            // Clearing the holder slot means a repeat call on the same holder produces null.
            var __native_obj = __owned_ptr;
            *(ExternalResourceReference**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.ExternalResourceReference(__native_obj);
        }
    }

    internal static unsafe void NativeToExternalResourceRef(ExternalResourceReference* nativeObj, ref Autodesk.Revit.DB.ExternalResourceReference managedObj)
    {
        // nativeObj is placed in a local holder, so only that local slot is taken and then set
        // to null, and the native object itself is left untouched.
        ExternalResourceReference* __holder = nativeObj;
        // A null nativeObj puts null in __holder, so the callee's null branch sets managedObj to
        // null.
        NativeToExternalResourceReference((LayoutBlock42*)&__holder, ref managedObj);
    }

    internal unsafe static void ManagedToNativeExternalResourceReference(Autodesk.Revit.DB.ExternalResourceReference managedObj, ExternalResourceReference** nativeObj, ManagedToNativeParameter convParam)
    {
        // The shared null rule applies: no convParam leaves *nativeObj untouched, NullAllowed
        // writes null, and anything else throws.
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            // If this marshalling is not optional (NullAllowed), throw an error
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExternalResourceReferenceTypeConverter.h", 85, "APIExternalResourceReferenceTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());

            *nativeObj = null;
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsExternalResourceReference();
        }
    }

    internal unsafe static void DestroyCrsLxj(Native.lxj* block)
    {
        // Reinterprets the block as StdLymPointer for ejdy.
        ejdy((Native.Layouts.StdLymPointer*)block);
    }

    internal unsafe static void DestroyCrsLxk(Native.lxk* block)
    {
        // The second block type shares ejdy and the StdLymPointer layout with DestroyCrsLxj.
        ejdy((Native.Layouts.StdLymPointer*)block);
    }

    internal static unsafe object ElementCategoryFilter_ElementCategoryFilter_Creator(ElementCategoryFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Creator for ElementCategoryFilter; like the creators after it, it builds the wrapper
        // with the caller's owned flag.
        return new Autodesk.Revit.DB.ElementCategoryFilter((ElementCategoryFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementClassFilter_ElementClassFilter_Creator(ElementClassFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementClassFilter((ElementClassFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementComparerByIdData_ElementComparerByIdData_Creator(ElementComparerByIdData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementComparerByIdData((ElementComparerByIdData*)pNativeObj, owned);
    }

    internal static unsafe object ElementComparerByParameterData_ElementComparerByParameterData_Creator(ElementComparerByParameterData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementComparerByParameterData((ElementComparerByParameterData*)pNativeObj, owned);
    }

    internal static unsafe object ElementComparerData_ElementComparerData_Creator(ElementComparerData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementComparerData((ElementComparerData*)pNativeObj, owned);
    }

    internal static unsafe object ElementDesignOptionFilter_ElementDesignOptionFilter_Creator(ElementDesignOptionFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementDesignOptionFilter((ElementDesignOptionFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementFilter_ElementFilter_Creator(ElementFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Base filter creator, built the same way as the specific filter creators around it.
        return new Autodesk.Revit.DB.ElementFilter((ElementFilter*)pNativeObj, owned);
    }

    internal static unsafe object Group_ElementGroup_Creator(ElementGroup* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // The managed type is Group, while the native pointer is ElementGroup.
        return new Autodesk.Revit.DB.Group((ElementGroup*)pNativeObj, owned);
    }

    internal static unsafe object GroupType_ElementGroupType_Creator(ElementGroupType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // GroupType wraps a native ElementGroupType.
        return new Autodesk.Revit.DB.GroupType((ElementGroupType*)pNativeObj, owned);
    }

    internal static unsafe object ElementIntersectsElementFilter_ElementIntersectsElementFilter_Creator(ElementIntersectsElementFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementIntersectsElementFilter((ElementIntersectsElementFilter*)pNativeObj, owned);
    }

    internal unsafe static void ManagedToNativeSolid(Autodesk.Revit.DB.Solid managedObj, GBRep** nativeObj, ManagedToNativeParameter convParam)
    {
        // A Solid converts to a GBRep pointer obtained through getNativeObjectAsConstGBRep. A null
        // Solid follows the shared null rule.
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            // If this marshalling is not optional (NullAllowed), throw an error
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIGBRepTypeConverter.h", 99, "APIGBRepTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());

            *nativeObj = null;
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConstGBRep();
        }
    }

    internal static unsafe object ElementIntersectsFilter_ElementIntersectsFilter_Creator(ElementIntersectsFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementIntersectsFilter((ElementIntersectsFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementIntersectsSolidFilter_ElementIntersectsSolidFilter_Creator(ElementIntersectsSolidFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementIntersectsSolidFilter((ElementIntersectsSolidFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementIsCurveDrivenFilter_ElementIsCurveDrivenFilter_Creator(ElementIsCurveDrivenFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementIsCurveDrivenFilter((ElementIsCurveDrivenFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementIsElementTypeFilter_ElementIsElementTypeFilter_Creator(ElementIsElementTypeFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementIsElementTypeFilter((ElementIsElementTypeFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementLevelFilter_ElementLevelFilter_Creator(ElementLevelFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementLevelFilter((ElementLevelFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementLogicalFilter_ElementLogicalFilter_Creator(ElementLogicalFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementLogicalFilter((ElementLogicalFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementMulticategoryFilter_ElementMulticategoryFilter_Creator(ElementMulticategoryFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementMulticategoryFilter((ElementMulticategoryFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementMulticlassFilter_ElementMulticlassFilter_Creator(ElementMulticlassFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementMulticlassFilter((ElementMulticlassFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementOwnerViewFilter_ElementOwnerViewFilter_Creator(ElementOwnerViewFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementOwnerViewFilter((ElementOwnerViewFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementParameterFilter_ElementParameterFilter_Creator(ElementParameterFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementParameterFilter((ElementParameterFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementPhaseStatusFilter_ElementPhaseStatusFilter_Creator(ElementPhaseStatusFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementPhaseStatusFilter((ElementPhaseStatusFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementQuickFilter_ElementQuickFilter_Creator(ElementQuickFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementQuickFilter((ElementQuickFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementSlowFilter_ElementSlowFilter_Creator(ElementSlowFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementSlowFilter((ElementSlowFilter*)pNativeObj, owned);
    }

    internal static unsafe object ElementStructuralTypeFilter_ElementStructuralTypeFilter_Creator(ElementStructuralTypeFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementStructuralTypeFilter((ElementStructuralTypeFilter*)pNativeObj, owned);
    }

    internal unsafe static void ManagedToNativeCopyPasteOptions(Autodesk.Revit.DB.CopyPasteOptions managedObj, CopyPasteOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        // CopyPasteOptions follow the same managed-to-native rule: the getter's pointer goes to
        // *nativeObj when the input is non-null.
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            // If this marshalling is not optional (NullAllowed), throw an error
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APICopyPasteOptionsTypeConverter.h", 77, "APICopyPasteOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());

            *nativeObj = null;
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsCopyPasteOptions();
        }
    }

    internal unsafe static void ManagedToNativeLine(Autodesk.Revit.DB.Line managedObj, GLine** nativeObj, ManagedToNativeParameter convParam)
    {
        // A Line converts to a GLine pointer through getNativeObjectAsConstGLine. A null Line is
        // handled by convParam as in the other converters.
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            // If this marshalling is not optional (NullAllowed), throw an error
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIGLineTypeConverter.h", 99, "APIGLineTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());

            *nativeObj = null;
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConstGLine();
        }
    }

    internal static unsafe void DisposeProxyLink(lxl* nativeObj)
    {
        // Reinterprets the lxl block as ProxyLink and forwards it to ReleaseProxyLink.
        ReleaseProxyLink((ProxyLink*)nativeObj);
    }

    internal static unsafe object Element_Element_Creator(Element* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Creator for the base Element wrapper.
        return new Autodesk.Revit.DB.Element((Element*)pNativeObj, owned);
    }

    internal static unsafe object ElementTypeDuplicatedEventArgs_ElementTypeDuplicatedEventArgs_Creator(ElementTypeDuplicatedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Event-argument creator; the owned flag is forwarded unchanged.
        return new Autodesk.Revit.DB.Events.ElementTypeDuplicatedEventArgs((ElementTypeDuplicatedEventArgs*)pNativeObj, owned);
    }

    internal static unsafe object ElementTypeDuplicatingEventArgs_ElementTypeDuplicatingEventArgs_Creator(ElementTypeDuplicatingEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Same creator shape, for the duplicating event arguments.
        return new Autodesk.Revit.DB.Events.ElementTypeDuplicatingEventArgs((ElementTypeDuplicatingEventArgs*)pNativeObj, owned);
    }

    internal static unsafe object ElementType_ElementType_Creator(ElementType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Creator for ElementType.
        return new Autodesk.Revit.DB.ElementType((ElementType*)pNativeObj, owned);
    }

    internal static unsafe object ElementWorksetFilter_ElementWorksetFilter_Creator(ElementWorksetFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.ElementWorksetFilter((ElementWorksetFilter*)pNativeObj, owned);
    }

    internal unsafe static void ManagedToNativeEnergyAnalysisDetailModelOptions(Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModelOptions managedObj, EnergyAnalysisDetailModelOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        // Converts energy-analysis options to a native pointer under the shared null rule.
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            // If this marshalling is not optional (NullAllowed), throw an error
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIEnergyAnalysisDetailModelOptionsTypeConverter.h", 85, "APIEnergyAnalysisDetailModelOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());

            *nativeObj = null;
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsEnergyAnalysisDetailModelOptions();
        }
    }

    internal static unsafe void NativeToEnergyAnalysisDetailModel(LayoutBlock19* nativeObj, ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModel managedObj)
    {
        // Take-and-clear conversion. The slot is read, nulled once a pointer is found, and the
        // pointer is wrapped with the single-argument constructor.
        var __owned_ptr = *(EnergyAnalysisDetailModel**)nativeObj;
        if (__owned_ptr == null)
            managedObj = null;
        else
        {
            // After this step the holder reads null, so the same native model is not wrapped twice
            // from one holder.
            var __native_obj = __owned_ptr;
            *(EnergyAnalysisDetailModel**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModel(__native_obj);
        }
    }

    internal unsafe static void ManagedToNativeEnergyAnalysisDetailModel(Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModel managedObj, EnergyAnalysisDetailModel** nativeObj, ManagedToNativeParameter convParam)
    {
        // Reverse direction: a non-null model writes its native pointer to *nativeObj.
        if (managedObj == null)
        {
            if (convParam == null)
                return;

            // If this marshalling is not optional (NullAllowed), throw an error
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIEnergyAnalysisDetailModelTypeConverter.h", 85, "APIEnergyAnalysisDetailModelTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());

            *nativeObj = null;
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsEnergyAnalysisDetailModel();
        }
    }

    /// <summary>
    /// fcgk always runs; delete on target follows when flags has bit 0 set.
    /// </summary>
    internal unsafe static void* ReleaseEnergyAnalysisDetailModel(EnergyAnalysisDetailModel* target, uint flags)
    {
        fcgk(target);
        if ((flags & 1u) != 0)
            delete(target);
        return (void*)target;
    }

    internal unsafe static void* ReleaseEnergyAnalysisOpening(EnergyAnalysisOpening* target, uint flags)
    {
        // fcgc always runs; fbom runs only with the low bit set.
        fcgc(target);
        if ((flags & 1u) != 0)
            fbom(target);
        return (void*)target;
    }

    internal static unsafe object EnergyAnalysisOpening_EnergyAnalysisOpening_Creator(EnergyAnalysisOpening* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Creator for EnergyAnalysisOpening, forwarding owned.
        return new Autodesk.Revit.DB.Analysis.EnergyAnalysisOpening((EnergyAnalysisOpening*)pNativeObj, owned);
    }

    internal unsafe static void* ReleaseEnergyAnalysisSpace(EnergyAnalysisSpace* target, uint flags)
    {
        // fcfq always runs; fbnx follows when flags & 1 is non-zero.
        fcfq(target);
        if ((flags & 1u) != 0)
            fbnx(target);
        return (void*)target;
    }

    internal static unsafe object EnergyAnalysisSpace_EnergyAnalysisSpace_Creator(EnergyAnalysisSpace* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // Creator for EnergyAnalysisSpace.
        return new Autodesk.Revit.DB.Analysis.EnergyAnalysisSpace((EnergyAnalysisSpace*)pNativeObj, owned);
    }

    internal unsafe static void* ReleaseEnergyAnalysisSurface(EnergyAnalysisSurface* target, uint flags)
    {
        // fcfg always runs and fboq is conditional on bit 0. As in every release method here, the
        // original pointer is returned.
        fcfg(target);
        if ((flags & 1u) != 0)
            fboq(target);
        return (void*)target;
    }
}

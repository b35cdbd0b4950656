internal partial class Module1
{   [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Block8RecordNotEqual(Native.Std70.Block8Record46* self, Native.Std70.Block8Record46* _Right)
    {
        // Only the first pointer-sized field of each record is compared, so this tests whether
        // both records hold the same address, not whether their contents match. The inner test
        // gives 1 on a match and the outer test flips it. Same pointer gives 1, then 0, so the
        // result is false. Different pointers give true. For any pair of records, the result is
        // always the opposite of Block8RecordEqual.
        return (byte)((byte)(*(sbyte**)self == *(sbyte**)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores the NativeBlock532 pointer as the record's first field and returns self so the call
    /// can be chained. The pointed-to block is neither copied nor released here, and
    /// NativeRecord07Equal later compares exactly this stored field.
    /// </summary>
    internal static unsafe Native.Std70.NativeRecord07* InitNativeRecord07(Native.Std70.NativeRecord07* self, NativeBlock532* _Ptr)
    {
        *(sbyte**)self = (sbyte*)_Ptr;
        return self;
    }

    /// <summary>
    /// Two records are equal when their first fields hold the same address. Two records built from
    /// the same NativeBlock532 pointer compare equal, and so do two records that both hold null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NativeRecord07Equal(Native.Std70.NativeRecord07* self, Native.Std70.NativeRecord07* _Right)
    {
        return (byte)(*(sbyte**)self == *(sbyte**)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same layout as InitNativeRecord07, but for a LineSeg pointer. Both Block8Record46 comparison
    /// helpers read back the field written here.
    /// </summary>
    internal static unsafe Native.Std70.Block8Record46* InitBlock8Record46(Native.Std70.Block8Record46* self, LineSeg* _Ptr)
    {
        *(sbyte**)self = (sbyte*)_Ptr;
        return self;
    }

    /// <summary>
    /// Equality by the address of the stored LineSeg pointer, which is what InitBlock8Record46
    /// wrote. It returns true exactly when Block8RecordNotEqual returns false for the same pair.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Block8RecordEqual(Native.Std70.Block8Record46* self, Native.Std70.Block8Record46* _Right)
    {
        return (byte)(*(sbyte**)self == *(sbyte**)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reinterprets the holder's first pointer-sized field as a NativeCursor2 pointer with no
    /// check. A holder whose field is null therefore yields null.
    /// </summary>
    internal static unsafe Native.Layouts.NativeCursor2* GetHolderCursor(Native.Layouts.NativeHolder* self)
    {
        return (Native.Layouts.NativeCursor2*)*(sbyte**)self;
    }

    /// <summary>
    /// Views the block as a TreeNodeAllocator.AllocationInfo and runs evbr on it in place. Self is
    /// returned so construction can be chained. DestroyNativeBlock0084 is the matching teardown,
    /// through evbt on the same view.
    /// </summary>
    internal static unsafe NativeBlock0084* InitNativeBlock0084(NativeBlock0084* self)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self);
        return self;
    }

    /// <summary>
    /// Only the evbt call runs here. Unlike the Delete* helpers in this class, no delete on self
    /// follows, so the storage of the block stays with whoever allocated it.
    /// </summary>
    internal static unsafe void DestroyNativeBlock0084(NativeBlock0084* self)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }

    internal static unsafe sbyte* AllocateBytes(Native.BufferAllocator* self, uint n)
    {
        // The count n is widened from uint to ulong before the call, so every uint value is passed
        // exactly. evcm also receives the constant 1 and a null pointer as its other arguments.
        return (sbyte*)evcm(1U, (ulong)n, (sbyte*)(0L));
    }

    internal static unsafe void LightDistributionToManaged(NativeBlock502* nativeTag, ref Autodesk.Revit.DB.Lighting.LightDistribution managedObj, _api_type_tag_refclass typeTag)
    {
        // The whole conversion is delegated to eolb, which fills managedObj by reference. The type
        // tag only selects this overload and is not read.
        eolb(nativeTag, ref managedObj);
    }

    /// <summary>
    /// Moves a native object from a holder slot into a new managed wrapper. A null slot yields a
    /// null managed reference and leaves the slot alone. Otherwise the pointer is read, the slot is
    /// cleared, and the wrapper is built with its ownership flag set to true.
    /// </summary>
    internal static unsafe void LightFamilyToManaged(NativeBlock512* nativeObj, ref Autodesk.Revit.DB.Lighting.LightFamily managedObj, _api_type_tag_refclass typeTag)
    {
        sbyte* pObjOut = *(sbyte**)nativeObj;
        if ((byte)(pObjOut == null ? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            // The slot is nulled before the wrapper is built, so the holder no longer refers to
            // the object. If the slot kept the pointer, whatever later releases the holder could
            // reach an object the wrapper also owns.
            LightFamily* pObjTemp = (LightFamily*)pObjOut;
            *(sbyte**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.Lighting.LightFamily(pObjTemp, true);
        }
    }

    /// <summary>
    /// Same transfer as LightFamilyToManaged for a LightType held in a NativeBlock572. Null stays
    /// null; otherwise the slot is cleared and the new wrapper owns the object.
    /// </summary>
    internal static unsafe void LightTypeToManaged(NativeBlock572* nativeObj, ref Autodesk.Revit.DB.Lighting.LightType managedObj, _api_type_tag_refclass typeTag)
    {
        sbyte* pObjOut = *(sbyte**)nativeObj;
        if ((byte)(pObjOut == null ? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            LightType* pObjTemp = (LightType*)pObjOut;
            *(sbyte**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.Lighting.LightType(pObjTemp, true);
        }
    }

    /// <summary>
    /// LightGroupManager version of the same sequence: null check, slot clear, then a wrapper
    /// constructed with ownership true.
    /// </summary>
    internal static unsafe void LightGroupManagerToManaged(NativeBlock522* nativeObj, ref Autodesk.Revit.DB.Lighting.LightGroupManager managedObj, _api_type_tag_refclass typeTag)
    {
        sbyte* pObjOut = *(sbyte**)nativeObj;
        if ((byte)(pObjOut == null ? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            LightGroupManager* pObjTemp = (LightGroupManager*)pObjOut;
            *(sbyte**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.Lighting.LightGroupManager(pObjTemp, true);
        }
    }

    /// <summary>
    /// The slot is read as a LightGroupProxy pointer but wrapped by the managed LightGroup class,
    /// so the two type names differ here. Ownership still moves from the holder to the wrapper.
    /// </summary>
    internal static unsafe void LightGroupToManaged(NativeBlock532* nativeObj, ref Autodesk.Revit.DB.Lighting.LightGroup managedObj, _api_type_tag_refclass typeTag)
    {
        sbyte* pObjOut = *(sbyte**)nativeObj;
        if ((byte)(pObjOut == null ? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            LightGroupProxy* pObjTemp = (LightGroupProxy*)pObjOut;
            *(sbyte**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.Lighting.LightGroup(pObjTemp, true);
        }
    }

    internal static unsafe void LightShapeToManaged(NativeBlock562* nativeTag, ref Autodesk.Revit.DB.Lighting.LightShape managedObj, _api_type_tag_refclass typeTag)
    {
        // eolo performs the whole conversion; the tag only picks this overload.
        eolo(nativeTag, ref managedObj);
    }

    internal static unsafe void LossFactorToManaged(NativeBlock76* nativeTag, ref Autodesk.Revit.DB.Lighting.LossFactor managedObj, _api_type_tag_refclass typeTag)
    {
        // Delegated to eolu. Nothing is read from the tag.
        eolu(nativeTag, ref managedObj);
    }

    internal static unsafe void LinePatternSegmentToManaged(LineSeg* nativeTag, ref Autodesk.Revit.DB.LinePatternSegment managedObj, _api_type_tag_refclass typeTag)
    {
        // Converts one line-pattern segment through eomh. LineSeg is the same type that
        // InitBlock8Record46 stores as a pointer.
        eomh(nativeTag, ref managedObj);
    }

    /// <summary>
    /// LinePattern holders follow the owning transfer. A non-null pointer is detached from the slot
    /// before the wrapper takes it with ownership true, and a null slot gives a null LinePattern.
    /// </summary>
    internal static unsafe void LinePatternToManaged(LinePatternHandle* nativeObj, ref Autodesk.Revit.DB.LinePattern managedObj, _api_type_tag_refclass typeTag)
    {
        sbyte* pObjOut = *(sbyte**)nativeObj;
        if ((byte)(pObjOut == null ? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            LinePattern* pObjTemp = (LinePattern*)pObjOut;
            *(sbyte**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.LinePattern(pObjTemp, true);
        }
    }

    /// <summary>
    /// Like the other holder conversions, this clears the slot once it has the pointer. However,
    /// the RevitLinkLoadResult constructor used here takes no ownership flag, unlike the Light* and
    /// LinePattern wrappers above.
    /// </summary>
    internal static unsafe void FromNativeRevitLinkLoadResult(NativeBlock652* nativeObj, ref Autodesk.Revit.DB.RevitLinkLoadResult managedObj, _api_type_tag_refclass typeTag)
    {
        sbyte* pObjOut = *(sbyte**)nativeObj;
        if ((byte)(pObjOut == null ? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            LinkLoadResult* pObjTemp = (LinkLoadResult*)pObjOut;
            *(sbyte**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.RevitLinkLoadResult(pObjTemp);
        }
    }

    /// <summary>
    /// Overload keyed on a bare LinkLoadResult pointer instead of a holder. It passes straight to
    /// eomr and clears nothing itself, so the caller keeps whatever the pointer refers to.
    /// </summary>
    internal static unsafe void FromNativeRevitLinkLoadResult(LinkLoadResult* nativeTag, ref Autodesk.Revit.DB.RevitLinkLoadResult managedObj, _api_type_tag_refclass typeTag)
    {
        eomr(nativeTag, ref managedObj);
    }

    internal static unsafe Native.Layouts.NativeCursor2** ForwardCursor(Native.Layouts.NativeCursor2** _Arg)
    {
        // Returns the same pointer-to-pointer it was given, with no dereference and no copy.
        return _Arg;
    }

    /// <summary>
    /// Copy-style setup: evbr is called with both blocks viewed as AllocationInfo, the new block
    /// first and the source second, then self is returned. Because the source is typed
    /// NativeBlock0084, a NativeBlock121 can be built from a block prepared by InitNativeBlock0084.
    /// </summary>
    internal static unsafe NativeBlock121* CopyConstructNativeBlock121(NativeBlock121* self, NativeBlock0084* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }

    /// <summary>
    /// The holder's first field is typed directly as a CYVEVIACalculationServerInfo pointer, so no
    /// reinterpreting cast is needed. A null field gives a null wrapper. Otherwise the pointer is
    /// moved out and the field cleared before the wrapper is created.
    /// </summary>
    internal static unsafe void CYVEVIACalculationServerInfoToManaged(NativeBlock77* nativeObj, ref Autodesk.Revit.DB.CYVEVIACalculationServerInfo managedObj)
    {
        CYVEVIACalculationServerInfo* pObjOut = *(CYVEVIACalculationServerInfo**)nativeObj;
        if ((byte)(pObjOut == null ? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            CYVEVIACalculationServerInfo* pObjTemp = pObjOut;
            *(CYVEVIACalculationServerInfo**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.CYVEVIACalculationServerInfo(pObjTemp);
        }
    }

    /// <summary>
    /// When convParam is present, null handling depends on its Option. Any value other than
    /// NullAllowed throws ArgumentNullException carrying convParam.ArgName. NullAllowed writes a
    /// null pointer into the target slot. A non-null object writes the pointer its wrapper reports.
    /// </summary>
    internal static unsafe void CYVEVIACalculationServerInfoToNative(Autodesk.Revit.DB.CYVEVIACalculationServerInfo managedObj, CYVEVIACalculationServerInfo** nativeTag, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option != ManagedToNativeOption.NullAllowed)
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIMEPCalculationServerInfoTypeConverter.h", 85, "APIMEPCalculationServerInfoTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
                *(CYVEVIACalculationServerInfo**)nativeTag = (CYVEVIACalculationServerInfo*)(0L);
            }
            // The early return keeps the wrapper lookup below from ever running on a null managed
            // object.
            return;
        }

        *(CYVEVIACalculationServerInfo**)nativeTag = managedObj.getNativeObjectAsCYVEVIACalculationServerInfo();
    }

    /// <summary>
    /// Two-step disposal driven by bit 0 of flags. feuf always runs first on the object, and fema
    /// frees its memory only when the bit is set. Flags 1 destroys and frees; flags 0 destroys and
    /// leaves the memory in place. Self is returned in both cases.
    /// </summary>
    internal static unsafe void* DeleteCYVEVIACalculationServerInfo(CYVEVIACalculationServerInfo* self, uint flags)
    {
        feuf(self);
        if ((flags & 1U) != 0U)
        {
            fema((void*)self);
        }

        return (void*)self;
    }

    internal static unsafe object MassEnergyAnalyticalModel_MassEnergyAnalyticalModel_Creator(MassEnergyAnalyticalModel* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // Builds the managed MassEnergyAnalyticalModel with the owned flag passed through
        // unchanged. The result is typed object, so the caller has to cast it.
        return new Autodesk.Revit.DB.Analysis.MassEnergyAnalyticalModel(pNativeObj, owned);
    }

    /// <summary>
    /// Same flag rule as DeleteCYVEVIACalculationServerInfo, but teardown goes through femc and
    /// freeing goes through delete instead of fema.
    /// </summary>
    internal static unsafe void* DeleteMassGBXMLExportOptions(MassGBXMLExportOptions* self, uint flags)
    {
        femc(self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    /// <summary>
    /// femd tears the object down on every call. Bit 0 of flags decides whether delete then frees
    /// it, so flags 2 behaves like flags 0.
    /// </summary>
    internal static unsafe void* DeleteMassInstanceUtils(MassInstanceUtils* self, uint flags)
    {
        femd(self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static unsafe object MassLevelData_MassLevelData_Creator(MassLevelData* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // Passes the native pointer and the owned flag unchanged to the MassLevelData wrapper.
        return new Autodesk.Revit.DB.Analysis.MassLevelData(pNativeObj, owned);
    }

    internal static unsafe object MassSurfaceData_MassSurfaceData_Creator(MassSurfaceData* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // Same creator shape for MassSurfaceData: pointer and owned flag go straight to the
        // constructor.
        return new Autodesk.Revit.DB.Analysis.MassSurfaceData(pNativeObj, owned);
    }

    internal static unsafe object MassZone_MassZone_Creator(MassZone* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // MassZone creator; the owned flag decides whether the wrapper is told it owns the native
        // object.
        return new Autodesk.Revit.DB.Analysis.MassZone(pNativeObj, owned);
    }

    /// <summary>
    /// The managed CADLinkType wrapper is built from a native MasterImportSymbol pointer. The
    /// creator's name pairs the two type names because they differ here.
    /// </summary>
    internal static unsafe object CADLinkType_MasterImportSymbol_Creator(MasterImportSymbol* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.CADLinkType(pNativeObj, owned);
    }

    internal static unsafe object MaterialNode_MaterialNode_Creator(MaterialNode* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // MaterialNode creator with the same pass-through of pointer and owned flag.
        return new Autodesk.Revit.DB.MaterialNode(pNativeObj, owned);
    }

    /// <summary>
    /// Same null rule as CYVEVIACalculationServerInfoToNative. When convParam is present, only
    /// NullAllowed lets a null Connector through, and it arrives as a null pointer in the slot. Any
    /// other option throws.
    /// </summary>
    internal static unsafe void ConnectorToNative(Autodesk.Revit.DB.Connector managedObj, Connector** nativeTag, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option != ManagedToNativeOption.NullAllowed)
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIConnectorTypeConverter.h", 81, "APIConnectorTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
                *(Connector**)nativeTag = (Connector*)(0L);
            }
            return;
        }

        *(Connector**)nativeTag = managedObj.getNativeObjectAsConnector();
    }

    internal static unsafe object ModelPath_ModelPath_Creator(ModelPath* p, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // Wraps a ModelPath pointer, forwarding the owned flag exactly as the other creators do.
        return new Autodesk.Revit.DB.ModelPath(p, owned);
    }

    /// <summary>
    /// Managed-to-native conversion for MultiReferenceAnnotationOptions with the shared null check.
    /// Non-null objects give the pointer from getNativeObjectAsMultiReferenceAnnotationOptions.
    /// </summary>
    internal static unsafe void MultiReferenceAnnotationOptionsToNative(Autodesk.Revit.DB.MultiReferenceAnnotationOptions managedObj, MultiReferenceAnnotationOptions** nativeTag, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option != ManagedToNativeOption.NullAllowed)
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIMultiReferenceAnnotationOptionsTypeConverter.h", 85, "APIMultiReferenceAnnotationOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
                *(MultiReferenceAnnotationOptions**)nativeTag = (MultiReferenceAnnotationOptions*)(0L);
            }
            return;
        }

        *(MultiReferenceAnnotationOptions**)nativeTag = managedObj.getNativeObjectAsMultiReferenceAnnotationOptions();
    }

    /// <summary>
    /// fene runs on every call; delete follows only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteMultiReferenceAnnotationOptions(MultiReferenceAnnotationOptions* self, uint flags)
    {
        fene(self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static unsafe object MultiReferenceAnnotation_MultiReferenceAnnotation_Creator(MultiReferenceAnnotation* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // Creator for MultiReferenceAnnotation; pointer and owned flag are forwarded as given.
        return new Autodesk.Revit.DB.MultiReferenceAnnotation(pNativeObj, owned);
    }

    internal static unsafe object MultiReferenceAnnotationType_MultiReferenceAnnotationType_Creator(MultiReferenceAnnotationType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // Creator for MultiReferenceAnnotationType, same forwarding.
        return new Autodesk.Revit.DB.MultiReferenceAnnotationType(pNativeObj, owned);
    }

    internal static unsafe object MultiServerService_MultiServerService_Creator(MultiServerService* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // Wraps a MultiServerService under the ExternalService namespace, forwarding the owned
        // flag.
        return new Autodesk.Revit.DB.ExternalService.MultiServerService(pNativeObj, owned);
    }

    internal static unsafe void ReleaseNativeBlock77(NativeBlock77* self)
    {
        // The held object is freed only when the first field is non-null: feuf runs first, then
        // fema on the same address. The field itself is not cleared afterwards, so each block must
        // be released at most once.
        CYVEVIACalculationServerInfo* p = *(CYVEVIACalculationServerInfo**)self;
        if (p != null)
        {
            feuf(p);
            fema((void*)p);
        }
    }

    internal static unsafe CYVEVIACalculationServerInfo* DetachNativeBlock77(NativeBlock77* self)
    {
        // Hands the stored pointer to the caller and nulls the field. A later ReleaseNativeBlock77
        // then finds null and frees nothing, and the caller becomes responsible for the object.
        CYVEVIACalculationServerInfo* result = *(CYVEVIACalculationServerInfo**)self;
        *(CYVEVIACalculationServerInfo**)self = (CYVEVIACalculationServerInfo*)(0L);
        return result;
    }

    internal static unsafe void ReleaseDolmenBlock(DolmenBlock* self)
    {
        // Same release as ReleaseNativeBlock77, applied to a DolmenBlock whose first field also
        // holds a CYVEVIACalculationServerInfo pointer.
        CYVEVIACalculationServerInfo* p = *(CYVEVIACalculationServerInfo**)self;
        if (p != null)
        {
            feuf(p);
            fema((void*)p);
        }
    }

    internal static unsafe NativeBlock0363* InitNativeBlock0363(NativeBlock0363* self, MassInstanceUtils* ptr)
    {
        ReferenceableClass* other;
        // A null MassInstanceUtils pointer is linked as a null ReferenceableClass. A non-null one
        // is first passed through evbu, and that result is what gets linked.
        if (ptr != null)
        {
            other = evbu((ReferenceableClass*)ptr);
        }
        else
        {
            other = ((ReferenceableClass*)(0L));
        }

        // evbv binds the chosen value into self viewed as a ProxyLink. GetMassInstanceUtils reads
        // it back through the same view.
        evbv((ProxyLink*)self, other);
        return self;
    }

    internal static unsafe MassInstanceUtils* GetMassInstanceUtils(NativeBlock0363* self)
    {
        // Reads the linked object back through evbq and casts it to MassInstanceUtils, mirroring
        // the value InitNativeBlock0363 stored.
        return (MassInstanceUtils*)evbq((ProxyLink*)self);
    }

    internal static unsafe void* DeleteNativeBlock0363(NativeBlock0363* self, uint flags)
    {
        // The proxy link is released before the optional delete of the block itself, so the link
        // is dropped even when bit 0 of flags is clear.
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static unsafe void* DeleteNativeBlock0955(NativeBlock0955* self, uint flags)
    {
        // Same rule for NativeBlock0955: the link is released first, and bit 0 of flags decides
        // the delete.
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static unsafe void* DeleteNativeBlock0974(NativeBlock0974* self, uint flags)
    {
        // NativeBlock0974 variant of the link release followed by a flag-controlled delete.
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static unsafe void* DeleteNativeBlock0372(NativeBlock0372* self, uint flags)
    {
        // NativeBlock0372 variant; ReleaseProxyLink runs whatever the flags.
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static unsafe void* DeleteNativeBlock0963(NativeBlock0963* self, uint flags)
    {
        // NativeBlock0963 variant; flags 1 releases and frees, flags 0 only releases.
        ReleaseProxyLink((ProxyLink*)self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static unsafe void DestroyNativeBlock0363(NativeBlock0363* self)
    {
        // The Destroy variants release only the link and never call delete, which matches the
        // Delete variant with flags 0.
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void DestroyNativeBlock0955(NativeBlock0955* self)
    {
        // Link-only teardown for NativeBlock0955.
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void DestroyNativeBlock0974(NativeBlock0974* self)
    {
        // Link-only teardown for NativeBlock0974.
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void DestroyNativeBlock0372(NativeBlock0372* self)
    {
        // Link-only teardown for NativeBlock0372.
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal static unsafe void DestroyNativeBlock0963(NativeBlock0963* self)
    {
        // Link-only teardown for NativeBlock0963.
        ReleaseProxyLink((ProxyLink*)self);
    }

    /// <summary>
    /// Returns true when the block's first pointer-sized field is null, that is, when the holder
    /// currently owns nothing.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNativeBlock77Null(NativeBlock77* x, void* nullValue)
    {
        return (byte)(*(sbyte**)x == null ? 1 : 0) != 0;
    }

    internal static unsafe void CYVEVIACalculationServerInfoRefToNative(ref Autodesk.Revit.DB.CYVEVIACalculationServerInfo managedObj, CYVEVIACalculationServerInfo** nativeTag, ManagedToNativeParameter convParam)
    {
        // Passes the ref argument on by value to CYVEVIACalculationServerInfoToNative, so
        // managedObj itself is never reassigned.
        CYVEVIACalculationServerInfoToNative(managedObj, nativeTag, convParam);
    }

    internal static unsafe void MassSurfaceDataMaterialTypeToManaged(MassSurfaceDataMaterialType.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.MassSurfaceDataMaterialType managedObj)
    {
        // The native enum is read as a 32-bit int and cast without a range check. A native value
        // of 7 becomes managed value 7, whether or not that member is declared.
        managedObj = (Autodesk.Revit.DB.Analysis.MassSurfaceDataMaterialType)(*(int*)nativeTag);
    }

    /// <summary>
    /// Writes the enum's int value into the native slot. convParam is not consulted, so no null or
    /// range rule applies in this direction.
    /// </summary>
    internal static unsafe void MassSurfaceDataMaterialTypeToNative(ref Autodesk.Revit.DB.Analysis.MassSurfaceDataMaterialType managedObj, MassSurfaceDataMaterialType.Enum* nativeTag, ManagedToNativeParameter convParam)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void MassSurfaceDataSourceToManaged(MassSurfaceDataSource.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.MassSurfaceDataSource managedObj)
    {
        // Same unchecked int reinterpretation for MassSurfaceDataSource.
        managedObj = (Autodesk.Revit.DB.Analysis.MassSurfaceDataSource)(*(int*)nativeTag);
    }

    /// <summary>
    /// Writes the MassSurfaceDataSource int value as is.
    /// </summary>
    internal static unsafe void MassSurfaceDataSourceToNative(ref Autodesk.Revit.DB.Analysis.MassSurfaceDataSource managedObj, MassSurfaceDataSource.Enum* nativeTag, ManagedToNativeParameter convParam)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void MassZoneMaterialTypeToManaged(MassZoneMaterialType.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.MassZoneMaterialType managedObj)
    {
        // MassZoneMaterialType read as a raw int and cast.
        managedObj = (Autodesk.Revit.DB.Analysis.MassZoneMaterialType)(*(int*)nativeTag);
    }

    /// <summary>
    /// Stores the MassZoneMaterialType int value directly in the native slot.
    /// </summary>
    internal static unsafe void MassZoneMaterialTypeToNative(ref Autodesk.Revit.DB.Analysis.MassZoneMaterialType managedObj, MassZoneMaterialType.Enum* nativeTag, ManagedToNativeParameter convParam)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void MassZoneLevelCutStateToManaged(MassZoneLevelCutState.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.MassZoneLevelCutState managedObj)
    {
        // MassZoneLevelCutState has only a native-to-managed conversion here, by the same int
        // cast.
        managedObj = (Autodesk.Revit.DB.Analysis.MassZoneLevelCutState)(*(int*)nativeTag);
    }

    internal static unsafe void GbXMLConditionTypeToManaged(gbXMLConditionType.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.gbXMLConditionType managedObj)
    {
        // gbXMLConditionType read as a raw int; out-of-range values pass through unchanged.
        managedObj = (Autodesk.Revit.DB.Analysis.gbXMLConditionType)(*(int*)nativeTag);
    }

    /// <summary>
    /// Writes the gbXMLConditionType int value without validation.
    /// </summary>
    internal static unsafe void GbXMLConditionTypeToNative(ref Autodesk.Revit.DB.Analysis.gbXMLConditionType managedObj, gbXMLConditionType.Enum* nativeTag, ManagedToNativeParameter convParam)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void GbXMLSpaceTypeToManaged(gbXMLSpaceType.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.gbXMLSpaceType managedObj)
    {
        // gbXMLSpaceType read as a raw int and cast to the managed enum.
        managedObj = (Autodesk.Revit.DB.Analysis.gbXMLSpaceType)(*(int*)nativeTag);
    }

    /// <summary>
    /// Stores the gbXMLSpaceType int value unchanged.
    /// </summary>
    internal static unsafe void GbXMLSpaceTypeToNative(ref Autodesk.Revit.DB.Analysis.gbXMLSpaceType managedObj, gbXMLSpaceType.Enum* nativeTag, ManagedToNativeParameter convParam)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    /// <summary>
    /// MaterialAspect has only a managed-to-native conversion here; the int value is written as is.
    /// </summary>
    internal static unsafe void MaterialAspectToNative(ref Autodesk.Revit.DB.MaterialAspect managedObj, MaterialAspect.Enum* nativeTag, ManagedToNativeParameter convParam)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void ConnectorRefToNative(ref Autodesk.Revit.DB.Connector managedObj, Connector** nativeTag, ManagedToNativeParameter convParam)
    {
        // Forwards to ConnectorToNative, so the NullAllowed rule applies unchanged.
        ConnectorToNative(managedObj, nativeTag, convParam);
    }

    internal static unsafe void MultiReferenceAnnotationOptionsRefToNative(ref Autodesk.Revit.DB.MultiReferenceAnnotationOptions managedObj, MultiReferenceAnnotationOptions** nativeTag, ManagedToNativeParameter convParam)
    {
        // Forwards to MultiReferenceAnnotationOptionsToNative with the same arguments.
        MultiReferenceAnnotationOptionsToNative(managedObj, nativeTag, convParam);
    }

    internal static unsafe void MultiReferenceAnnotationTypeRefToNative(ref Autodesk.Revit.DB.MultiReferenceAnnotationType managedObj, MultiReferenceAnnotationType** nativeTag, ManagedToNativeParameter convParam)
    {
        // epcg receives the managed object, the slot and convParam exactly as given.
        epcg(managedObj, nativeTag, convParam);
    }

    /// <summary>
    /// DimensionStyleType is written to native as its int value; there is no reverse conversion
    /// here.
    /// </summary>
    internal static unsafe void DimensionStyleTypeToNative(ref Autodesk.Revit.DB.DimensionStyleType managedObj, DimensionStyleType.Enum* nativeTag, ManagedToNativeParameter convParam)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void ExecutionPolicyToManaged(ExecutionPolicy.Enum* nativeTag, ref Autodesk.Revit.DB.ExternalService.ExecutionPolicy managedObj)
    {
        // ExecutionPolicy is read from native as an int and cast.
        managedObj = (Autodesk.Revit.DB.ExternalService.ExecutionPolicy)(*(int*)nativeTag);
    }

    internal static unsafe CYVEVIACalculationServerInfo* GetCYVEVIACalculationServerInfo(NativeBlock77* self)
    {
        // Returns the held pointer without clearing the field, so the block keeps ownership,
        // unlike DetachNativeBlock77.
        return *(CYVEVIACalculationServerInfo**)self;
    }

    internal static unsafe void CYVEVIACalculationServerInfoRefToNative(ref Autodesk.Revit.DB.CYVEVIACalculationServerInfo managedObj, CYVEVIACalculationServerInfo** nativeTag, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
    {
        // The refclass tag only picks this overload; the work is the same as in the untagged
        // version.
        CYVEVIACalculationServerInfoToNative(managedObj, nativeTag, convParam);
    }

    internal static unsafe void MassSurfaceDataMaterialTypeToManaged(MassSurfaceDataMaterialType.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.MassSurfaceDataMaterialType managedObj, _api_type_tag_enum typeTag)
    {
        // The enum tag only picks this overload; the int cast matches the untagged
        // MassSurfaceDataMaterialTypeToManaged.
        managedObj = (Autodesk.Revit.DB.Analysis.MassSurfaceDataMaterialType)(*(int*)nativeTag);
    }

    internal static unsafe void MassSurfaceDataMaterialTypeToNative(ref Autodesk.Revit.DB.Analysis.MassSurfaceDataMaterialType managedObj, MassSurfaceDataMaterialType.Enum* nativeTag, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void MassSurfaceDataSourceToManaged(MassSurfaceDataSource.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.MassSurfaceDataSource managedObj, _api_type_tag_enum typeTag)
    {
        // Tagged read of MassSurfaceDataSource by the same int cast.
        managedObj = (Autodesk.Revit.DB.Analysis.MassSurfaceDataSource)(*(int*)nativeTag);
    }

    internal static unsafe void MassSurfaceDataSourceToNative(ref Autodesk.Revit.DB.Analysis.MassSurfaceDataSource managedObj, MassSurfaceDataSource.Enum* nativeTag, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void MassZoneMaterialTypeToManaged(MassZoneMaterialType.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.MassZoneMaterialType managedObj, _api_type_tag_enum typeTag)
    {
        // Tagged read for MassZoneMaterialType; the tag is not read.
        managedObj = (Autodesk.Revit.DB.Analysis.MassZoneMaterialType)(*(int*)nativeTag);
    }

    internal static unsafe void MassZoneMaterialTypeToNative(ref Autodesk.Revit.DB.Analysis.MassZoneMaterialType managedObj, MassZoneMaterialType.Enum* nativeTag, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void MassZoneLevelCutStateToManaged(MassZoneLevelCutState.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.MassZoneLevelCutState managedObj, _api_type_tag_enum typeTag)
    {
        // Tagged read for MassZoneLevelCutState.
        managedObj = (Autodesk.Revit.DB.Analysis.MassZoneLevelCutState)(*(int*)nativeTag);
    }

    internal static unsafe void GbXMLConditionTypeToManaged(gbXMLConditionType.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.gbXMLConditionType managedObj, _api_type_tag_enum typeTag)
    {
        // Tagged read for gbXMLConditionType.
        managedObj = (Autodesk.Revit.DB.Analysis.gbXMLConditionType)(*(int*)nativeTag);
    }

    internal static unsafe void GbXMLConditionTypeToNative(ref Autodesk.Revit.DB.Analysis.gbXMLConditionType managedObj, gbXMLConditionType.Enum* nativeTag, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void GbXMLSpaceTypeToManaged(gbXMLSpaceType.Enum* nativeTag, ref Autodesk.Revit.DB.Analysis.gbXMLSpaceType managedObj, _api_type_tag_enum typeTag)
    {
        // Tagged read for gbXMLSpaceType.
        managedObj = (Autodesk.Revit.DB.Analysis.gbXMLSpaceType)(*(int*)nativeTag);
    }

    internal static unsafe void GbXMLSpaceTypeToNative(ref Autodesk.Revit.DB.Analysis.gbXMLSpaceType managedObj, gbXMLSpaceType.Enum* nativeTag, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void MaterialAspectToNative(ref Autodesk.Revit.DB.MaterialAspect managedObj, MaterialAspect.Enum* nativeTag, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void ConnectorRefToNative(ref Autodesk.Revit.DB.Connector managedObj, Connector** nativeTag, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
    {
        // Tagged overload that forwards to ConnectorToNative.
        ConnectorToNative(managedObj, nativeTag, convParam);
    }

    internal static unsafe void MultiReferenceAnnotationOptionsRefToNative(ref Autodesk.Revit.DB.MultiReferenceAnnotationOptions managedObj, MultiReferenceAnnotationOptions** nativeTag, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
    {
        // Tagged overload that forwards to MultiReferenceAnnotationOptionsToNative.
        MultiReferenceAnnotationOptionsToNative(managedObj, nativeTag, convParam);
    }

    internal static unsafe void MultiReferenceAnnotationTypeRefToNative(ref Autodesk.Revit.DB.MultiReferenceAnnotationType managedObj, MultiReferenceAnnotationType** nativeTag, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
    {
        // Tagged overload that delegates to epcg like the untagged one.
        epcg(managedObj, nativeTag, convParam);
    }

    internal static unsafe void DimensionStyleTypeToNative(ref Autodesk.Revit.DB.DimensionStyleType managedObj, DimensionStyleType.Enum* nativeTag, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void ExecutionPolicyToManaged(ExecutionPolicy.Enum* nativeTag, ref Autodesk.Revit.DB.ExternalService.ExecutionPolicy managedObj, _api_type_tag_enum typeTag)
    {
        // Tagged read for ExecutionPolicy.
        managedObj = (Autodesk.Revit.DB.ExternalService.ExecutionPolicy)(*(int*)nativeTag);
    }

    internal static unsafe DolmenBlock* ForwardDolmenBlock(DolmenBlock* _Arg)
    {
        // Returns the DolmenBlock pointer unchanged.
        return _Arg;
    }

    internal static unsafe NativeBlock77* MoveFromDolmenBlock(NativeBlock77* self, DolmenBlock* p)
    {
        // Moves the pointer out of p into self. The value is saved, the source field is nulled,
        // and only then is the value stored in self. Afterwards ReleaseDolmenBlock on p frees
        // nothing, and ReleaseNativeBlock77 on self frees the object.
        CYVEVIACalculationServerInfo* temp = *(CYVEVIACalculationServerInfo**)p;
        *(CYVEVIACalculationServerInfo**)p = (CYVEVIACalculationServerInfo*)(0L);
        *(CYVEVIACalculationServerInfo**)self = temp;
        return self;
    }

    /// <summary>
    /// Same transfer as the untagged CYVEVIACalculationServerInfoToManaged. Clearing the slot prevents
    /// ReleaseNativeBlock77 from freeing the object now held by the wrapper.
    /// </summary>
    internal static unsafe void CYVEVIACalculationServerInfoToManaged(NativeBlock77* nativeObj, ref Autodesk.Revit.DB.CYVEVIACalculationServerInfo managedObj, _api_type_tag_owner typeTag)
    {
        CYVEVIACalculationServerInfo* ptr = *(CYVEVIACalculationServerInfo**)nativeObj;
        if ((byte)(ptr == null ? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            CYVEVIACalculationServerInfo* pObjTemp = ptr;
            *(CYVEVIACalculationServerInfo**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.CYVEVIACalculationServerInfo(pObjTemp);
        }
    }

    internal static unsafe CYVEVIACalculationServerInfo* DetachDolmenBlock(DolmenBlock* self)
    {
        // Detach for DolmenBlock: the pointer goes to the caller and the field becomes null.
        CYVEVIACalculationServerInfo* result = *(CYVEVIACalculationServerInfo**)self;
        *(CYVEVIACalculationServerInfo**)self = (CYVEVIACalculationServerInfo*)(0L);
        return result;
    }

    /// <summary>
    /// A third entry point with the same transfer as CYVEVIACalculationServerInfoToManaged: a null
    /// field gives null; otherwise the field is cleared and the wrapper takes the pointer.
    /// </summary>
    internal static unsafe void FromNativeCYVEVIACalculationServerInfo(NativeBlock77* nativeObj, ref Autodesk.Revit.DB.CYVEVIACalculationServerInfo managedObj, _api_type_tag_refclass typeTag)
    {
        CYVEVIACalculationServerInfo* pObjOut = *(CYVEVIACalculationServerInfo**)nativeObj;
        if ((byte)(pObjOut == null ? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            CYVEVIACalculationServerInfo* pObjTemp = pObjOut;
            *(CYVEVIACalculationServerInfo**)nativeObj = null;
            managedObj = new Autodesk.Revit.DB.CYVEVIACalculationServerInfo(pObjTemp);
        }
    }

    internal static unsafe object NumberSystem_NumberSystem_Creator(NumberSystem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // NumberSystem creator forwarding pointer and owned flag.
        return new Autodesk.Revit.DB.NumberSystem(pNativeObj, owned);
    }

    internal static unsafe void IntegerRangeToManaged(IntegerRange* nativeTag, ref Autodesk.Revit.DB.IntegerRange managedObj)
    {
        // IntegerRange conversion is delegated whole to epgi.
        epgi(nativeTag, ref managedObj);
    }

    internal static unsafe object NumberingSchema_NumberingSchema_Creator(NumberingSchema* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // NumberingSchema creator forwarding pointer and owned flag.
        return new Autodesk.Revit.DB.NumberingSchema(pNativeObj, owned);
    }

    /// <summary>
    /// Stores the IntegerRange pointer in the block's first field. DestroyNativeBlock363 later
    /// deletes whatever that field holds, so the block is responsible for the range unless it is
    /// detached.
    /// </summary>
    internal static unsafe NativeBlock363* InitNativeBlock363(NativeBlock363* self, IntegerRange* p)
    {
        *(sbyte**)self = (sbyte*)p;
        return self;
    }

    internal static unsafe void DestroyNativeBlock363(NativeBlock363* self)
    {
        // Deletes the pointer currently in the first field. After DetachNativeBlock363 that field
        // is null, so the detached range is out of reach of this call.
        delete(*(sbyte**)self);
    }

    internal static unsafe IntegerRange* DetachNativeBlock363(NativeBlock363* self)
    {
        // Gives the stored range to the caller and nulls the field, moving responsibility for
        // deleting it to the caller.
        IntegerRange* result = (IntegerRange*)*(sbyte**)self;
        *(sbyte**)self = (sbyte*)(0L);
        return result;
    }

    internal static unsafe NativeContainerStorage* InitNativeContainerStorage(NativeContainerStorage* self)
    {
        *(sbyte**)self = (sbyte*)(0L);
        return self;
    }

    /// <summary>
    /// The body is empty, so neither the count nor the buffer is touched, whatever values are
    /// passed.
    /// </summary>
    internal static unsafe void NoOpDeallocate(ulong count, void* buffer)
    {
    }

    internal static unsafe void NavisworksParametersToManaged(global::NavisworksParameters.Enum* nativeTag, ref Autodesk.Revit.DB.NavisworksParameters managedObj)
    {
        // This enum is read from native as an int and cast without a range check.
        managedObj = (Autodesk.Revit.DB.NavisworksParameters)(*(int*)nativeTag);
    }

    /// <summary>
    /// Writes the managed enum's int value straight into the native slot.
    /// </summary>
    internal static unsafe void NavisworksParametersToNative(ref Autodesk.Revit.DB.NavisworksParameters managedObj, global::NavisworksParameters.Enum* nativeTag, ManagedToNativeParameter convParam)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void NavisworksCoordinatesToManaged(global::NavisworksCoordinates.Enum* nativeTag, ref Autodesk.Revit.DB.NavisworksCoordinates managedObj)
    {
        // Same unchecked int cast for the coordinates enum.
        managedObj = (Autodesk.Revit.DB.NavisworksCoordinates)(*(int*)nativeTag);
    }

    /// <summary>
    /// Writes the coordinates enum's int value as is.
    /// </summary>
    internal static unsafe void NavisworksCoordinatesToNative(ref Autodesk.Revit.DB.NavisworksCoordinates managedObj, global::NavisworksCoordinates.Enum* nativeTag, ManagedToNativeParameter convParam)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void NavisworksExportScopeToManaged(global::NavisworksExportScope.Enum* nativeTag, ref Autodesk.Revit.DB.NavisworksExportScope managedObj)
    {
        // Export-scope enum read as a raw int.
        managedObj = (Autodesk.Revit.DB.NavisworksExportScope)(*(int*)nativeTag);
    }

    /// <summary>
    /// Export-scope enum written as its raw int value.
    /// </summary>
    internal static unsafe void NavisworksExportScopeToNative(ref Autodesk.Revit.DB.NavisworksExportScope managedObj, global::NavisworksExportScope.Enum* nativeTag, ManagedToNativeParameter convParam)
    {
        *(int*)nativeTag = (int)managedObj;
    }

    internal static unsafe void NumberingSchemaTypeToManaged(NumberingSchemaType* nativeTag, ref Autodesk.Revit.DB.NumberingSchemaType managedObj)
    {
        // NumberingSchemaType is converted by epgk, which fills managedObj by reference.
        epgk(nativeTag, ref managedObj);
    }
}

using System.Runtime.InteropServices;
using Native.Layouts;
using AppInfoType = global::Autodesk.Revit.DB.AppInfoType;

internal partial class Module1
{
    /// <summary>
    /// Checks the runtime class before the pointer cast, so a null or foreign object yields null
    /// rather than a mistyped pointer. The null test must stay first, because IsKindOf is then only
    /// ever called with a live object. target is never read.
    /// </summary>
    internal static unsafe SpotElevation* CastToSpotElevation(AObject* pObject, SpotElevation* target)
    {
        // The short-circuit keeps IsKindOf from being called with a null object.
        if (pObject != null && IsKindOf(pObject, QuerySpotElevationClass()))
        {
            return (SpotElevation*)pObject;
        }
        return null;
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe RadialDim* CastToRadialDim(AObject* pObject, RadialDim* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryRadialDimClass()))
        {
            return (RadialDim*)pObject;
        }
        return null;
    }

    /// <summary>
    /// The one-byte marshal makes native callers receive the result as a single 0 or 1 byte rather
    /// than a four-byte BOOL.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreCtrHandlesEqual(Pointer* left, Pointer* right)
    {
        // Reads the first eight bytes at each address as one 64-bit value and compares only those.
        // Two distinct Pointer objects holding the same stored value compare equal. Neither
        // argument may be null, and each must point at no fewer than eight readable bytes.
        return *(long*)left == *(long*)right;
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe PrintSettingsTracking* CastToPrintSettingsTracking(AObject* pObject, PrintSettingsTracking* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryPrintSettingsTrackingClass()))
        {
            return (PrintSettingsTracking*)pObject;
        }
        return null;
    }

    /// <summary>
    /// Resolves the document's app info of the given type and hands it back only if its runtime
    /// class matches. When pAppInfo is non-null it is always written, with null on a mismatch, so a
    /// caller's slot never keeps an earlier value.
    /// </summary>
    internal static unsafe DesignOptionMgr* GetDesignOptionMgr(ADocument* pDoc, AppInfoType type, DesignOptionMgr** pAppInfo)
    {
        // GetAppInfo may yield null, so the class check below needs the null guard before
        // IsKindOf.
        AObject* appInfo = (AObject*)GetAppInfo(pDoc, type);
        DesignOptionMgr* result = null;
        if (appInfo != null && IsKindOf(appInfo, QueryDesignOptionMgrClass()))
        {
            result = (DesignOptionMgr*)appInfo;
        }
        // Runs after the class check so the out slot receives exactly what is returned, including
        // null.
        if (pAppInfo != null)
        {
            *pAppInfo = result;
        }
        return result;
    }

    internal static unsafe ARuntimeClass* GetDesignOptionMgrClass()
    {
        return QueryRuntimeClassAg();
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe AllProjectPhasesInfo* CastToAllProjectPhasesInfo(AObject* pObject, AllProjectPhasesInfo* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryAllProjectPhasesInfoClass()))
        {
            return (AllProjectPhasesInfo*)pObject;
        }
        return null;
    }

    internal static unsafe ARuntimeClass* GetAllProjectPhasesInfoClass()
    {
        return QueryRuntimeClassAf();
    }

    /// <summary>
    /// Uses the same query as CastToLoadNatureElem, so a class obtained here always matches what
    /// that cast accepts.
    /// </summary>
    internal static unsafe ARuntimeClass* GetLoadNatureElemClass()
    {
        return QueryLoadNatureElemClass();
    }
#if REPEAT_DECLARATION

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null. The class descriptor is the
    /// same one GetLoadNatureElemClass returns.
    /// </summary>
    internal static unsafe LoadNatureElem* CastToLoadNatureElem(AObject* pObject, LoadNatureElem* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryLoadNatureElemClass()))
        {
            return (LoadNatureElem*)pObject;
        }
        return null;
    }
#endif

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe LoadCaseElem* CastToLoadCaseElem(AObject* pObject, LoadCaseElem* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryLoadCaseElemClass()))
        {
            return (LoadCaseElem*)pObject;
        }
        return null;
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe LoadCombinationElem* CastToLoadCombinationElem(AObject* pObject, LoadCombinationElem* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryLoadCombinationElemClass()))
        {
            return (LoadCombinationElem*)pObject;
        }
        return null;
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe LoadUsageElem* CastToLoadUsageElem(AObject* pObject, LoadUsageElem* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryLoadUsageElemClass()))
        {
            return (LoadUsageElem*)pObject;
        }
        return null;
    }

    internal static unsafe ARuntimeClass* GetLoadUsageElemClass()
    {
        return QueryRuntimeClassAd();
    }

    internal static unsafe ARuntimeClass* GetLoadCaseClass()
    {
        return QueryRuntimeClassAc();
    }

    /// <summary>
    /// Returns the same descriptor as GetLoadCaseClass, so either can be used in an IsKindOf test
    /// with identical results.
    /// </summary>
    internal static unsafe ARuntimeClass* GetLoadCaseClassAlt()
    {
        return QueryRuntimeClassAc();
    }

    /// <summary>
    /// The tag type is what separates this overload from the three-argument one it calls. Passing
    /// tag along here would select this method again and recurse without end.
    /// </summary>
    internal static unsafe void ConvertElementIdToNative(Autodesk.Revit.DB.ElementId managedObj, ElementId* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_elementid tag)
    {
        ConvertElementIdToNative(managedObj, nativeObj, convParam, default);
    }

    internal static unsafe ARuntimeClass* GetElementIdClass()
    {
        return QueryRuntimeClassAb();
    }

    internal static unsafe ARuntimeClass* GetSpotElevationClassAlt()
    {
        return QueryRuntimeClassAa();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassQt()
    {
        return QueryRuntimeClassZz();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassQu()
    {
        return QueryRuntimeClassZy();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassQv()
    {
        return QueryRuntimeClassZx();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassQw()
    {
        return QueryRuntimeClassZw();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassQx()
    {
        return QueryRuntimeClassZv();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassQy()
    {
        return QueryRuntimeClassZu();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassQz()
    {
        return QueryRuntimeClassZt();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassRa()
    {
        return QueryRuntimeClassZs();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassRb()
    {
        return QueryRuntimeClassZr();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassRc()
    {
        return QueryRuntimeClassZq();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassRd()
    {
        return QueryRuntimeClassZp();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassRe()
    {
        return QueryRuntimeClassZo();
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassRf()
    {
        return QueryRuntimeClassZn();
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe ParamBindingTracking* CastToParamBindingTracking(AObject* pObject, ParamBindingTracking* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryParamBindingTrackingClass()))
        {
            return (ParamBindingTracking*)pObject;
        }
        return null;
    }

    /// <summary>
    /// Writes the enum's integer value straight into the native slot through an int pointer. This
    /// holds only while the native enum is four bytes wide and both enums give each member the same
    /// number; for example, a managed member with value 2 is stored as 2.
    /// </summary>
    internal static unsafe void ConvertDuctShapeToNative(ref Autodesk.Revit.DB.Mechanical.DuctShape managedObj, DuctShape.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// A null native pointer yields a null managed reference instead of a wrapper around null. Any
    /// other pointer is wrapped in a new DuctSizes object each call.
    /// </summary>
    internal static unsafe void ConvertDuctSizesFromNative(RbsDuctSizes* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctSizes managedObj, _api_type_tag_refclass tag)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.DB.Mechanical.DuctSizes(nativeObj, false);
        }
    }

    /// <summary>
    /// The tag distinguishes this overload from the two-argument one it forwards to. Keep the tag
    /// out of the inner call, or it resolves back to this method.
    /// </summary>
    internal static unsafe void ConvertEntityFromNative(ESEntity* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.Entity managedObj, _api_type_tag_refclass tag)
    {
        ConvertEntityFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tag-dispatched forwarder. The ref parameter is passed on by value, so managedObj is never
    /// reassigned here.
    /// </summary>
    internal static unsafe void ConvertFieldToNative(ref Autodesk.Revit.DB.ExtensibleStorage.Field managedObj, ESField** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ConvertFieldToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tag-dispatched forwarder. The tag must not be passed on, or the call resolves back to this
    /// overload.
    /// </summary>
    internal static unsafe void ConvertStringToNative(string managedObj, AString* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_astring tag)
    {
        ConvertStringToNative(managedObj, nativeObj, convParam, default);
    }

    /// <summary>
    /// The byte cast keeps the bit pattern rather than the sign. For example, a native -1 arrives
    /// as 255 and a native -128 as 128. The bits still round-trip through ConvertByteToNative.
    /// </summary>
    internal static unsafe void ConvertSByteFromNative(sbyte* nativeObj, ref byte managedObj, _api_type_tag_implicit tag)
    {
        managedObj = (byte)(*nativeObj);
    }

    internal static unsafe void ConvertShortFromNative(short* nativeObj, ref short managedObj, _api_type_tag_implicit tag)
    {
        managedObj = *nativeObj;
    }

    internal static unsafe void ConvertIntFromNative(int* nativeObj, ref int managedObj, _api_type_tag_implicit tag)
    {
        managedObj = *nativeObj;
    }

    internal static unsafe void ConvertFloatFromNative(float* nativeObj, ref float managedObj, _api_type_tag_implicit tag)
    {
        managedObj = *nativeObj;
    }

    internal static unsafe void ConvertDoubleFromNative(double* nativeObj, ref double managedObj, _api_type_tag_implicit tag)
    {
        managedObj = *nativeObj;
    }

    /// <summary>
    /// Tag-dispatched forwarder to the two-argument GUID conversion. Dropping the tag is what keeps
    /// it from calling itself.
    /// </summary>
    internal static unsafe void ConvertGuidFromNative(GUIDvalue* nativeObj, ref System.Guid managedObj, _api_type_tag_guidvalue tag)
    {
        ConvertGuidFromNative(nativeObj, ref managedObj, default);
    }

    internal static unsafe void ConvertBoolToNative(ref bool managedObj, bool* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_implicit tag)
    {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// The sbyte cast keeps the bit pattern, so managed values above 127 become negative natively.
    /// For example, 200 is stored as -56 and 255 as -1, and ConvertSByteFromNative restores them.
    /// </summary>
    internal static unsafe void ConvertByteToNative(ref byte managedObj, sbyte* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_implicit tag)
    {
        *nativeObj = (sbyte)managedObj;
    }

    internal static unsafe void ConvertShortToNative(ref short managedObj, short* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_implicit tag)
    {
        *nativeObj = managedObj;
    }

    internal static unsafe void ConvertIntToNative(ref int managedObj, int* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_implicit tag)
    {
        *nativeObj = managedObj;
    }

    internal static unsafe void ConvertFloatToNative(ref float managedObj, float* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_implicit tag)
    {
        *nativeObj = managedObj;
    }

    internal static unsafe void ConvertDoubleToNative(ref double managedObj, double* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_implicit tag)
    {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Tag-dispatched forwarder. The inner call omits the tag so it reaches the three-argument
    /// overload.
    /// </summary>
    internal static unsafe void ConvertGuidToNative(ref System.Guid managedObj, GUIDvalue* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_guidvalue tag)
    {
        ConvertGuidToNative(ref managedObj, nativeObj, convParam, default);
    }

    /// <summary>
    /// Tag-dispatched forwarder. The ref key is passed by value, so the managed reference is left
    /// unchanged.
    /// </summary>
    internal static unsafe void ConvertExportFontKeyToNative(ref Autodesk.Revit.DB.ExportFontKey managedObj, ExportFontKey** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ConvertExportFontKeyToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertExportFontInfoToNative(ref Autodesk.Revit.DB.ExportFontInfo managedObj, ExportFontInfo** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ExportFontInfoToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertExportLayerKeyToNative(ref Autodesk.Revit.DB.ExportLayerKey managedObj, ExportLayerKey** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ExportLayerKeyToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertExportLayerInfoToNative(ref Autodesk.Revit.DB.ExportLayerInfo managedObj, ExportLayerInfo** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ExportLayerInfoToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertExportLinetypeKeyToNative(ref Autodesk.Revit.DB.ExportLinetypeKey managedObj, ExportLinetypeKey** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ExportLinetypeKeyToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertExportLinetypeInfoToNative(ref Autodesk.Revit.DB.ExportLinetypeInfo managedObj, ExportLinetypeInfo** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ExportLinetypeInfoToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertExportLineweightKeyToNative(ref Autodesk.Revit.DB.ExportLineweightKey managedObj, ExportLineweightKey** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ExportLineweightKeyToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertExportLineweightInfoToNative(ref Autodesk.Revit.DB.ExportLineweightInfo managedObj, ExportLineweightInfo** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ExportLineweightInfoToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertExportPatternKeyToNative(ref Autodesk.Revit.DB.ExportPatternKey managedObj, ExportPatternKey** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ExportPatternKeyToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertExportPatternInfoToNative(ref Autodesk.Revit.DB.ExportPatternInfo managedObj, ExportPatternInfo** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ExportPatternInfoToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe SymbolIdMgr* CastToSymbolIdMgr(AObject* pObject, SymbolIdMgr* target)
    {
        if (pObject != null && IsKindOf(pObject, QuerySymbolIdMgrClass()))
        {
            return (SymbolIdMgr*)pObject;
        }
        return null;
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassRz()
    {
        return QueryRuntimeClassZm();
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe ParamDefCombo* CastToParamDefCombo(AObject* pObject, ParamDefCombo* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryParamDefComboClass()))
        {
            return (ParamDefCombo*)pObject;
        }
        return null;
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassSb()
    {
        return QueryRuntimeClassZl();
    }
#if REPEAT_DECLARATION

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null. The descriptor it tests
    /// against is the one GetParamElemExternalClass returns.
    /// </summary>
    internal static unsafe ParamElemExternal* CastToParamElemExternal(AObject* pObject, ParamElemExternal* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryParamElemExternalClass()))
        {
            return (ParamElemExternal*)pObject;
        }
        return null;
    }
#endif

    /// <summary>
    /// Uses the same query as CastToParamElemExternal, so the getter and the cast agree on the
    /// class.
    /// </summary>
    internal static unsafe ARuntimeClass* GetParamElemExternalClass()
    {
        return QueryParamElemExternalClass();
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe ParamElemFamily* CastToParamElemFamily(AObject* pObject, ParamElemFamily* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryParamElemFamilyClass()))
        {
            return (ParamElemFamily*)pObject;
        }
        return null;
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassSf()
    {
        return QueryRuntimeClassZj();
    }

    /// <summary>
    /// Same integer copy as ConvertDuctShapeToNative. The managed and native ParametersOrder
    /// members must keep matching numbers, and the native enum must stay four bytes wide.
    /// </summary>
    internal static unsafe void ConvertParametersOrderToNative(ref Autodesk.Revit.DB.ParametersOrder managedObj, ParametersOrder.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassSk()
    {
        return QueryRuntimeClassGi();
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe GLine* CastToGLine(AObject* pObject, GLine* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryGLineClass()))
        {
            return (GLine*)pObject;
        }
        return null;
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassSm()
    {
        return QueryRuntimeClassZi();
    }

    /// <summary>
    /// Same rule as AreCtrHandlesEqual: only the first eight bytes of each Pointer2 are compared as
    /// one 64-bit value, and both arguments must be non-null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreDcwHandlesEqual(Pointer2* left, Pointer2* right)
    {
        return *(long*)left == *(long*)right;
    }

    /// <summary>
    /// Same guarded cast: null input or a class mismatch gives null.
    /// </summary>
    internal static unsafe ElementTracking* CastToElementTracking(AObject* pObject, ElementTracking* target)
    {
        if (pObject != null && IsKindOf(pObject, QueryElementTrackingClass()))
        {
            return (ElementTracking*)pObject;
        }
        return null;
    }

    internal static unsafe ARuntimeClass* GetRuntimeClassSz()
    {
        return QueryRuntimeClassDn();
    }

    /// <summary>
    /// Same rule as AreCtrHandlesEqual: only the first eight bytes of each Pointer3 are compared as
    /// one 64-bit value, and both arguments must be non-null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreDdfHandlesEqual(Pointer3* left, Pointer3* right)
    {
        return *(long*)left == *(long*)right;
    }

    /// <summary>
    /// Returns its argument without dereferencing it, so a null pointer passes through as null.
    /// </summary>
    internal static unsafe double* IdentityDoublePtr(double* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through: the iterator pointer comes back unchanged and is not dereferenced, so null
    /// stays null.
    /// </summary>
    internal static unsafe NativeDocumentCollection.iterator* IdentityBynIterator(NativeDocumentCollection.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Behaves exactly like IdentityBynIterator.
    /// </summary>
    internal static unsafe NativeDocumentCollection.iterator* IdentityBynIteratorAlt(NativeDocumentCollection.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativePlanTopologyCollection.iterator* IdentityBzqIterator(NativePlanTopologyCollection.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Behaves exactly like IdentityBzqIterator.
    /// </summary>
    internal static unsafe NativePlanTopologyCollection.iterator* IdentityBzqIteratorAlt(NativePlanTopologyCollection.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeCircuitSetBase.iterator* IdentityCawIterator(NativeCircuitSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Behaves exactly like IdentityCawIterator.
    /// </summary>
    internal static unsafe NativeCircuitSetBase.iterator* IdentityCawIteratorAlt(NativeCircuitSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through: the string pointer is returned unchanged, so no copy of the string is made and
    /// null stays null.
    /// </summary>
    internal static unsafe AString* IdentityAString(AString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe GUIDvalue* IdentityGuidValue(GUIDvalue* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A default-constructed tag is enough, because only its type is used. The non-scalar tag
    /// steers the call to the five-argument copy overload for element pointers.
    /// </summary>
    internal static unsafe RbsSystemEdge** CopyRbsSystemEdges(global::Autodesk.Revit.DB.NativeCcwPointer _First, global::Autodesk.Revit.DB.NativeCcwPointer _Last, RbsSystemEdge** _Dest, NativeDkuAllocator* _Al)
    {
        _Nonscalar_ptr_iterator_tag category = default(_Nonscalar_ptr_iterator_tag);
        return CopyRbsSystemEdges(_First, _Last, _Dest, _Al, category);
    }

    /// <summary>
    /// Tag-dispatched forwarder to the three-argument UV conversion. Dropping the tag keeps it from
    /// recursing.
    /// </summary>
    internal static unsafe void ConvertUvToNative(Autodesk.Revit.DB.UV managedObj, UV* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_uv tag)
    {
        ConvertUvToNative(managedObj, nativeObj, convParam, default);
    }

    /// <summary>
    /// Takes the first four bytes of the native id as the integer value. For example, a native id
    /// holding 42 becomes ElementId(42).
    /// </summary>
    internal static unsafe void ConvertElementIdFromNative(ElementId* nativeObj, ref Autodesk.Revit.DB.ElementId managedObj, _api_type_tag_elementid tag)
    {
        int value = *(int*)nativeObj;
        managedObj = new Autodesk.Revit.DB.ElementId(value);
    }

    internal static unsafe NativeFamilyTypeSetBase.iterator* IdentityCbuIterator(NativeFamilyTypeSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Behaves exactly like IdentityCbuIterator.
    /// </summary>
    internal static unsafe NativeFamilyTypeSetBase.iterator* IdentityCbuIteratorAlt(NativeFamilyTypeSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativePaperSizeSet.iterator* IdentityCcgIterator(NativePaperSizeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativePaperSizeSet.iterator* IdentityCcgIteratorAlt(NativePaperSizeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativePaperSourceSet.iterator* IdentityCckIterator(NativePaperSourceSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativePaperSourceSet.iterator* IdentityCckIteratorAlt(NativePaperSourceSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerAjf.iterator* IdentityAjfIterator(ContainerAjf.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerAjf.iterator* IdentityAjfIteratorAlt(ContainerAjf.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerArb.iterator* IdentityArbIterator(ContainerArb.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerArb.iterator* IdentityArbIteratorAlt(ContainerArb.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerCcx.iterator* IdentityCcxIterator(ContainerCcx.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerCcz.iterator* IdentityCczIterator(ContainerCcz.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerCdc.iterator* IdentityCdcIterator(ContainerCdc.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerCdh.iterator* IdentityCdhIterator(ContainerCdh.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerCdj.iterator* IdentityCdjIterator(ContainerCdj.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerCdl.iterator* IdentityCdlIterator(ContainerCdl.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through for a pointer to a pointer. Neither level is dereferenced, so null and dangling
    /// values come back unchanged.
    /// </summary>
    internal static unsafe DzContainer** IdentityDzPointer(DzContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerAex.iterator* IdentityAexIterator(ContainerAex.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerApl.iterator* IdentityAplIterator(ContainerApl.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Behaves exactly like IdentityCcxIterator.
    /// </summary>
    internal static unsafe ContainerCcx.iterator* IdentityCcxIteratorAlt(ContainerCcx.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Hands back the caller's category pointer unchanged and never reads position. Only the
    /// iterator type of the second parameter matters, since it selects this overload among the
    /// CategoryOf helpers.
    /// </summary>
    internal static unsafe bidirectional_iterator_tag* CategoryOfCcxIterator(bidirectional_iterator_tag* category, ContainerCcx.iterator* position)
    {
        return category;
    }

    internal static unsafe ContainerCcz.iterator* IdentityCczIteratorAlt(ContainerCcz.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns category unchanged; position is never read.
    /// </summary>
    internal static unsafe bidirectional_iterator_tag* CategoryOfCczIterator(bidirectional_iterator_tag* category, ContainerCcz.iterator* position)
    {
        return category;
    }

    internal static unsafe ContainerCdc.iterator* IdentityCdcIteratorAlt(ContainerCdc.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns category unchanged; position is never read.
    /// </summary>
    internal static unsafe bidirectional_iterator_tag* CategoryOfCdcIterator(bidirectional_iterator_tag* category, ContainerCdc.iterator* position)
    {
        return category;
    }

    /// <summary>
    /// The result depends only on the parameter types. first and last are never read, and the
    /// returned tag is always the default value.
    /// </summary>
    internal static unsafe _Scalar_ptr_iterator_tag ScalarPointerIteratorTag(RbsSystemEdge** first, RbsSystemEdge** last)
    {
        return default(_Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Destroying a range of raw pointers needs no per-element work, so this body is empty. The
    /// RbsSystemEdge objects the pointers refer to are not released here.
    /// </summary>
    internal static unsafe void ReleaseRbsSystemEdges(RbsSystemEdge** _First, RbsSystemEdge** _Last, NativeDkuAllocator* _Al, _Scalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe ContainerCec.iterator* IdentityCecIterator(ContainerCec.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns category unchanged; position is never read.
    /// </summary>
    internal static unsafe bidirectional_iterator_tag* CategoryOfCecIterator(bidirectional_iterator_tag* category, ContainerCec.iterator* position)
    {
        return category;
    }

    internal static unsafe ContainerCdh.iterator* IdentityCdhIteratorAlt(ContainerCdh.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns category unchanged; position is never read.
    /// </summary>
    internal static unsafe bidirectional_iterator_tag* CategoryOfCdhIterator(bidirectional_iterator_tag* category, ContainerCdh.iterator* position)
    {
        return category;
    }

    internal static unsafe ContainerCdj.iterator* IdentityCdjIteratorAlt(ContainerCdj.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns category unchanged; position is never read.
    /// </summary>
    internal static unsafe bidirectional_iterator_tag* CategoryOfCdjIterator(bidirectional_iterator_tag* category, ContainerCdj.iterator* position)
    {
        return category;
    }

    internal static unsafe ContainerCdl.iterator* IdentityCdlIteratorAlt(ContainerCdl.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns category unchanged; position is never read.
    /// </summary>
    internal static unsafe bidirectional_iterator_tag* CategoryOfCdlIterator(bidirectional_iterator_tag* category, ContainerCdl.iterator* position)
    {
        return category;
    }

    internal static unsafe ContainerAex** IdentityAexPointer(ContainerAex** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerAex.iterator* IdentityAexIteratorAlt(ContainerAex.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerApl** IdentityAplPointer(ContainerApl** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ContainerApl.iterator* IdentityAplIteratorAlt(ContainerApl.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CegContainer** IdentityCegPointer(CegContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CeiContainer** IdentityCeiPointer(CeiContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe EbContainer** IdentityEbPointer(EbContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CekContainer** IdentityCekPointer(CekContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe EhContainer** IdentityEhPointer(EhContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe OsContainer** IdentityOsPointer(OsContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CepContainer** IdentityCepPointer(CepContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CexContainer** IdentityCexPointer(CexContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CfnContainer** IdentityCfnPointer(CfnContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CfpContainer** IdentityCfpPointer(CfpContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CfrContainer** IdentityCfrPointer(CfrContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CftContainer** IdentityCftPointer(CftContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CfvContainer** IdentityCfvPointer(CfvContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CfxContainer** IdentityCfxPointer(CfxContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CfzContainer** IdentityCfzPointer(CfzContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgbContainer** IdentityCgbPointer(CgbContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgdContainer** IdentityCgdPointer(CgdContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgfContainer** IdentityCgfPointer(CgfContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CghContainer** IdentityCghPointer(CghContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgjContainer** IdentityCgjPointer(CgjContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CglContainer** IdentityCglPointer(CglContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgnContainer** IdentityCgnPointer(CgnContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgpContainer** IdentityCgpPointer(CgpContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgrContainer** IdentityCgrPointer(CgrContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgtContainer** IdentityCgtPointer(CgtContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgvContainer** IdentityCgvPointer(CgvContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgxContainer** IdentityCgxPointer(CgxContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CgzContainer** IdentityCgzPointer(CgzContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChbContainer** IdentityChbPointer(ChbContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChdContainer** IdentityChdPointer(ChdContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChfContainer** IdentityChfPointer(ChfContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChhContainer** IdentityChhPointer(ChhContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChjContainer** IdentityChjPointer(ChjContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChlContainer** IdentityChlPointer(ChlContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChnContainer** IdentityChnPointer(ChnContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChpContainer** IdentityChpPointer(ChpContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChrContainer** IdentityChrPointer(ChrContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChtContainer** IdentityChtPointer(ChtContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChvContainer** IdentityChvPointer(ChvContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChxContainer** IdentityChxPointer(ChxContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ChzContainer** IdentityChzPointer(ChzContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CibContainer** IdentityCibPointer(CibContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CidContainer** IdentityCidPointer(CidContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CifContainer** IdentityCifPointer(CifContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CihContainer** IdentityCihPointer(CihContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CijContainer** IdentityCijPointer(CijContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CilContainer** IdentityCilPointer(CilContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CinContainer** IdentityCinPointer(CinContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CipContainer** IdentityCipPointer(CipContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CirContainer** IdentityCirPointer(CirContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CitContainer** IdentityCitPointer(CitContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CivContainer** IdentityCivPointer(CivContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CixContainer** IdentityCixPointer(CixContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CizContainer** IdentityCizPointer(CizContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjbContainer** IdentityCjbPointer(CjbContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjdContainer** IdentityCjdPointer(CjdContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjfContainer** IdentityCjfPointer(CjfContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjhContainer** IdentityCjhPointer(CjhContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjjContainer** IdentityCjjPointer(CjjContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjlContainer** IdentityCjlPointer(CjlContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjnContainer** IdentityCjnPointer(CjnContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjpContainer** IdentityCjpPointer(CjpContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjrContainer** IdentityCjrPointer(CjrContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjtContainer** IdentityCjtPointer(CjtContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjvContainer** IdentityCjvPointer(CjvContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjxContainer** IdentityCjxPointer(CjxContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CjzContainer** IdentityCjzPointer(CjzContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CkbContainer** IdentityCkbPointer(CkbContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CkdContainer** IdentityCkdPointer(CkdContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CkfContainer** IdentityCkfPointer(CkfContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CkhContainer** IdentityCkhPointer(CkhContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CkjContainer** IdentityCkjPointer(CkjContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CklContainer** IdentityCklPointer(CklContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CknContainer** IdentityCknPointer(CknContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CkpContainer** IdentityCkpPointer(CkpContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CkrContainer** IdentityCkrPointer(CkrContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CktContainer** IdentityCktPointer(CktContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CkvContainer** IdentityCkvPointer(CkvContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CkxContainer** IdentityCkxPointer(CkxContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CkzContainer** IdentityCkzPointer(CkzContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ClbContainer** IdentityClbPointer(ClbContainer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CldContainer** IdentityCldPointer(CldContainer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through: returns the pointer unchanged without reading the pointed-to object.
    /// </summary>
    internal static unsafe NativeAyi* IdentityAyiPointer(NativeAyi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeCvg* IdentityCvgPointer(NativeCvg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeCvx* IdentityCvxPointer(NativeCvx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeDcl* IdentityDclPointer(NativeDcl* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeDcy* IdentityDcyPointer(NativeDcy* _Arg)
    {
        return _Arg;
    }
}

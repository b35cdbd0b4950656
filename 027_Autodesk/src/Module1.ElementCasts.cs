#nullable disable
using System;
using System.Runtime.InteropServices;
using Native.Layouts;
using AppInfoType = global::Autodesk.Revit.DB.AppInfoType;
using Err = global::Autodesk.Revit.DB.Err;

internal partial class Module1
{
  /// <summary>
  /// Only the first 64-bit word of each handle is compared. Two handles holding the same stored
  /// pointer count as equal whatever else they contain.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HandleANotEqual(NativeHandleA* left, NativeHandleA* right) => *(long*) left != *(long*) right;

  /// <summary>
  /// Looks up the AppInfo stored under type and returns it only if its runtime class matches. The
  /// result is null if nothing is stored or the class differs. When pAppInfo is non-null it always
  /// receives the same value as the return, including null.
  /// </summary>
  internal static unsafe PrintSettingsTracking* GetPrintSettingsTracking(ADocument* pDoc, AppInfoType type, PrintSettingsTracking** pAppInfo)
  {
    PrintSettingsTracking* printSettingsTracking = null;
    AObject* pAObject = (AObject*) ewbm(pDoc, type);
    if (pAObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evze();
      if (evhv(pAObject, runtimeClassPointer))
        printSettingsTracking = (PrintSettingsTracking*) pAObject;
    }
    // This is written on failure too, so the caller's slot ends up either the match or null, never
    // stale.
    if (pAppInfo != null)
      *(long*) pAppInfo = (long) printSettingsTracking;
    return printSettingsTracking;
  }

  /// <summary>
  /// Unlike the AObject tests, era has no null check here and is handed straight to ewbl. typeTag
  /// is never read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsWallType(ElemRecAccess* era, WallType* typeTag)
  {
    ARuntimeClass* runtimeClassPointer = ewag();
    return ewbl(era, runtimeClassPointer);
  }

  /// <summary>
  /// This follows the same lookup, class check and out-slot rule as GetPrintSettingsTracking. Only
  /// the runtime class checked differs.
  /// </summary>
  internal static unsafe AllProjectPhasesInfo* GetAllProjectPhasesInfo(ADocument* pDoc, AppInfoType type, AllProjectPhasesInfo** pAppInfo)
  {
    AllProjectPhasesInfo* allProjectPhasesInfo = null;
    AObject* pAObject = (AObject*) ewbm(pDoc, type);
    if (pAObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzd();
      if (evhv(pAObject, runtimeClassPointer))
        allProjectPhasesInfo = (AllProjectPhasesInfo*) pAObject;
    }
    if (pAppInfo != null)
      *(long*) pAppInfo = (long) allProjectPhasesInfo;
    return allProjectPhasesInfo;
  }
#if REPEAT_DECLARATION

  /// <summary>
  /// Returns pObject retyped when its runtime class matches, else null. A null input gives null
  /// without touching the runtime class. typeTag is never read and only selects the overload, so
  /// null may be passed.
  /// </summary>
  internal static unsafe AllProjectPhases* CastToAllProjectPhases(AObject* pObject, AllProjectPhases* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = ewaf();
      if (evhv(pObject, runtimeClassPointer))
        return (AllProjectPhases*) pObject;
    }
    return null;
  }
#endif

  internal static unsafe LoadNatureElem* CastToLoadNatureElem(AObject* pObject, LoadNatureElem* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = ewae();
      if (evhv(pObject, runtimeClassPointer))
        return (LoadNatureElem*) pObject;
    }
    return null;
  }

  /// <summary>
  /// This uses the same runtime class as CastToLoadNatureElem, so it returns true exactly when that
  /// cast would return non-null.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLoadNatureElem(AObject* pObject, LoadNatureElem* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = ewae();
      if (evhv(pObject, runtimeClassPointer))
        return true;
    }
    return false;
  }

  /// <summary>
  /// ewbj returns the base Element pointer, and it is retyped as the type that was passed in.
  /// forcedId is forwarded unchanged.
  /// </summary>
  internal static unsafe LoadCaseElem* AddLoadCaseElem(ADocument* e, LoadCaseElem* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (LoadCaseElem*) ewbj(e, (Element*) pElement, forcedId);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLoadCaseElem(AObject* pObject, LoadCaseElem* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzc();
      if (evhv(pObject, runtimeClassPointer))
        return true;
    }
    return false;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLoadCombinationElem(AObject* pObject, LoadCombinationElem* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzb();
      if (evhv(pObject, runtimeClassPointer))
        return true;
    }
    return false;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLoadUsageElem(AObject* pObject, LoadUsageElem* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evza();
      if (evhv(pObject, runtimeClassPointer))
        return true;
    }
    return false;
  }

  /// <summary>
  /// This follows the same pattern as AddLoadCaseElem. The retype back to LoadCombinationElem
  /// depends on ewbj returning the element it was given.
  /// </summary>
  internal static unsafe LoadCombinationElem* AddLoadCombinationElem(ADocument* e, LoadCombinationElem* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (LoadCombinationElem*) ewbj(e, (Element*) pElement, forcedId);

  /// <summary>
  /// The handle's first 8 bytes hold the ParameterValue pointer. It is unwrapped here and passed on
  /// together with the element and parameter id.
  /// </summary>
  internal static unsafe Err PassParameterValue(Element* e, global::Autodesk.Revit.DB.ElementId parameterId, ParameterValueHandle* oValue)
  {
    ParameterValue* parameterValue = (ParameterValue*) *(long*) oValue;
    return ewxx(e, parameterId, parameterValue);
  }

  internal static unsafe VarSketch* CastToVarSketch(AObject* pObject, VarSketch* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = ewad();
      if (evhv(pObject, runtimeClassPointer))
        return (VarSketch*) pObject;
    }
    return null;
  }

  internal static unsafe GraphicArc* CastToGraphicArc(AObject* pObject, GraphicArc* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = ewac();
      if (evhv(pObject, runtimeClassPointer))
        return (GraphicArc*) pObject;
    }
    return null;
  }

  /// <summary>
  /// This runs the same check as CastToGraphicArc, so both return the same pointer for the same
  /// input. Only the method name marks it for read-only use.
  /// </summary>
  internal static unsafe GraphicArc* CastToConstGraphicArc(AObject* pObject, GraphicArc* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = ewac();
      if (evhv(pObject, runtimeClassPointer))
        return (GraphicArc*) pObject;
    }
    return null;
  }

  internal static unsafe Grid* AddGrid(ADocument* e, Grid* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (Grid*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe RoomElem* AddRoomElem(ADocument* e, RoomElem* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (RoomElem*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe RoomTag* AddRoomTag(ADocument* e, RoomTag* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (RoomTag*) ewbj(e, (Element*) pElement, forcedId);

  /// <summary>
  /// Thin forwarder; managedObj is passed on by value even though it arrives by ref.
  /// </summary>
  internal static unsafe void MarshalLinkElementIdToNative(ref Autodesk.Revit.DB.LinkElementId managedObj, HostOrLinkElementId* nativeObj, ManagedToNativeParameter convParam) => cszn(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalElementIdToNative(ref Autodesk.Revit.DB.ElementId managedObj, ElementId* nativeObj, ManagedToNativeParameter convParam) => csza(managedObj, nativeObj, convParam);

  internal static unsafe FamilyInstance* CastToFamilyInstance(AObject* pObject, FamilyInstance* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = ewab();
      if (evhv(pObject, runtimeClassPointer))
        return (FamilyInstance*) pObject;
    }
    return null;
  }

  internal static unsafe IndependentTag* CastToIndependentTag(AObject* pObject, IndependentTag* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = ewaa();
      if (evhv(pObject, runtimeClassPointer))
        return (IndependentTag*) pObject;
    }
    return null;
  }

  internal static unsafe ElementType* CastToElementType(AObject* pObject, ElementType* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzz();
      if (evhv(pObject, runtimeClassPointer))
        return (ElementType*) pObject;
    }
    return null;
  }

  internal static unsafe DBView* CastToDBView(AObject* pObject, DBView* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzy();
      if (evhv(pObject, runtimeClassPointer))
        return (DBView*) pObject;
    }
    return null;
  }

  internal static unsafe DBView3d* CastToDBView3d(AObject* pObject, DBView3d* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzx();
      if (evhv(pObject, runtimeClassPointer))
        return (DBView3d*) pObject;
    }
    return null;
  }

  internal static unsafe IndependentTag* AddIndependentTag(ADocument* e, IndependentTag* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (IndependentTag*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe CurveElem* AddCurveElem(ADocument* e, CurveElem* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (CurveElem*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe ContFooting* AddContFooting(ADocument* e, ContFooting* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (ContFooting*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe DBViewPlan* CastToDBViewPlan(AObject* pObject, DBViewPlan* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzw();
      if (evhv(pObject, runtimeClassPointer))
        return (DBViewPlan*) pObject;
    }
    return null;
  }
#if REPEAT_DECLARATION

  internal static unsafe Level* CastToLevel(AObject* pObject, Level* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzv();
      if (evhv(pObject, runtimeClassPointer))
        return (Level*) pObject;
    }
    return null;
  }
#endif

  internal static unsafe RoofAttributes* CastToRoofAttributes(AObject* pObject, RoofAttributes* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzu();
      if (evhv(pObject, runtimeClassPointer))
        return (RoofAttributes*) pObject;
    }
    return null;
  }

  internal static unsafe ProfileRoof* AddProfileRoof(ADocument* e, ProfileRoof* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (ProfileRoof*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe DatumPlane* CastToDatumPlane(AObject* pObject, DatumPlane* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzt();
      if (evhv(pObject, runtimeClassPointer))
        return (DatumPlane*) pObject;
    }
    return null;
  }

  internal static unsafe SketchPlane* AddSketchPlane(ADocument* e, SketchPlane* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (SketchPlane*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe Roof* AddRoof(ADocument* e, Roof* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (Roof*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe RbsSystem* CastToRbsSystem(AObject* pObject, RbsSystem* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzs();
      if (evhv(pObject, runtimeClassPointer))
        return (RbsSystem*) pObject;
    }
    return null;
  }

  internal static unsafe ZoneElement* AddZoneElement(ADocument* e, ZoneElement* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (ZoneElement*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe RbsWireCurve* AddRbsWireCurve(ADocument* e, RbsWireCurve* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (RbsWireCurve*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe CurtaSystem* CastToCurtaSystem(AObject* pObject, CurtaSystem* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzr();
      if (evhv(pObject, runtimeClassPointer))
        return (CurtaSystem*) pObject;
    }
    return null;
  }

  internal static unsafe SweepHost* AddSweepHost(ADocument* e, SweepHost* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (SweepHost*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe RbsCurve* AddRbsCurve(ADocument* e, RbsCurve* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (RbsCurve*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe RbsFlexCurve* AddRbsFlexCurve(ADocument* e, RbsFlexCurve* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (RbsFlexCurve*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe ShaftOpening* CastToShaftOpening(AObject* pObject, ShaftOpening* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzq();
      if (evhv(pObject, runtimeClassPointer))
        return (ShaftOpening*) pObject;
    }
    return null;
  }

  internal static unsafe Opening* AddOpening(ADocument* e, Opening* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (Opening*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe OpeningBase* AddOpeningBase(ADocument* e, OpeningBase* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (OpeningBase*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe Floor* CastToFloor(AObject* pObject, Floor* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzp();
      if (evhv(pObject, runtimeClassPointer))
        return (Floor*) pObject;
    }
    return null;
  }

  internal static unsafe Ceiling* CastToCeiling(AObject* pObject, Ceiling* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzo();
      if (evhv(pObject, runtimeClassPointer))
        return (Ceiling*) pObject;
    }
    return null;
  }

  internal static unsafe Roof* CastToRoof(AObject* pObject, Roof* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzn();
      if (evhv(pObject, runtimeClassPointer))
        return (Roof*) pObject;
    }
    return null;
  }

  /// <summary>
  /// This getter looks up through ewbh, while the other ADocument tracking getters use ewbm.
  /// Otherwise the null and out-slot rules are the same.
  /// </summary>
  internal static unsafe ParamBindingTracking* GetParamBindingTracking(ADocument* pDoc, AppInfoType type, ParamBindingTracking** pAppInfo)
  {
    ParamBindingTracking* paramBindingTracking = null;
    AObject* pAObject = (AObject*) ewbh(pDoc, type);
    if (pAObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evhn();
      if (evhv(pAObject, runtimeClassPointer))
        paramBindingTracking = (ParamBindingTracking*) pAObject;
    }
    if (pAppInfo != null)
      *(long*) pAppInfo = (long) paramBindingTracking;
    return paramBindingTracking;
  }

  /// <summary>
  /// The enum is copied as its raw 32-bit number, so the managed and native members must keep the
  /// same numeric values. A value with no native counterpart passes through unchanged.
  /// </summary>
  internal static unsafe void ConvertDuctShapeToNative(ref Autodesk.Revit.DB.Mechanical.DuctShape managedObj, DuctShape.Enum* nativeObj, ManagedToNativeParameter convParam) => *(int*) nativeObj = (int) managedObj;

  /// <summary>
  /// A null native pointer maps to a null managed object. Otherwise a new wrapper is built around
  /// the same native pointer.
  /// </summary>
  internal static unsafe void ConvertDuctSizesFromNative(RbsDuctSizes* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctSizes managedObj)
  {
    if (nativeObj == null)
      managedObj = null;
    else
      managedObj = new Autodesk.Revit.DB.Mechanical.DuctSizes(nativeObj, false);
  }

  /// <summary>
  /// Ownership of the entity pointer moves from p to e. It is read first, then p's slot is zeroed,
  /// then e receives it, so exactly one of the two holds the pointer afterwards. Swapping the first
  /// two steps would store null in e.
  /// </summary>
  internal static unsafe DebugHandle* MoveEntityHandle(DebugHandle* e, OpaqueRecord071* p)
  {
    ESEntity* ptr = (ESEntity*) *(long*) p;
    *(long*) p = 0L;
    *(long*) e = (long) ptr;
    return e;
  }

  /// <summary>
  /// Thin forwarder that keeps the ref, so cthw may replace managedObj.
  /// </summary>
  internal static unsafe void ConvertEntityFromNative(ESEntity* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.Entity managedObj) => cthw(nativeObj, ref managedObj);

  /// <summary>
  /// The native side is a pointer to a pointer, so the converter may set where *nativeObj points.
  /// managedObj is passed on without being reassigned here.
  /// </summary>
  internal static unsafe void MarshalFieldToNative(ref Autodesk.Revit.DB.ExtensibleStorage.Field managedObj, ESField** nativeObj, ManagedToNativeParameter convParam) => ConvertFieldToNative(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalStringToNative(ref string managedObj, AString* nativeObj, ManagedToNativeParameter convParam) => csyw(managedObj, nativeObj, convParam);

  /// <summary>
  /// Any non-zero stored byte reads as true, not only 1.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool GetBoolField(ESEntity* e, ESField* pField, DisplayUnitType.Enum displayUnits)
  {
    ARuntimeClass* runtimeClassPointer = ewxb(ADataType.Bool);
    // The data type given to ewxb must match the width read from ewbg's pointer. Bool and Char
    // read one byte, Short two, Int four. A mismatch would read the wrong number of bytes.
    return *(byte*) ewbg(e, pField, runtimeClassPointer, ESContainerType.Enum.Simple) != (byte) 0;
  }

  internal static unsafe sbyte GetSByteField(ESEntity* e, ESField* pField, DisplayUnitType.Enum displayUnits)
  {
    ARuntimeClass* runtimeClassPointer = ewxb(ADataType.Char);
    return *(sbyte*) ewbg(e, pField, runtimeClassPointer, ESContainerType.Enum.Simple);
  }

  /// <summary>
  /// The byte is reinterpreted, not range-checked. In the default unchecked context an sbyte of -1
  /// becomes 255 and -128 becomes 128.
  /// </summary>
  internal static unsafe void ConvertByteFromNative(sbyte* nativeObj, ref byte managedObj) => managedObj = (byte) *nativeObj;

  internal static unsafe short GetShortField(ESEntity* e, ESField* pField, DisplayUnitType.Enum displayUnits)
  {
    ARuntimeClass* runtimeClassPointer = ewxb(ADataType.Short);
    return *(short*) ewbg(e, pField, runtimeClassPointer, ESContainerType.Enum.Simple);
  }

  internal static unsafe void ConvertShortFromNative(short* nativeObj, ref short managedObj) => managedObj = *nativeObj;

  internal static unsafe int GetIntField(ESEntity* e, ESField* pField, DisplayUnitType.Enum displayUnits)
  {
    ARuntimeClass* runtimeClassPointer = ewxb(ADataType.Int);
    return *(int*) ewbg(e, pField, runtimeClassPointer, ESContainerType.Enum.Simple);
  }

  internal static unsafe void ConvertIntFromNative(int* nativeObj, ref int managedObj) => managedObj = *nativeObj;

  internal static unsafe void ConvertFloatFromNative(float* nativeObj, ref float managedObj) => managedObj = *nativeObj;

  internal static unsafe void ConvertDoubleFromNative(double* nativeObj, ref double managedObj) => managedObj = *nativeObj;

  /// <summary>
  /// The caller supplies h as storage. It is handed to evnw along with the stored GUID pointer and
  /// returned as is, so h must point to a writable GUIDvalue.
  /// </summary>
  internal static unsafe GUIDvalue* GetGuidField(ESEntity* e, GUIDvalue* h, ESField* pField, DisplayUnitType.Enum displayUnits)
  {
    ARuntimeClass* runtimeClassPointer = ewba();
    GUIDvalue* guidValuePtr = (GUIDvalue*) ewbg(e, pField, runtimeClassPointer, ESContainerType.Enum.Simple);
    evnw(h, guidValuePtr);
    return h;
  }

  /// <summary>
  /// Thin forwarder that keeps the ref, so cthz writes the managed Guid directly.
  /// </summary>
  internal static unsafe void MarshalGuidFromNative(GUIDvalue* nativeObj, ref System.Guid managedObj) => cthz(nativeObj, ref managedObj);

  internal static unsafe void ConvertBoolToNative(ref bool managedObj, bool* nativeObj, ManagedToNativeParameter convParam) => *nativeObj = managedObj;

  /// <summary>
  /// Exactly one byte is copied from the managed bool, which is one byte in memory, so the stored
  /// value is its raw 0 or 1.
  /// </summary>
  internal static unsafe void SetBoolField(ESEntity* e, ESField* pField, bool* value, DisplayUnitType.Enum displayUnits)
  {
    ARuntimeClass* runtimeClassPointer = ewxb(ADataType.Bool);
    *(byte*) ewbf(e, pField, runtimeClassPointer, ESContainerType.Enum.Simple) = *(byte*) value;
  }

  /// <summary>
  /// This is the reverse reinterpretation, so a byte of 200 is stored as -56 and 255 as -1. A round
  /// trip through ConvertByteFromNative gives back the original byte.
  /// </summary>
  internal static unsafe void ConvertByteToNative(ref byte managedObj, sbyte* nativeObj, ManagedToNativeParameter convParam) => *nativeObj = (sbyte) managedObj;

  /// <summary>
  /// The type is Char, paired with an sbyte write. It must stay in step with GetSByteField so reads
  /// see what was written.
  /// </summary>
  internal static unsafe void SetSByteField(ESEntity* e, ESField* pField, sbyte* value, DisplayUnitType.Enum displayUnits)
  {
    ARuntimeClass* runtimeClassPointer = ewxb(ADataType.Char);
    *(sbyte*) ewbf(e, pField, runtimeClassPointer, ESContainerType.Enum.Simple) = *value;
  }

  internal static unsafe void ConvertShortToNative(ref short managedObj, short* nativeObj, ManagedToNativeParameter convParam) => *nativeObj = managedObj;

  internal static unsafe void SetShortField(ESEntity* e, ESField* pField, short* value, DisplayUnitType.Enum displayUnits)
  {
    ARuntimeClass* runtimeClassPointer = ewxb(ADataType.Short);
    *(short*) ewbf(e, pField, runtimeClassPointer, ESContainerType.Enum.Simple) = *value;
  }

  internal static unsafe void ConvertIntToNative(ref int managedObj, int* nativeObj, ManagedToNativeParameter convParam) => *nativeObj = managedObj;

  internal static unsafe void SetIntField(ESEntity* e, ESField* pField, int* value, DisplayUnitType.Enum displayUnits)
  {
    ARuntimeClass* runtimeClassPointer = ewxb(ADataType.Int);
    *(int*) ewbf(e, pField, runtimeClassPointer, ESContainerType.Enum.Simple) = *value;
  }

  internal static unsafe void ConvertFloatToNative(ref float managedObj, float* nativeObj, ManagedToNativeParameter convParam) => *nativeObj = managedObj;

  internal static unsafe void ConvertDoubleToNative(ref double managedObj, double* nativeObj, ManagedToNativeParameter convParam) => *nativeObj = managedObj;

  /// <summary>
  /// Thin forwarder; the Guid stays by ref into ctia.
  /// </summary>
  internal static unsafe void MarshalGuidToNative(ref System.Guid managedObj, GUIDvalue* nativeObj, ManagedToNativeParameter convParam) => ctia(ref managedObj, nativeObj, convParam);

  /// <summary>
  /// All the export key and info marshalers below share one shape. The managed object goes by value
  /// to its converter, which fills the native pointer slot.
  /// </summary>
  internal static unsafe void MarshalExportFontKeyToNative(ref Autodesk.Revit.DB.ExportFontKey managedObj, ExportFontKey** nativeObj, ManagedToNativeParameter convParam) => ConvertExportFontKeyToNative(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalExportFontInfoToNative(ref Autodesk.Revit.DB.ExportFontInfo managedObj, ExportFontInfo** nativeObj, ManagedToNativeParameter convParam) => ExportFontInfoToNative(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalExportLayerKeyToNative(ref Autodesk.Revit.DB.ExportLayerKey managedObj, ExportLayerKey** nativeObj, ManagedToNativeParameter convParam) => ExportLayerKeyToNative(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalExportLayerInfoToNative(ref Autodesk.Revit.DB.ExportLayerInfo managedObj, ExportLayerInfo** nativeObj, ManagedToNativeParameter convParam) => ExportLayerInfoToNative(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalExportLinetypeKeyToNative(ref Autodesk.Revit.DB.ExportLinetypeKey managedObj, ExportLinetypeKey** nativeObj, ManagedToNativeParameter convParam) => ExportLinetypeKeyToNative(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalExportLinetypeInfoToNative(ref Autodesk.Revit.DB.ExportLinetypeInfo managedObj, ExportLinetypeInfo** nativeObj, ManagedToNativeParameter convParam) => ExportLinetypeInfoToNative(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalExportLineweightKeyToNative(ref Autodesk.Revit.DB.ExportLineweightKey managedObj, ExportLineweightKey** nativeObj, ManagedToNativeParameter convParam) => ExportLineweightKeyToNative(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalExportLineweightInfoToNative(ref Autodesk.Revit.DB.ExportLineweightInfo managedObj, ExportLineweightInfo** nativeObj, ManagedToNativeParameter convParam) => ExportLineweightInfoToNative(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalExportPatternKeyToNative(ref Autodesk.Revit.DB.ExportPatternKey managedObj, ExportPatternKey** nativeObj, ManagedToNativeParameter convParam) => ExportPatternKeyToNative(managedObj, nativeObj, convParam);

  internal static unsafe void MarshalExportPatternInfoToNative(ref Autodesk.Revit.DB.ExportPatternInfo managedObj, ExportPatternInfo** nativeObj, ManagedToNativeParameter convParam) => ExportPatternInfoToNative(managedObj, nativeObj, convParam);

  /// <summary>
  /// Unlike the ADocument lookups, this one starts from the first 64-bit word of cda. A zero word
  /// returns null without calling evnt.
  /// </summary>
  internal static unsafe SymbolIdMgr* GetSymbolIdMgr(ControlledConstDocAccess* cda, AppInfoType type, SymbolIdMgr** pAppInfo)
  {
    SymbolIdMgr* symbolIdMgr = null;
    // The first 8 bytes of cda are taken as the lookup index. Zero means there is nothing to look
    // in.
    ulong index = (ulong) *(long*) cda;
    if (index != 0UL)
    {
      AppInfo* appInfo = evnt(index, type);
      if (appInfo != null)
      {
        ARuntimeClass* runtimeClassPointer = evyz();
        if (evhv((AObject*) appInfo, runtimeClassPointer))
          symbolIdMgr = (SymbolIdMgr*) appInfo;
      }
    }
    // The out slot is written even when no manager was found, so a caller never sees an old
    // pointer there. A null pAppInfo just skips the write.
    if (pAppInfo != null)
      *(long*) pAppInfo = (long) symbolIdMgr;
    return symbolIdMgr;
  }

  internal static unsafe HostObj* CastToHostObj(AObject* pObject, HostObj* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzm();
      if (evhv(pObject, runtimeClassPointer))
        return (HostObj*) pObject;
    }
    return null;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsParamDefCombo(AObject* pObject, ParamDefCombo* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evyy();
      if (evhv(pObject, runtimeClassPointer))
        return true;
    }
    return false;
  }

  internal static unsafe ParamElem* CastToParamElem(AObject* pObject, ParamElem* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzl();
      if (evhv(pObject, runtimeClassPointer))
        return (ParamElem*) pObject;
    }
    return null;
  }

  /// <summary>
  /// This shares evzk with CastToParamElemExternal, so the test and the cast always agree.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsParamElemExternal(AObject* pObject, ParamElemExternal* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzk();
      if (evhv(pObject, runtimeClassPointer))
        return true;
    }
    return false;
  }

  internal static unsafe ParamElemExternal* CastToParamElemExternal(AObject* pObject, ParamElemExternal* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzk();
      if (evhv(pObject, runtimeClassPointer))
        return (ParamElemExternal*) pObject;
    }
    return null;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsParamElemFamily(AObject* pObject, ParamElemFamily* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evyx();
      if (evhv(pObject, runtimeClassPointer))
        return true;
    }
    return false;
  }

  internal static unsafe ParamDefFamType* CastToParamDefFamType(AObject* pObject, ParamDefFamType* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzj();
      if (evhv(pObject, runtimeClassPointer))
        return (ParamDefFamType*) pObject;
    }
    return null;
  }

  /// <summary>
  /// This is the same raw 32-bit copy as the duct shape, so the managed and native ParametersOrder
  /// numbers must stay aligned.
  /// </summary>
  internal static unsafe void ConvertParametersOrderToNative(ref Autodesk.Revit.DB.ParametersOrder managedObj, ParametersOrder.Enum* nativeObj, ManagedToNativeParameter convParam) => *(int*) nativeObj = (int) managedObj;

  internal static unsafe DBDrawing* CastToDBDrawing(AObject* pObject, DBDrawing* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evgi();
      if (evhv(pObject, runtimeClassPointer))
        return (DBDrawing*) pObject;
    }
    return null;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsGLine(AObject* pObject, GLine* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evyw();
      if (evhv(pObject, runtimeClassPointer))
        return true;
    }
    return false;
  }

  internal static unsafe FamilyInstance* AddFamilyInstance(ADocument* e, FamilyInstance* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (FamilyInstance*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe Dimension* AddDimension(ADocument* e, Dimension* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (Dimension*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe ElementGroup* CastToElementGroup(AObject* pObject, ElementGroup* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evzi();
      if (evhv(pObject, runtimeClassPointer))
        return (ElementGroup*) pObject;
    }
    return null;
  }

  internal static unsafe Level* AddLevel(ADocument* e, Level* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (Level*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe RefPlane* AddRefPlane(ADocument* e, RefPlane* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (RefPlane*) ewbj(e, (Element*) pElement, forcedId);

  internal static unsafe TextNote* AddTextNote(ADocument* e, TextNote* pElement, global::Autodesk.Revit.DB.ElementId forcedId) => (TextNote*) ewbj(e, (Element*) pElement, forcedId);

  /// <summary>
  /// The iterators are equal when their first 64-bit words match, so position is judged by that
  /// stored value alone.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool LeaderIteratorEquals(LeaderReverseIteratorNative* left, LeaderReverseIteratorNative* right) => *(long*) left == *(long*) right;

  /// <summary>
  /// This must stay the exact negation of LeaderIteratorEquals, comparing the same single word.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool LeaderIteratorNotEquals(LeaderReverseIteratorNative* left, LeaderReverseIteratorNative* right) => *(long*) left != *(long*) right;

  /// <summary>
  /// This follows the same lookup, class check and out-slot rule as GetPrintSettingsTracking, with
  /// its own runtime class.
  /// </summary>
  internal static unsafe ElementTracking* GetElementTracking(ADocument* pDoc, AppInfoType type, ElementTracking** pAppInfo)
  {
    ElementTracking* elementTracking = null;
    AObject* pAObject = (AObject*) ewbm(pDoc, type);
    if (pAObject != null)
    {
      ARuntimeClass* runtimeClassPointer = evyv();
      if (evhv(pAObject, runtimeClassPointer))
        elementTracking = (ElementTracking*) pAObject;
    }
    if (pAppInfo != null)
      *(long*) pAppInfo = (long) elementTracking;
    return elementTracking;
  }

  internal static unsafe RoomElem* CastToRoomElem(AObject* pObject, RoomElem* typeTag)
  {
    if (pObject != null)
    {
      ARuntimeClass* runtimeClassPointer = ewdn();
      if (evhv(pObject, runtimeClassPointer))
        return (RoomElem*) pObject;
    }
    return null;
  }

  /// <summary>
  /// As with the other handle comparisons, only the first 64-bit word decides.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HandleCEquals(NativeHandleC* left, NativeHandleC* right) => *(long*) left == *(long*) right;
}

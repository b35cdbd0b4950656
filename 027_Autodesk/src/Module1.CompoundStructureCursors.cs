internal partial class Module1
{
#if REPEAT_DECLARATION
  [System.Runtime.InteropServices.DllImport("RevitAPI", EntryPoint="?g_fnDlgt@Support@ValteVio@Autodesk@@0PAUFP_UpdateClipEntry@ClipTool@RevitUI@3@TClipToolInternal@ValteVioUI@3@PAVClipTool@53@PAVViewFrame@53@@ZEA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true), 
   System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), 
   System.Security.SuppressUnmanagedCodeSecurity]
  internal static unsafe extern void* evie(sbyte* p0);
#endif
  /// <summary>
  /// Copies the 8-byte pointer exactly as it is. Unlike CopyResolvedPointer, the value is not
  /// passed through evie.
  /// </summary>
  internal static unsafe Native.Std70.Block8Record09* CopyPointerValue (HwhHandle* e, Native.Std70.Block8Record09* h)
  {
    *(long*) h = *(long*) e;
    return h;
  }
  /// <summary>
  /// The stored pointer is passed to evie, and evie's result is stored in place of the original
  /// value.
  /// </summary>
  internal static unsafe Native.Std70.Block8Record09* CopyResolvedPointer (HwhHandle* e, Native.Std70.Block8Record09* h)
  {
    *(long*) h = (long) evie((sbyte*) *(long*) e);
    return h;
  }
  /// <summary>
  /// Takes the pointer stored in the slot and zeroes the slot, so the caller becomes the only
  /// holder. A second take from the same slot returns null. The Take*Handle methods below all
  /// follow this rule.
  /// </summary>
  internal static unsafe CompoundStructure* TakeCompoundStructureHandle (OpaqueRecord062* e)
  {
    CompoundStructure* cp;
    CompoundStructure* cp_1;
    // The slot is read as a raw 64-bit value, so this code assumes 8-byte pointers.
    cp = (CompoundStructure*) *(long*) e;
    cp_1 = cp;
    *(long*) e = 0L;
    return cp_1;
  }
  internal static unsafe GLine* TakeGLineHandle (OpaqueRecord135* e)
  {
    GLine* cp;
    GLine* cp_1;
    cp = (GLine*) *(long*) e;
    cp_1 = cp;
    *(long*) e = 0L;
    return cp_1;
  }
  internal static unsafe GraphicArc* TakeGArcHandle (OpaqueRecord127* e)
  {
    GraphicArc* cp;
    GraphicArc* cp_1;
    cp = (GraphicArc*) *(long*) e;
    cp_1 = cp;
    *(long*) e = 0L;
    return cp_1;
  }
  internal static unsafe GEllipse* TakeGEllipseHandle (OpaqueRecord131* e)
  {
    GEllipse* cp;
    GEllipse* cp_1;
    cp = (GEllipse*) *(long*) e;
    cp_1 = cp;
    *(long*) e = 0L;
    return cp_1;
  }
  internal static unsafe GNurbSpline* TakeGNurbSplineHandle (OpaqueRecord137* e)
  {
    GNurbSpline* cp;
    GNurbSpline* cp_1;
    cp = (GNurbSpline*) *(long*) e;
    cp_1 = cp;
    *(long*) e = 0L;
    return cp_1;
  }
  internal static unsafe GHermiteSpline* TakeGHermiteSplineHandle (OpaqueRecord134* e)
  {
    GHermiteSpline* cp;
    GHermiteSpline* cp_1;
    cp = (GHermiteSpline*) *(long*) e;
    cp_1 = cp;
    *(long*) e = 0L;
    return cp_1;
  }
  internal static unsafe CurveLoop* TakeCurveLoopHandle (OpaqueRecord064* e)
  {
    CurveLoop* cp;
    CurveLoop* cp_1;
    cp = (CurveLoop*) *(long*) e;
    cp_1 = cp;
    *(long*) e = 0L;
    return cp_1;
  }
  internal static unsafe ComponentRepeater** ReadRepeaterCursor (Native.Std70.Block8Record08* e)
  {
    return (ComponentRepeater**) *(long*) e;
  }
  /// <summary>
  /// Each step moves forward by 8 bytes, one pointer-sized element. No bounds check is made, so the
  /// caller must stop at the end cursor.
  /// </summary>
  internal static unsafe Native.Std70.Block8Record08* AdvanceRepeaterCursor (Native.Std70.Block8Record08* e)
  {
    *(long*) e = *(long*) e + 8L;
    return e;
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsDifferentRepeaterCursor (Native.Std70.Block8Record08* e, Native.Std70.Block8Record08* _Right)
  {
    // The nested byte tests reduce to one address inequality. True means more elements remain
    // before the end cursor.
    return ((*(long*) e != *(long*) _Right ? (byte) 1 : (byte) 0) != (byte) 0 ? 1 : 0) != 0;
  }
  internal static unsafe CompoundStructureLayer* ReadLayerCursor (Native.Std70.Block8Record09* e)
  {
    return (CompoundStructureLayer*) *(long*) e;
  }
  /// <summary>
  /// Each step moves the raw address forward by 32 bytes. That stride must equal the size of one
  /// native layer element, or the cursor lands inside an element.
  /// </summary>
  internal static unsafe Native.Std70.Block8Record09* AdvanceLayerCursor (Native.Std70.Block8Record09* e)
  {
    *(long*) e = *(long*) e + 32L;
    return e;
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsDifferentLayerCursor (Native.Std70.Block8Record09* e, Native.Std70.Block8Record09* _Right)
  {
    return ((*(long*) e != *(long*) _Right ? (byte) 1 : (byte) 0) != (byte) 0 ? 1 : 0) != 0;
  }
  internal static unsafe WallSweepInfo* ReadWallSweepCursor (Native.Std70.NativeRecord35* e)
  {
    return (WallSweepInfo*) *(long*) e;
  }
  /// <summary>
  /// Each step moves forward by 64 bytes, the size of one native wall sweep element. The end cursor
  /// must be reachable by whole steps, or the not-equal test never becomes false.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord35* AdvanceWallSweepCursor (Native.Std70.NativeRecord35* e)
  {
    *(long*) e = *(long*) e + 64L;
    return e;
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsDifferentWallSweepCursor (Native.Std70.NativeRecord35* e, Native.Std70.NativeRecord35* _Right)
  {
    return ((*(long*) e != *(long*) _Right ? (byte) 1 : (byte) 0) != (byte) 0 ? 1 : 0) != 0;
  }
  internal static unsafe HandleSlot3* ReadIteratorCursor (Native.Std70.NativeRecord08* e)
  {
    return (HandleSlot3*) *(long*) e;
  }
  /// <summary>
  /// Each step moves forward by 8 bytes per element, the same stride as the repeater cursor.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord08* AdvanceIteratorCursor (Native.Std70.NativeRecord08* e)
  {
    *(long*) e = *(long*) e + 8L;
    return e;
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsDifferentIteratorCursor (Native.Std70.NativeRecord08* e, Native.Std70.NativeRecord08* _Right)
  {
    return ((*(long*) e != *(long*) _Right ? (byte) 1 : (byte) 0) != (byte) 0 ? 1 : 0) != 0;
  }
  /// <summary>
  /// Stores the raw element address as the cursor's position. No check is made that it lies within
  /// the list.
  /// </summary>
  internal static unsafe Native.Std70.Block8Record08* StoreRepeaterCursor (Native.Std70.Block8Record08* e, ComponentRepeater** _Ptr)
  {
    *(long*) e = (long) _Ptr;
    return e;
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSameRepeaterCursor (Native.Std70.Block8Record08* e, Native.Std70.Block8Record08* _Right)
  {
    return ((*(long*) e == *(long*) _Right ? (byte) 1 : (byte) 0) != (byte) 0 ? 1 : 0) != 0;
  }
  internal static unsafe Native.Std70.Block8Record09* StoreLayerCursor (Native.Std70.Block8Record09* e, CompoundStructureLayer* _Ptr)
  {
    *(long*) e = (long) _Ptr;
    return e;
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSameLayerCursor (Native.Std70.Block8Record09* e, Native.Std70.Block8Record09* _Right)
  {
    return ((*(long*) e == *(long*) _Right ? (byte) 1 : (byte) 0) != (byte) 0 ? 1 : 0) != 0;
  }
  internal static unsafe Native.Std70.NativeRecord35* StoreWallSweepCursor (Native.Std70.NativeRecord35* e, WallSweepInfo* _Ptr)
  {
    *(long*) e = (long) _Ptr;
    return e;
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSameWallSweepCursor (Native.Std70.NativeRecord35* e, Native.Std70.NativeRecord35* _Right)
  {
    return ((*(long*) e == *(long*) _Right ? (byte) 1 : (byte) 0) != (byte) 0 ? 1 : 0) != 0;
  }
  internal static unsafe Native.Std70.NativeRecord08* StoreIteratorCursor (Native.Std70.NativeRecord08* e, HandleSlot3* _Ptr)
  {
    *(long*) e = (long) _Ptr;
    return e;
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSameIteratorCursor (Native.Std70.NativeRecord08* e, Native.Std70.NativeRecord08* _Right)
  {
    return ((*(long*) e == *(long*) _Right ? (byte) 1 : (byte) 0) != (byte) 0 ? 1 : 0) != 0;
  }
  /// <summary>
  /// typeTag only selects this overload. The conversion itself is done by efyo, and the other
  /// one-call converters below work the same way.
  /// </summary>
  internal static unsafe void ConvertChangeTypeFromNative (ChangeTypeHandle* nativeObj, ref Autodesk.Revit.DB.ChangeType managedObj, _api_type_tag_refclass typeTag)
  {
    efyo(nativeObj, ref managedObj);
  }
  internal static unsafe void ConvertIteratorFromNative (NativeBlob083* nativeObj, ref Autodesk.Revit.DB.ComponentRepeaterIterator managedObj, _api_type_tag_refclass typeTag)
  {
    ulong nativeKey;
    Autodesk.Revit.DB.ComponentRepeaterIterator m;
    // A zero key gives a null managed object and leaves the slot untouched. Otherwise the slot is
    // cleared before wrapping, so the managed iterator becomes the single holder of the pointer.
    nativeKey = (ulong) *(long*) nativeObj;
    if ((nativeKey == (ulong) 0 ? (byte) 1 : (byte) 0) != (byte) 0)
    {
      managedObj = null;
    }
    else
    {
      ComponentRepeaterIterator* native;
      ComponentRepeaterIterator* native_1;
      native = (ComponentRepeaterIterator*) nativeKey;
      native_1 = native;
      *(long*) nativeObj = 0L;
      m = new Autodesk.Revit.DB.ComponentRepeaterIterator(native_1);
      managedObj = m;
    }
  }
  internal static unsafe void ConvertCompoundStructureLayerFromNative (CompoundStructureLayer* nativeObj, ref Autodesk.Revit.DB.CompoundStructureLayer managedObj, _api_type_tag_refclass typeTag)
  {
    efzy(nativeObj, ref managedObj);
  }
  internal static unsafe void ConvertCompoundStructureFromNative (CompoundStructureHandle* nativeObj, ref Autodesk.Revit.DB.CompoundStructure managedObj, _api_type_tag_refclass typeTag)
  {
    ulong nativeKey;
    Autodesk.Revit.DB.CompoundStructure m;
    // Same hand-over as the iterator converter: zero gives null, and any other value is moved out
    // of the slot into the new CompoundStructure.
    nativeKey = (ulong) *(long*) nativeObj;
    if ((nativeKey == (ulong) 0 ? (byte) 1 : (byte) 0) != (byte) 0)
    {
      managedObj = null;
    }
    else
    {
      CompoundStructure* native;
      CompoundStructure* native_1;
      native = (CompoundStructure*) nativeKey;
      native_1 = native;
      *(long*) nativeObj = 0L;
      m = new Autodesk.Revit.DB.CompoundStructure(native_1);
      managedObj = m;
    }
  }
  internal static unsafe void ConvertWallSweepInfoFromNative (WallSweepInfo* nativeObj, ref Autodesk.Revit.DB.WallSweepInfo managedObj, _api_type_tag_refclass typeTag)
  {
    egad(nativeObj, ref managedObj);
  }
  internal static unsafe void ConvertLineFromNative (LineHandle* nativeObj, ref Autodesk.Revit.DB.Line managedObj, _api_type_tag_refclass typeTag)
  {
    egcj(nativeObj, ref managedObj);
  }
  internal static unsafe void ConvertArcFromNative (ArcHandle* nativeObj, ref Autodesk.Revit.DB.Arc managedObj, _api_type_tag_refclass typeTag)
  {
    egcg(nativeObj, ref managedObj);
  }
  internal static unsafe void ConvertEllipseFromNative (EllipseHandle* nativeObj, ref Autodesk.Revit.DB.Ellipse managedObj, _api_type_tag_refclass typeTag)
  {
    egch(nativeObj, ref managedObj);
  }
  internal static unsafe void ConvertNurbSplineFromNative (NativeNurbSplineRef* nativeObj, ref Autodesk.Revit.DB.NurbSpline managedObj, _api_type_tag_refclass typeTag)
  {
    egck(nativeObj, ref managedObj);
  }
  internal static unsafe void ConvertHermiteSplineFromNative (HermiteSplineHandle* nativeObj, ref Autodesk.Revit.DB.HermiteSpline managedObj, _api_type_tag_refclass typeTag)
  {
    egci(nativeObj, ref managedObj);
  }
  /// <summary>
  /// Rules shared by every ...ToNative converter in this class. A null managed object writes 0 only
  /// when convParam allows null, and throws ArgumentNullException naming convParam.ArgName when it
  /// does not. When convParam itself is null, nothing is written and the output keeps its previous
  /// value. A non-null object stores its native pointer, and the managed object is left in place.
  /// </summary>
  internal static unsafe void ConvertOverrideGraphicSettingsToNative (Autodesk.Revit.DB.OverrideGraphicSettings managedObj, OverrideGraphicSettings** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      // A null managed object with no convParam neither throws nor writes, so callers must
      // initialize the output slot first.
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIOverrideGraphicSettingsTypeConverter.h", (uint) 85, "APIOverrideGraphicSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsOverrideGraphicSettings();
    }
  }
  internal static unsafe void ConvertPointCloudOverridesFromNative (PointCloudOverrides* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCloudOverrides managedObj)
  {
    // Unlike the slot-based converters, the native pointer is passed as is with false and nothing
    // is cleared, so the caller still holds it.
    if (nativeObj == null)
    {
      managedObj = null;
    }
    else
    {
      Autodesk.Revit.DB.PointClouds.PointCloudOverrides m;
      m = new Autodesk.Revit.DB.PointClouds.PointCloudOverrides(nativeObj, false);
      managedObj = m;
    }
  }
  internal static unsafe void ConvertViewDisplayBackgroundToNative (Autodesk.Revit.DB.ViewDisplayBackground managedObj, ViewDisplayBackground** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIViewDisplayBackgroundTypeConverter.h", (uint) 85, "APIViewDisplayBackgroundTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsViewDisplayBackground();
    }
  }
  internal static unsafe void ConvertViewDisplayModelToNative (Autodesk.Revit.DB.ViewDisplayModel managedObj, ViewDisplayModel** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIViewDisplayModelTypeConverter.h", (uint) 85, "APIViewDisplayModelTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsViewDisplayModel();
    }
  }
  internal static unsafe void ConvertViewDisplaySketchyLinesToNative (Autodesk.Revit.DB.ViewDisplaySketchyLines managedObj, ViewDisplaySketchyLines** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIViewDisplaySketchyLinesTypeConverter.h", (uint) 85, "APIViewDisplaySketchyLinesTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsViewDisplaySketchyLines();
    }
  }
  internal static unsafe void ConvertBoundingBoxFromNative (NativeBoundingBoxHandle* nativeObj, ref Autodesk.Revit.DB.BoundingBoxXYZ managedObj)
  {
    ulong nativeKey;
    Autodesk.Revit.DB.BoundingBoxXYZ m;
    // The slot is zeroed before the wrapper is built, and true is passed as the second constructor
    // argument. The native slot must not be used after this call.
    nativeKey = (ulong) *(long*) nativeObj;
    if ((nativeKey == (ulong) 0 ? (byte) 1 : (byte) 0) != (byte) 0)
    {
      managedObj = null;
    }
    else
    {
      BoundedSpace* native;
      BoundedSpace* native_1;
      native = (BoundedSpace*) nativeKey;
      native_1 = native;
      *(long*) nativeObj = 0L;
      m = new Autodesk.Revit.DB.BoundingBoxXYZ(native_1, true);
      managedObj = m;
    }
  }
  internal static unsafe void ConvertBoundingBoxToNative (Autodesk.Revit.DB.BoundingBoxXYZ managedObj, BoundedSpace** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIBoundedSpaceTypeConverter.h", (uint) 77, "APIBoundedSpaceTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsBoundedSpace();
    }
  }
  internal static unsafe void ConvertRenderingSettingsToNative (Autodesk.Revit.DB.RenderingSettings managedObj, GRenderSettings** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIGRenderSettingsTypeConverter.h", (uint) 85, "APIGRenderSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsGRenderSettings();
    }
  }
  internal static unsafe void ConvertViewOrientation3DToNative (Autodesk.Revit.DB.ViewOrientation3D managedObj, ViewOrientation3D** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIViewOrientation3DTypeConverter.h", (uint) 72, "APIViewOrientation3DTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsViewOrientation3D();
    }
  }
  /// <summary>
  /// The owned flag is passed through unchanged to the wrapper. The result is typed as object, so
  /// callers cast it to View3D. The other *_Creator methods follow the same rule for their own
  /// types.
  /// </summary>
  internal static unsafe object View3D_DBView3d_Creator (DBView3d* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.View3D(pNativeObj, owned);
    return m;
  }
  /// <summary>
  /// The handle is reinterpreted as a NativeCseHandle and passed to ehkr. This requires the handle
  /// to begin with that layout. DisposeCnkHandle does the same for its own type.
  /// </summary>
  internal static unsafe void DisposeCnjHandle (Native.NativeCnjHandle* e)
  {
    Native.Layouts.NativeCseHandle* p1;
    p1 = (Native.Layouts.NativeCseHandle*) e;
    ehkr(p1);
  }
  internal static unsafe void DisposeCnkHandle (Native.NativeBlock126* e)
  {
    Native.Layouts.NativeCseHandle* p1;
    p1 = (Native.Layouts.NativeCseHandle*) e;
    ehkr(p1);
  }
  internal static unsafe object ViewDrafting_DBViewAnonDrafting_Creator (DBViewAnonDrafting* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.ViewDrafting(pNativeObj, owned);
    return m;
  }
  internal static unsafe void ConvertViewportToNative (Autodesk.Revit.DB.Viewport managedObj, Viewport** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIViewportTypeConverter.h", (uint) 81, "APIViewportTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsViewport();
    }
  }
  internal static unsafe object ViewSheet_DBViewDrafting_Creator (DBViewDrafting* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.ViewSheet(pNativeObj, owned);
    return m;
  }
  internal static unsafe void ConvertPlanViewRangeToNative (Autodesk.Revit.DB.PlanViewRange managedObj, PlanViewRange** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPlanViewRangeTypeConverter.h", (uint) 72, "APIPlanViewRangeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsPlanViewRange();
    }
  }
  internal static unsafe object ViewPlan_DBViewPlan_Creator (DBViewPlan* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.ViewPlan(pNativeObj, owned);
    return m;
  }
  internal static unsafe object ImageView_DBViewRendering_Creator (DBViewRendering* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.ImageView(pNativeObj, owned);
    return m;
  }
  /// <summary>
  /// Only the first 32-bit word of the node is changed: bit 25 is the fill flag, bit 30 the stencil
  /// flag and bit 31 the stencil-inverted flag. All other bits are kept. For example, a word of
  /// 0xC0000000 becomes 0x02000000 when a fill is given.
  /// </summary>
  internal static unsafe void SetRenderNodeFillColor (GRenderNode* pNode, global::Autodesk.Revit.DB.ElementColorFillType fillType, global::Autodesk.Revit.DB.ElementColorFillStencilType stencilType)
  {
    uint nodeFlags;
    if (fillType != global::Autodesk.Revit.DB.ElementColorFillType.None)
    {
      // 1040187391 is 0x3DFFFFFF, which clears bits 31, 30 and 25. Bit 25 (0x02000000) is then
      // set, so a fill always clears both stencil bits.
      nodeFlags = ((uint) *(int*) pNode & 1040187391U) | 33554432U;
    }
    else
    {
      // -33554433 is ~0x02000000, so only the fill bit is cleared here and the stencil bits are
      // decided below.
      nodeFlags = (uint) (*(int*) pNode & -33554433);
      if (stencilType != global::Autodesk.Revit.DB.ElementColorFillStencilType.None)
      {
        // Setting bit 30 (0x40000000) marks a stencil. Bit 31 is then rewritten by the next two
        // steps.
        nodeFlags = nodeFlags | 1073741824U;
        uint stencilInvertMask = stencilType == global::Autodesk.Revit.DB.ElementColorFillStencilType.Inverted ? 1U : 0U;
        // This replaces bit 31 with 1 for Inverted and 0 for any other stencil type, while bits 0
        // to 30 are kept. For example, 0x40000000 with Inverted becomes 0xC0000000.
        nodeFlags = stencilInvertMask << 31 | nodeFlags & 0x7FFFFFFFU;
      }
      else
      {
        // 1073741823 is 0x3FFFFFFF, which clears both stencil bits when there is neither a fill
        // nor a stencil. The result is written back after this branch.
        nodeFlags = nodeFlags & 1073741823U;
      }
    }
    *(int*) pNode = (int) nodeFlags;
  }
  internal static unsafe void ConvertScheduleDefinitionFromNative (ScheduleSchema* nativeObj, ref Autodesk.Revit.DB.ScheduleDefinition managedObj)
  {
    // The pointer is wrapped with false and not cleared, the same rule as for PointCloudOverrides.
    if (nativeObj == null)
    {
      managedObj = null;
    }
    else
    {
      Autodesk.Revit.DB.ScheduleDefinition m;
      m = new Autodesk.Revit.DB.ScheduleDefinition(nativeObj, false);
      managedObj = m;
    }
  }
  internal static unsafe void ConvertViewScheduleExportOptionsToNative (Autodesk.Revit.DB.ViewScheduleExportOptions managedObj, ViewScheduleExportOptions** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIViewScheduleExportOptionsTypeConverter.h", (uint) 72, "APIViewScheduleExportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsViewScheduleExportOptions();
    }
  }
  internal static unsafe object ViewSchedule_DBViewSchedule_Creator (DBViewSchedule* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.ViewSchedule(pNativeObj, owned);
    return m;
  }
  internal static unsafe object ViewSection_DBViewSection_Creator (DBViewSection* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new global::Autodesk.Revit.Elements.ViewSection(pNativeObj, owned);
    return m;
  }
  internal static unsafe object View_DBView_Creator (DBView* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.View(pNativeObj, owned);
    return m;
  }
  internal static unsafe object ViewFamilyType_DBViewType_Creator (DBViewType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.ViewFamilyType(pNativeObj, owned);
    return m;
  }
  internal static unsafe object DGNExportOptions_DGNExportOptions_Creator (DGNExportOptions* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.DGNExportOptions(pNativeObj, owned);
    return m;
  }
  internal static unsafe object DGNImportOptions_DGNImportOptions_Creator (DGNImportOptions* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.DGNImportOptions(pNativeObj, owned);
    return m;
  }
  /// <summary>
  /// The stored pointer comes from the const accessor, so the receiving native code gets a
  /// read-only face.
  /// </summary>
  internal static unsafe void ConvertFaceToNative (Autodesk.Revit.DB.Face managedObj, GFace** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIGFaceTypeConverter.h", (uint) 99, "APIGFaceTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsConstGFace();
    }
  }
  internal static unsafe object Part_DPart_Creator (DPart* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.Part(pNativeObj, owned);
    return m;
  }
  internal static unsafe void ConvertDwfImportOptionsToNative (Autodesk.Revit.DB.DWFImportOptions managedObj, DWFImportOptions** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDWFImportOptionsTypeConverter.h", (uint) 81, "APIDWFImportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsDWFImportOptions();
    }
  }
  internal static unsafe object DWFImportOptions_DWFImportOptions_Creator (DWFImportOptions* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    object m;
    m = new Autodesk.Revit.DB.DWFImportOptions(pNativeObj, owned);
    return m;
  }
  internal static unsafe void ConvertDwgExportOptionsToNative (Autodesk.Revit.DB.DWGExportOptions managedObj, DWGExportOptions** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDWGExportOptionsTypeConverter.h", (uint) 81, "APIDWGExportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsDWGExportOptions();
    }
  }
  internal static unsafe void ConvertDxfExportOptionsToNative (Autodesk.Revit.DB.DXFExportOptions managedObj, DXFExportOptions** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDXFExportOptionsTypeConverter.h", (uint) 81, "APIDXFExportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsDXFExportOptions();
    }
  }
  internal static unsafe void ConvertExportFontTableToNative (Autodesk.Revit.DB.ExportFontTable managedObj, ExportFontTable** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportFontTableTypeConverter.h", (uint) 81, "APIExportFontTableTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsExportFontTable();
    }
  }
  internal static unsafe void ConvertExportLayerTableFromNative (NativeExportLayerHandle* nativeObj, ref Autodesk.Revit.DB.ExportLayerTable managedObj)
  {
    ulong nativeKey;
    Autodesk.Revit.DB.ExportLayerTable m;
    // As with the bounding box, the pointer is moved out of the slot and true is passed to the
    // ExportLayerTable constructor.
    nativeKey = (ulong) *(long*) nativeObj;
    if ((nativeKey == (ulong) 0 ? (byte) 1 : (byte) 0) != (byte) 0)
    {
      managedObj = null;
    }
    else
    {
      ExportLayerTable* native;
      ExportLayerTable* native_1;
      native = (ExportLayerTable*) nativeKey;
      native_1 = native;
      *(long*) nativeObj = 0L;
      m = new Autodesk.Revit.DB.ExportLayerTable(native_1, true);
      managedObj = m;
    }
  }
  internal static unsafe void ConvertExportLayerTableToNative (Autodesk.Revit.DB.ExportLayerTable managedObj, ExportLayerTable** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportLayerTableTypeConverter.h", (uint) 72, "APIExportLayerTableTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsExportLayerTable();
    }
  }
  internal static unsafe void ConvertExportLinetypeTableToNative (Autodesk.Revit.DB.ExportLinetypeTable managedObj, ExportLinetypeTable** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportLinetypeTableTypeConverter.h", (uint) 81, "APIExportLinetypeTableTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsExportLinetypeTable();
    }
  }
  internal static unsafe void ConvertExportLineweightTableToNative (Autodesk.Revit.DB.ExportLineweightTable managedObj, ExportLineweightTable** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportLineweightTableTypeConverter.h", (uint) 81, "APIExportLineweightTableTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsExportLineweightTable();
    }
  }
  internal static unsafe void ConvertExportPatternTableToNative (Autodesk.Revit.DB.ExportPatternTable managedObj, ExportPatternTable** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam != null)
      {
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportPatternTableTypeConverter.h", (uint) 81, "APIExportPatternTableTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
    }
    else
    {
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsExportPatternTable();
    }
  }
}

/*
 * Connects managed Revit API wrapper objects with their native counterparts through static helpers
 * on the partial Module1 class. The Convert*ToNative helpers write a managed object's native
 * pointer through an out-pointer, and a ManagedToNativeParameter decides what a null input does.
 * The Take*FromNative helpers move a pointer out of a native holder whose first eight bytes hold
 * it, zero that slot, and wrap the pointer in a new owning managed object. The *_Creator helpers
 * wrap a native pointer with an ownership flag chosen by the caller, and the Release* helpers run
 * a first call on an object and then free it when bit 0 of flags is set. SetColorFillOverrides
 * packs fill and stencil choices into the high bits of a render node's first 32-bit word. No
 * fields are declared, so each helper works only through the pointers it is given.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Structure;

internal partial class Module1 : System.Object
{
  #region Methods

  #region Internal methods

  /// <summary>
  /// Writes the native pointer behind managedObj into *nativeObj. A null managedObj has three
  /// outcomes. With no convParam the method returns and leaves *nativeObj as the caller set it.
  /// With Option NullAllowed it stores null. With any other option it throws. A non-null managedObj
  /// never consults convParam. The Convert*ToNative helpers that follow use this same flow, each
  /// with its own accessor.
  /// </summary>
  internal static unsafe void ConvertMarkersAndTextSettingsToNative(Autodesk.Revit.DB.Analysis.AnalysisDisplayMarkersAndTextSettings managedObj, AnalysisDisplayMarkersAndTextSettings** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      // This is tested before Option is read, so a null convParam is never dereferenced and simply
      // means "do nothing".
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      // Reached only for a null input whose parameter does not allow null. The exception carries
      // convParam.ArgName and convParam's text, so the caller can tell which argument was missing.
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAnalysisDisplayMarkersAndTextSettingsTypeConverter.h", 72, "APIAnalysisDisplayMarkersAndTextSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsAnalysisDisplayMarkersAndTextSettings();
      return;
    }
  }

  /// <summary>
  /// Uses the same null handling as ConvertMarkersAndTextSettingsToNative. A non-null input yields
  /// its vector-settings native pointer.
  /// </summary>
  internal static unsafe void ConvertVectorSettingsToNative(Autodesk.Revit.DB.Analysis.AnalysisDisplayVectorSettings managedObj, AnalysisDisplayVectorSettings** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAnalysisDisplayVectorSettingsTypeConverter.h", 72, "APIAnalysisDisplayVectorSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsAnalysisDisplayVectorSettings();
      return;
    }
  }

  /// <summary>
  /// Tears down a native colour entry in place, then frees its storage only when bit 0 of flags is
  /// set. With the bit clear, only the first call runs and the memory stays allocated. The other
  /// bits of flags are ignored.
  /// </summary>
  internal static unsafe void* ReleaseColorEntry(AnalysisDisplayColorEntry* e, uint flags)
  {
    // This call comes before the flag test, so it runs for every flags value, including 0.
    Module1.ezom(e);
    if ((flags & 1U) != 0U)
    {
      Module1.eytu((void*)e);
    }
    // Returns the address it was given. When bit 0 was set, that storage has just been freed, so
    // callers may compare the result but must not read through it.
    return ((void*)e);
  }

  /// <summary>
  /// Same contract as ReleaseColorEntry: teardown always, free only when bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* ReleaseColorSettings(AnalysisDisplayColorSettings* e, uint flags)
  {
    // Calls ezoi on e, then eytz on the same address only if bit 0 is set. For example, flags 1 or
    // 3 frees the storage, while flags 0 or 2 leaves it allocated.
    Module1.ezoi(e);
    if ((flags & 1U) != 0U)
    {
      Module1.eytz((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// Calls eznv on e, then eyuc on the same address when flags is odd. It returns e in both cases.
  /// </summary>
  internal static unsafe void* ReleaseLegendSettings(AnalysisDisplayLegendSettings* e, uint flags)
  {
    Module1.eznv(e);
    if ((flags & 1U) != 0U)
    {
      Module1.eyuc((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// Calls eznc on e, then eyun on the same address when bit 0 of flags is set. It returns e
  /// unchanged.
  /// </summary>
  internal static unsafe void* ReleaseColoredSurfaceSettings(AnalysisDisplayColoredSurfaceSettings* e, uint flags)
  {
    Module1.eznc(e);
    if ((flags & 1U) != 0U)
    {
      Module1.eyun((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// Calls ezmv on e, then eyuu when bit 0 of flags is set. It returns the original address.
  /// </summary>
  internal static unsafe void* ReleaseMarkersAndTextSettings(AnalysisDisplayMarkersAndTextSettings* e, uint flags)
  {
    Module1.ezmv(e);
    if ((flags & 1U) != 0U)
    {
      Module1.eyuu((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// Calls ezmk on e, then eyuz when bit 0 of flags is set. It returns e.
  /// </summary>
  internal static unsafe void* ReleaseDiagramSettings(AnalysisDisplayDiagramSettings* e, uint flags)
  {
    Module1.ezmk(e);
    if ((flags & 1U) != 0U)
    {
      Module1.eyuz((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// Calls ezlv on e, then eyve only for odd flags values. It returns e.
  /// </summary>
  internal static unsafe void* ReleaseVectorSettings(AnalysisDisplayVectorSettings* e, uint flags)
  {
    Module1.ezlv(e);
    if ((flags & 1U) != 0U)
    {
      Module1.eyve((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// Calls ezli on e, then eyvl when bit 0 of flags is set. It returns e.
  /// </summary>
  internal static unsafe void* ReleaseDeformedShapeSettings(AnalysisDisplayDeformedShapeSettings* e, uint flags)
  {
    Module1.ezli(e);
    if ((flags & 1U) != 0U)
    {
      Module1.eyvl((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// Wraps pNativeObj in a managed AnalysisDisplayStyle and passes owned through unchanged, so the
  /// caller decides whether the wrapper takes over the native object. The U1 marshalling carries
  /// the bool as a single byte. Every *_Creator below has this same (pointer, bool) to object
  /// shape.
  /// </summary>
  internal static unsafe object AnalysisDisplayStyle_AnalysisDisplayStyle_Creator(AnalysisDisplayStyle* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Analysis.AnalysisDisplayStyle(pNativeObj, owned));
  }

  /// <summary>
  /// Uses the same null contract as the other Convert*ToNative helpers. A non-null schema yields
  /// its native AnalysisResultSchema pointer.
  /// </summary>
  internal static unsafe void ConvertResultSchemaToNative(Autodesk.Revit.DB.Analysis.AnalysisResultSchema managedObj, AnalysisResultSchema** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAnalysisResultSchemaTypeConverter.h", 72, "APIAnalysisResultSchemaTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsAnalysisResultSchema();
      return;
    }
  }

  /// <summary>
  /// Calls ezju on e, then eyvt on the same address when bit 0 of flags is set. It returns e either
  /// way.
  /// </summary>
  internal static unsafe void* ReleaseResultSchema(AnalysisResultSchema* e, uint flags)
  {
    Module1.ezju(e);
    if ((flags & 1U) != 0U)
    {
      Module1.eyvt((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// Wraps a native AnalyticalLink in its managed class. The owned value passes straight through.
  /// </summary>
  internal static unsafe object AnalyticalLink_AnalyticalLink_Creator(AnalyticalLink* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Structure.AnalyticalLink(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AnalyticalLinkType. Ownership follows the owned argument.
  /// </summary>
  internal static unsafe object AnalyticalLinkType_AnalyticalLinkType_Creator(AnalyticalLinkType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Structure.AnalyticalLinkType(pNativeObj, owned));
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null selector yields its native
  /// AnalyticalModelSelector pointer.
  /// </summary>
  internal static unsafe void ConvertAnalyticalModelSelectorToNative(Autodesk.Revit.DB.Structure.AnalyticalModelSelector managedObj, AnalyticalModelSelector** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAnalyticalModelSelectorTypeConverter.h", 72, "APIAnalyticalModelSelectorTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsAnalyticalModelSelector();
      return;
    }
  }

  /// <summary>
  /// Moves the native component pointer out of the holder into a new managed wrapper. The wrapper
  /// is created with owned set to true, so it takes over the native object.
  /// </summary>
  internal static unsafe void TakeSketchComponentFromNative(NativeAnalyticalHandle* nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalModelSketchComponent managedObj)
  {
    // The holder's first eight bytes are read as the pointer. Zero means the holder is empty,
    // which gives a null managedObj and leaves the holder untouched.
    if (*((long*)nativeObj) == 0L)
    {
      managedObj = null;
      return;
    }
    else
    {
      AnalyticalModelSketchComponent* nativeComponent = ((AnalyticalModelSketchComponent*)(*((long*)nativeObj)));
      *((long*)nativeObj) = 0L;
      // The slot was zeroed just above, so after this call the holder no longer refers to the
      // component and the owning wrapper is the only route to it.
      managedObj = new Autodesk.Revit.DB.Structure.AnalyticalModelSketchComponent(nativeComponent, true);
      return;
    }
  }

  /// <summary>
  /// Takes the support pointer out of the holder the same way TakeSketchComponentFromNative does.
  /// An empty slot gives null, and a filled slot is zeroed and wrapped with owned true.
  /// </summary>
  internal static unsafe void TakeModelSupportFromNative(NativeBlob011* nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalModelSupport managedObj)
  {
    if (*((long*)nativeObj) == 0L)
    {
      managedObj = null;
      return;
    }
    else
    {
      AnalyticalModelSupport* nativeSupport = ((AnalyticalModelSupport*)(*((long*)nativeObj)));
      *((long*)nativeObj) = 0L;
      managedObj = new Autodesk.Revit.DB.Structure.AnalyticalModelSupport(nativeSupport, true);
      return;
    }
  }

  /// <summary>
  /// Takes the swept-profile pointer out of the holder. The slot is zeroed before wrapping, and an
  /// empty slot gives null.
  /// </summary>
  internal static unsafe void TakeSweptProfileFromNative(NativeBlob013* nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalModelSweptProfile managedObj)
  {
    if (*((long*)nativeObj) == 0L)
    {
      managedObj = null;
      return;
    }
    else
    {
      AnalyticalModelSweptProfile* nativeProfile = ((AnalyticalModelSweptProfile*)(*((long*)nativeObj)));
      *((long*)nativeObj) = 0L;
      managedObj = new Autodesk.Revit.DB.Structure.AnalyticalModelSweptProfile(nativeProfile, true);
      return;
    }
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null curve yields the pointer from
  /// its const accessor, so the native side receives a GCurve it should treat as read-only.
  /// </summary>
  internal static unsafe void ConvertCurveToNative(Autodesk.Revit.DB.Curve managedObj, GCurve** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIGCurveTypeConverter.h", 99, "APIGCurveTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsConstGCurve();
      return;
    }
  }

  /// <summary>
  /// Takes a native Pick pointer from the holder and exposes it as a managed Reference that owns
  /// it. An empty slot yields null, and the slot is zeroed before wrapping.
  /// </summary>
  internal static unsafe void TakeReferenceFromNative(HandleSlot3* nativeObj, ref Autodesk.Revit.DB.Reference managedObj)
  {
    if (*((long*)nativeObj) == 0L)
    {
      managedObj = null;
      return;
    }
    else
    {
      Pick* nativePick = ((Pick*)(*((long*)nativeObj)));
      *((long*)nativeObj) = 0L;
      managedObj = new Autodesk.Revit.DB.Reference(nativePick, true);
      return;
    }
  }

  /// <summary>
  /// Turns a managed Reference into a const native Pick pointer. Null input follows the shared
  /// rules: it returns, stores null, or throws, depending on convParam.
  /// </summary>
  internal static unsafe void ConvertReferenceToNativePick(Autodesk.Revit.DB.Reference managedObj, Pick** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPickTypeConverter.h", 77, "APIPickTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsConstPick();
      return;
    }
  }

  /// <summary>
  /// Wraps a native AnalyticalModelColumn. The owned value passes through.
  /// </summary>
  internal static unsafe object AnalyticalModelColumn_AnalyticalModelColumn_Creator(AnalyticalModelColumn* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Structure.AnalyticalModelColumn(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AnalyticalModelStick. The owned value passes through.
  /// </summary>
  internal static unsafe object AnalyticalModelStick_AnalyticalModelStick_Creator(AnalyticalModelStick* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Structure.AnalyticalModelStick(pNativeObj, owned));
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null loop yields its native
  /// CurveLoop pointer.
  /// </summary>
  internal static unsafe void ConvertCurveLoopToNative(Autodesk.Revit.DB.CurveLoop managedObj, CurveLoop** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APICurveLoopTypeConverter.h", 81, "APICurveLoopTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsCurveLoop();
      return;
    }
  }

  /// <summary>
  /// Takes a Plane pointer out of the holder into an owning managed Plane. The slot is zeroed
  /// first, and an empty slot gives null.
  /// </summary>
  internal static unsafe void TakePlaneFromNative(AocEntryHandle* nativeObj, ref Autodesk.Revit.DB.Plane managedObj)
  {
    if (*((long*)nativeObj) == 0L)
    {
      managedObj = null;
      return;
    }
    else
    {
      Plane* nativePlane = ((Plane*)(*((long*)nativeObj)));
      *((long*)nativeObj) = 0L;
      managedObj = new Autodesk.Revit.DB.Plane(nativePlane, true);
      return;
    }
  }

  /// <summary>
  /// Zeroes the first eight bytes of e and returns e so the call can be chained. It does nothing
  /// with whatever the slot pointed to before.
  /// </summary>
  internal static unsafe PackedLongRecord39* ClearNativeHandle(PackedLongRecord39* e)
  {
    *((long*)e) = 0L;
    return e;
  }

  /// <summary>
  /// Wraps a native AnalyticalModelSurface. The owned value passes through.
  /// </summary>
  internal static unsafe object AnalyticalModelSurface_AnalyticalModelSurface_Creator(AnalyticalModelSurface* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Structure.AnalyticalModelSurface(pNativeObj, owned));
  }

  /// <summary>
  /// Calls ezcx on e. The storage is then freed with Module1.delete, rather than a type-specific
  /// call, only when bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* ReleaseSweptProfile(AnalyticalModelSweptProfile* e, uint flags)
  {
    Module1.ezcx(e);
    if ((flags & 1U) != 0U)
    {
      Module1.delete((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// Wraps a native AnalyticalModel. The owned value passes through.
  /// </summary>
  internal static unsafe object AnalyticalModel_AnalyticalModel_Creator(AnalyticalModel* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Structure.AnalyticalModel(pNativeObj, owned));
  }

  /// <summary>
  /// Calls ezct on e, then eywd when bit 0 of flags is set. It returns e.
  /// </summary>
  internal static unsafe void* ReleasePropertiesCell(AnalyticalPropertiesCell* e, uint flags)
  {
    Module1.ezct(e);
    if ((flags & 1U) != 0U)
    {
      Module1.eywd((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// The native type here is AnalyticalPropertiesCell, but the managed wrapper built from it is
  /// ThermalProperties.
  /// </summary>
  internal static unsafe object ThermalProperties_AnalyticalPropertiesCell_Creator(AnalyticalPropertiesCell* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.ThermalProperties(pNativeObj, owned));
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null Asset yields its native
  /// RenderingAsset pointer.
  /// </summary>
  internal static unsafe void ConvertAssetToNative(global::Autodesk.Revit.DB.Visual.Asset managedObj, RenderingAsset** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRenderingAssetTypeConverter.h", 99, "APIRenderingAssetTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsRenderingAsset();
      return;
    }
  }

  /// <summary>
  /// Wraps a native AppearanceAssetElem as a managed AppearanceAssetElement. The owned value passes
  /// through.
  /// </summary>
  internal static unsafe object AppearanceAssetElement_AppearanceAssetElem_Creator(AppearanceAssetElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AppearanceAssetElement(pNativeObj, owned));
  }

  /// <summary>
  /// Unlike the other Take helpers, this tests the pointer itself rather than a slot behind it. It
  /// also wraps with owned false, so the wrapper borrows the registry and the caller's pointer is
  /// left unchanged.
  /// </summary>
  internal static unsafe void TakeFailureRegistryFromNative(FailureDefinitionRegistry* nativeObj, ref Autodesk.Revit.DB.FailureDefinitionRegistry managedObj)
  {
    if (nativeObj == null)
    {
      managedObj = null;
      return;
    }
    else
    {
      managedObj = new Autodesk.Revit.DB.FailureDefinitionRegistry(nativeObj, false);
      return;
    }
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null value yields its native
  /// IFCImportOptions pointer.
  /// </summary>
  internal static unsafe void ConvertIfcImportOptionsToNative(Autodesk.Revit.DB.IFC.IFCImportOptions managedObj, IFCImportOptions** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIIFCImportOptionsTypeConverter.h", 85, "APIIFCImportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsIFCImportOptions();
      return;
    }
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null value yields its native
  /// ModelPath pointer.
  /// </summary>
  internal static unsafe void ConvertModelPathToNative(Autodesk.Revit.DB.ModelPath managedObj, ModelPath** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIModelPathTypeConverter.h", 81, "APIModelPathTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsModelPath();
      return;
    }
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null value yields its native
  /// OpenOptions pointer.
  /// </summary>
  internal static unsafe void ConvertOpenOptionsToNative(Autodesk.Revit.DB.OpenOptions managedObj, OpenOptions** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIOpenOptionsTypeConverter.h", 85, "APIOpenOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsOpenOptions();
      return;
    }
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null value yields its native
  /// ServerPath pointer.
  /// </summary>
  internal static unsafe void ConvertServerPathToNative(Autodesk.Revit.DB.ServerPath managedObj, ServerPath** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIServerPathTypeConverter.h", 81, "APIServerPathTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsServerPath();
      return;
    }
  }

  /// <summary>
  /// Calls eywg on e, then Module1.delete on the same address only when bit 0 of flags is set. It
  /// returns e.
  /// </summary>
  internal static unsafe void* ReleaseRevitApplication(RevitApplication* e, uint flags)
  {
    Module1.eywg(e);
    if ((flags & 1U) != 0U)
    {
      Module1.delete((void*)e);
    }
    return ((void*)e);
  }

  /// <summary>
  /// Wraps native event arguments in the managed ApplicationInitializedEventArgs. The owned value
  /// passes through.
  /// </summary>
  internal static unsafe object ApplicationInitializedEventArgs_ApplicationInitializedEventArgs_Creator(ApplicationInitializedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Events.ApplicationInitializedEventArgs(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AreaFilter. The owned value passes through.
  /// </summary>
  internal static unsafe object AreaFilter_AreaFilter_Creator(AreaFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AreaFilter(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AreaLoad. The owned value passes through.
  /// </summary>
  internal static unsafe object AreaLoad_AreaLoad_Creator(AreaLoad* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Structure.AreaLoad(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AreaLoadType. The owned value passes through.
  /// </summary>
  internal static unsafe object AreaLoadType_AreaLoadType_Creator(AreaLoadType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Structure.AreaLoadType(pNativeObj, owned));
  }

  /// <summary>
  /// Builds a managed AreaScheme from a native AreaMeasureElem.
  /// </summary>
  internal static unsafe object AreaScheme_AreaMeasureElem_Creator(AreaMeasureElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AreaScheme(pNativeObj, owned));
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null View3D yields its native
  /// DBView3d pointer.
  /// </summary>
  internal static unsafe void ConvertView3DToNative(Autodesk.Revit.DB.View3D managedObj, DBView3d** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDBView3dTypeConverter.h", 81, "APIDBView3dTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsDBView3d();
      return;
    }
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null View yields its native DBView
  /// pointer.
  /// </summary>
  internal static unsafe void ConvertViewToNative(Autodesk.Revit.DB.View managedObj, DBView** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDBViewTypeConverter.h", 81, "APIDBViewTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsDBView();
      return;
    }
  }

  /// <summary>
  /// Uses the same null contract as the other converters. A non-null Element yields its native
  /// Element pointer.
  /// </summary>
  internal static unsafe void ConvertElementToNative(Autodesk.Revit.DB.Element managedObj, Element** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIElementTypeConverter.h", 81, "APIElementTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsElement();
      return;
    }
  }

  /// <summary>
  /// Wraps a native AreaReinforcement. The owned value passes through.
  /// </summary>
  internal static unsafe object AreaReinforcement_AreaReinforcement_Creator(AreaReinforcement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Structure.AreaReinforcement(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AreaReinforcementType. The owned value passes through.
  /// </summary>
  internal static unsafe object AreaReinforcementType_AreaReinforcementType_Creator(AreaReinforcementType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.Structure.AreaReinforcementType(pNativeObj, owned));
  }

  /// <summary>
  /// Builds a managed AreaVolumeSettings from a native AreaSettingsElem.
  /// </summary>
  internal static unsafe object AreaVolumeSettings_AreaSettingsElem_Creator(AreaSettingsElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AreaVolumeSettings(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AreaTagFilter. The owned value passes through.
  /// </summary>
  internal static unsafe object AreaTagFilter_AreaTagFilter_Creator(AreaTagFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AreaTagFilter(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyCodeTable. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyCodeTable_AssemblyCodeTable_Creator(AssemblyCodeTable* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyCodeTable(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyDifferenceConfiguration. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyDifferenceConfiguration_AssemblyDifferenceConfiguration_Creator(AssemblyDifferenceConfiguration* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyDifferenceConfiguration(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyDifferenceMemberCount. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyDifferenceMemberCount_AssemblyDifferenceMemberCount_Creator(AssemblyDifferenceMemberCount* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyDifferenceMemberCount(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyDifferenceMemberDifference. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyDifferenceMemberDifference_AssemblyDifferenceMemberDifference_Creator(AssemblyDifferenceMemberDifference* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyDifferenceMemberDifference(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyDifferenceNamingCategory. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyDifferenceNamingCategory_AssemblyDifferenceNamingCategory_Creator(AssemblyDifferenceNamingCategory* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyDifferenceNamingCategory(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyDifferenceNone. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyDifferenceNone_AssemblyDifferenceNone_Creator(AssemblyDifferenceNone* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyDifferenceNone(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyDifference. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyDifference_AssemblyDifference_Creator(AssemblyDifference* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyDifference(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyInstance. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyInstance_AssemblyInstance_Creator(AssemblyInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyInstance(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyMemberDifference. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyMemberDifference_AssemblyMemberDifference_Creator(AssemblyMemberDifference* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyMemberDifference(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyMemberDifferentCategory. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyMemberDifferentCategory_AssemblyMemberDifferentCategory_Creator(AssemblyMemberDifferentCategory* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyMemberDifferentCategory(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyMemberDifferentGeometry. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyMemberDifferentGeometry_AssemblyMemberDifferentGeometry_Creator(AssemblyMemberDifferentGeometry* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyMemberDifferentGeometry(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyMemberDifferentParameters. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyMemberDifferentParameters_AssemblyMemberDifferentParameters_Creator(AssemblyMemberDifferentParameters* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyMemberDifferentParameters(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyMemberDifferentType. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyMemberDifferentType_AssemblyMemberDifferentType_Creator(AssemblyMemberDifferentType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyMemberDifferentType(pNativeObj, owned));
  }

  /// <summary>
  /// Wraps a native AssemblyType. The owned value passes through.
  /// </summary>
  internal static unsafe object AssemblyType_AssemblyType_Creator(AssemblyType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (new Autodesk.Revit.DB.AssemblyType(pNativeObj, owned));
  }

  /// <summary>
  /// Rewrites bits 25, 30 and 31 of the node's first 32-bit word and keeps bits 0 to 24 and 26 to
  /// 29 as they were. Any fill type other than Stencil sets bit 25 and clears bits 30 and 31.
  /// Stencil clears bit 25 and then derives bits 30 and 31 from stencilType.
  /// </summary>
  internal static unsafe void SetColorFillOverrides(GRenderNode* pNode, global::Autodesk.Revit.DB.ElementColorFillType fillType, global::Autodesk.Revit.DB.ElementColorFillStencilType stencilType)
  {
    // The mask 1040187391 is 0x3DFFFFFF, which clears bits 25, 30 and 31; OR-ing 0x02000000 then
    // sets bit 25. For example, 0xC2000001 becomes 0x02000001.
    if (fillType != global::Autodesk.Revit.DB.ElementColorFillType.Stencil)
    {
      *((int*)pNode) = (*((int*)pNode) & 1040187391) | 33554432;
      return;
    }
    else
    {
      *((int*)pNode) = *((int*)pNode) & -33554433;
      // Bit 25 has already been cleared, so both branches below start from a word whose bit 25 is
      // 0.
      uint stencilFlags;
      // This is read after bit 25 was cleared, so the value written back in either branch keeps
      // bit 25 at 0.
      uint currentFlags = (uint)(*((int*)pNode));
      // For None, the word is masked with 0x3FFFFFFF, which clears bits 30 and 31. For any other
      // stencil type, bit 30 is set and bit 31 records whether the type is Inside. For example,
      // 0x02000001 with Inside becomes 0xC0000001, and with a type that is neither Inside nor None
      // it becomes 0x40000001.
      if (stencilType != global::Autodesk.Revit.DB.ElementColorFillStencilType.None)
      {
        stencilFlags = currentFlags | 1073741824U;
        *((int*)pNode) = ((int)stencilFlags);
        // Bit 31 is rebuilt from scratch. Masking with 0x7FFFFFFF drops its old value, and Inside
        // shifts a 1 into that position.
        uint stencilBit = (uint)(stencilType == global::Autodesk.Revit.DB.ElementColorFillStencilType.Inside ? 1 : 0);
        *((int*)pNode) = ((int)(stencilBit << 31 | (stencilFlags & 2147483647U)));
        return;
      }
      else
      {
        *((int*)pNode) = ((int)currentFlags & 1073741823);
        return;
      }
    }
  }

  /// <summary>
  /// Passes the pointer held in the first eight bytes of e to evpn. The slot itself is not cleared.
  /// </summary>
  internal static unsafe void ReleaseNativeValue(TranseomBlock* e)
  {
    Module1.evpn((void*)(*((long*)e)));
  }

  /// <summary>
  /// Reads the FormatOptions pointer from the first eight bytes of e. When it is non-null, it calls
  /// evno and then eytk on it. The slot keeps its old value afterwards.
  /// </summary>
  internal static unsafe void ReleaseFormatOptionsHolder(OpaqueRecord123* e)
  {
    FormatOptions* formatOptions = ((FormatOptions*)(*((long*)e)));
    // An empty slot skips both calls, so a holder that never received an object needs no special
    // handling.
    if (formatOptions != null) {
      Module1.evno(formatOptions);
      Module1.eytk((void*)formatOptions);
    }
  }

  /// <summary>
  /// Returns the face pointer stored in the holder without changing it, so the holder keeps its
  /// reference.
  /// </summary>
  internal static unsafe GFace* GetNativeFace(NativeFaceHolder* e)
  {
    return ((GFace*)(*((long*)e)));
  }

  /// <summary>
  /// Unlike GetNativeFace, this hands the pointer to the caller and leaves the holder empty. An
  /// already-empty holder returns null and stays zero.
  /// </summary>
  internal static unsafe GFace* TakeNativeFace(NativeFaceHolder* e)
  {
    // The value is copied out before the slot is zeroed, because zeroing first would lose it.
    long face = *((long*)e);
    *((long*)e) = 0L;
    return ((GFace*)face);
  }

  /// <summary>
  /// Follows the same steps as ReleaseFormatOptionsHolder: a non-null FormatOptions pointer gets
  /// evno and then eytk, a null one gets neither, and the slot is left as it was.
  /// </summary>
  internal static unsafe void ReleaseFormatOptionsOwner(FormatOptionsHandle* e)
  {
    FormatOptions* formatOptions = ((FormatOptions*)(*((long*)e)));
    if (formatOptions != null) {
      Module1.evno(formatOptions);
      Module1.eytk((void*)formatOptions);
    }
  }

  #endregion

  #endregion
}

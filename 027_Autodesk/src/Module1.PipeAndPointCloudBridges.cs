/*
 * Connects managed Revit API wrapper types to the native objects behind them, using raw pointers.
 * Converters turn a native pointer into a managed wrapper, or a managed object into a native
 * pointer, and handle null under a caller-chosen rule. Ensure and Pass methods trigger a bridge
 * creator's create call. Small pointer-holder helpers store, read, take or dispose a single native
 * pointer. Set, Get, Delete and Release helpers build, query and tear down proxy links, where each
 * block is treated as a ProxyLink. Factory creators build managed wrappers and forward an
 * ownership flag that tells the wrapper whether it owns the native object.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.ExternalService;
using ExternalService = Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.PointClouds;
using Autodesk.Revit.DB.Analysis;
using System.Runtime.InteropServices;
using RevitLinkType = global::Autodesk.Revit.DB.RevitLinkType;

internal unsafe partial class Module1
{
  /// <summary>
  /// Calls the static create on the pipe fitting and accessory pressure drop bridge creator and
  /// returns nothing, so callers use it only for that side effect.
  /// </summary>
  internal static void EnsurePipeFittingPressureDropBridge( )
  {
    Autodesk.Revit.DB.Plumbing.IPipeFittingAndAccessoryPressureDropServerBridgeCreator.create( );
  }

  /// <summary>
  /// Runs the same create call as EnsurePipeFittingPressureDropBridge, then hands back pThis
  /// untouched. It can therefore sit in a constructor-style chain that expects the object pointer
  /// back.
  /// </summary>
  internal static NativeBridges.IPipeFittingAndAccessoryPressureDropServerBridgeCreatorConstructor* PassPipeFittingPressureDropBridgeConstructor( NativeBridges.IPipeFittingAndAccessoryPressureDropServerBridgeCreatorConstructor* pThis )
  {
    Autodesk.Revit.DB.Plumbing.IPipeFittingAndAccessoryPressureDropServerBridgeCreator.create( );
    return pThis;
  }

  /// <summary>
  /// Wraps a native flow-data pointer in a managed object, or yields null for a null pointer. The
  /// result goes out through the ref parameter rather than the return value.
  /// </summary>
  internal static void ToManagedPipePlumbingFixtureFlowData( PipePlumbingFixtureFlowData* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipePlumbingFixtureFlowData managedObj)
  {
    if (nativeObj == null)
    {
      // A null native pointer maps straight to a null managed reference, and no wrapper is built.
      managedObj = null;
      return;
    }
    // The false flag means the wrapper does not own the native object, so the native side must
    // keep it alive for as long as the wrapper is used.
    managedObj = new Autodesk.Revit.DB.Plumbing.PipePlumbingFixtureFlowData(nativeObj, false);
  }

  /// <summary>
  /// Writes the native pointer for a managed flow-data object into *nativeObj. When managedObj is
  /// null, convParam decides what happens: leave the slot as it is, store null, or throw.
  /// </summary>
  internal static void ToNativePipePlumbingFixtureFlowData( Autodesk.Revit.DB.Plumbing.PipePlumbingFixtureFlowData managedObj, PipePlumbingFixtureFlowData** nativeObj, ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      // With no conversion parameter, the method returns without writing, so *nativeObj keeps
      // whatever the caller put there.
      if (convParam == null)
      {
        return;
      }
      // Only the NullAllowed option lets a null managed object become an explicit null native
      // pointer.
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *nativeObj = null;
        return;
      }
      // Any other option makes a null argument an error. The exception carries convParam.ArgName,
      // so the message names the parameter the caller passed as null.
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPipePlumbingFixtureFlowDataTypeConverter.h", 77, "APIPipePlumbingFixtureFlowDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsPipePlumbingFixtureFlowData( );
  }

  /// <summary>
  /// Triggers the pipe plumbing fixture flow bridge creator's create call for its side effect only.
  /// </summary>
  internal static void EnsurePipePlumbingFixtureFlowBridge( )
  {
    Autodesk.Revit.DB.Plumbing.IPipePlumbingFixtureFlowServerBridgeCreator.create( );
  }

  /// <summary>
  /// Calls the same creator as EnsurePipePlumbingFixtureFlowBridge and returns the unchanged pThis
  /// for chaining.
  /// </summary>
  internal static NativeBridges.IPipePlumbingFixtureFlowServerBridgeCreatorConstructor* PassPipePlumbingFixtureFlowBridgeConstructor( NativeBridges.IPipePlumbingFixtureFlowServerBridgeCreatorConstructor* pThis )
  {
    Autodesk.Revit.DB.Plumbing.IPipePlumbingFixtureFlowServerBridgeCreator.create( );
    return pThis;
  }

  /// <summary>
  /// Follows the same pattern as ToManagedPipePlumbingFixtureFlowData: null gives null, and a
  /// non-null pointer gets a non-owning wrapper.
  /// </summary>
  internal static void ToManagedPipePressureDropData( PipePressureDropData* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipePressureDropData managedObj)
  {
    if (nativeObj == null)
    {
      managedObj = null;
      return;
    }
    managedObj = new Autodesk.Revit.DB.Plumbing.PipePressureDropData(nativeObj, false);
  }

  /// <summary>
  /// Uses the same three-way null handling as ToNativePipePlumbingFixtureFlowData. A non-null
  /// object supplies its pressure drop data pointer.
  /// </summary>
  internal static void ToNativePipePressureDropData( Autodesk.Revit.DB.Plumbing.PipePressureDropData managedObj, PipePressureDropData** nativeObj, ManagedToNativeParameter convParam)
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
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPipePressureDropDataTypeConverter.h", 77, "APIPipePressureDropDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsPipePressureDropData( );
  }

  /// <summary>
  /// Triggers the pipe pressure drop bridge creator's create call.
  /// </summary>
  internal static void EnsurePipePressureDropBridge( )
  {
    Autodesk.Revit.DB.Plumbing.IPipePressureDropServerBridgeCreator.create( );
  }

  /// <summary>
  /// Calls the pipe pressure drop creator and returns pThis unchanged.
  /// </summary>
  internal static NativeBridges.IPipePressureDropServerBridgeCreatorConstructor* PassPipePressureDropBridgeConstructor( NativeBridges.IPipePressureDropServerBridgeCreatorConstructor* pThis )
  {
    Autodesk.Revit.DB.Plumbing.IPipePressureDropServerBridgeCreator.create( );
    return pThis;
  }

  /// <summary>
  /// Reads the IPointCloudAccess pointer held in the first slot of the holder block and passes it
  /// to the overload that takes the raw interface pointer. The holder keeps its pointer, unlike the
  /// take-style helpers further down.
  /// </summary>
  internal static void ToManagedPointCloudAccess( NativeBlock164* nativeObj, ref Autodesk.Revit.DB.PointClouds.IPointCloudAccess managedObj)
  {
    ToManagedPointCloudAccess(*(IPointCloudAccess**)nativeObj, ref managedObj);
  }

  /// <summary>
  /// Uses the same null rules as the other ToNative converters. A non-null filter writes the
  /// pointer from getNativeObjectAsPointCloudFilter.
  /// </summary>
  internal static void ToNativePointCloudFilter( Autodesk.Revit.DB.PointClouds.PointCloudFilter managedObj, PointCloudFilter** nativeObj, ManagedToNativeParameter convParam)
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
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPointCloudFilterTypeConverter.h", 81, "APIPointCloudFilterTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsPointCloudFilter( );
  }

  /// <summary>
  /// Moves ownership of a native point iterator from its holder into a new managed wrapper.
  /// </summary>
  internal static void ToManagedPointIterator( LongRecord36* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointIterator managedObj)
  {
    // Reads the handle before the slot is cleared, so the pointer is not lost.
    PointIterator* handle = *(PointIterator**)nativeObj;
    // An empty holder gives a null wrapper and the holder is left unchanged.
    if (handle == null)
    {
      managedObj = null;
      return;
    }
    *(PointIterator**)nativeObj = null;
    // The true flag makes the wrapper the owner, in contrast to the false flag passed by the data
    // converters above.
    managedObj = new Autodesk.Revit.DB.PointClouds.PointIterator(handle, true);
  }

  /// <summary>
  /// Triggers the point set iterator bridge creator's create call.
  /// </summary>
  internal static void EnsurePointSetIteratorBridge( )
  {
    Autodesk.Revit.DB.PointClouds.IPointSetIteratorBridgeCreator.create( );
  }

  /// <summary>
  /// Calls the point set iterator creator and returns pThis unchanged so a constructor chain can go
  /// on.
  /// </summary>
  internal static NativeBridges.IPointSetIteratorBridgeCreatorConstructor* PassPointSetIteratorBridgeConstructor( NativeBridges.IPointSetIteratorBridgeCreatorConstructor* pThis )
  {
    Autodesk.Revit.DB.PointClouds.IPointSetIteratorBridgeCreator.create( );
    return pThis;
  }

  /// <summary>
  /// Triggers the point cloud access bridge creator's create call.
  /// </summary>
  internal static void EnsurePointCloudAccessBridge( )
  {
    Autodesk.Revit.DB.PointClouds.IPointCloudAccessBridgeCreator.create( );
  }

  /// <summary>
  /// Calls the point cloud access creator, then returns pThis unchanged.
  /// </summary>
  internal static NativeBridges.IPointCloudAccessBridgeCreatorConstructor* PassPointCloudAccessBridgeConstructor( NativeBridges.IPointCloudAccessBridgeCreatorConstructor* pThis )
  {
    Autodesk.Revit.DB.PointClouds.IPointCloudAccessBridgeCreator.create( );
    return pThis;
  }

  /// <summary>
  /// Triggers the point cloud engine bridge creator's create call.
  /// </summary>
  internal static void EnsurePointCloudEngineBridge( )
  {
    Autodesk.Revit.DB.PointClouds.IPointCloudEngineBridgeCreator.create( );
  }

  /// <summary>
  /// Calls the point cloud engine creator and returns pThis unchanged.
  /// </summary>
  internal static NativeBridges.IPointCloudEngineBridgeCreatorConstructor* PassPointCloudEngineBridgeConstructor( NativeBridges.IPointCloudEngineBridgeCreatorConstructor* pThis )
  {
    Autodesk.Revit.DB.PointClouds.IPointCloudEngineBridgeCreator.create( );
    return pThis;
  }

  /// <summary>
  /// Converts the managed RevitLinkType, from the alias at the top of the file, to a native
  /// RvtLinkSymbol pointer. It uses the same null handling as the other ToNative converters.
  /// </summary>
  internal static void ToNativeRevitLinkType( RevitLinkType managedObj, RvtLinkSymbol** nativeObj, ManagedToNativeParameter convParam)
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
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRvtLinkSymbolTypeConverter.h", 81, "APIRvtLinkSymbolTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsRvtLinkSymbol( );
  }

  /// <summary>
  /// Triggers the save shared coordinates callback bridge creator's create call.
  /// </summary>
  internal static void EnsureSaveSharedCoordinatesCallbackBridge( )
  {
    Autodesk.Revit.DB.ISaveSharedCoordinatesCallbackBridgeCreator.create( );
  }

  /// <summary>
  /// Calls the save shared coordinates callback creator and returns pThis unchanged.
  /// </summary>
  internal static NativeBridges.ISaveSharedCoordinatesCallbackBridgeCreatorConstructor* PassSaveSharedCoordinatesCallbackBridgeConstructor( NativeBridges.ISaveSharedCoordinatesCallbackBridgeCreatorConstructor* pThis )
  {
    Autodesk.Revit.DB.ISaveSharedCoordinatesCallbackBridgeCreator.create( );
    return pThis;
  }

  /// <summary>
  /// Triggers the single server service bridge creator in the ExternalService namespace.
  /// </summary>
  internal static void EnsureSingleServerServiceBridge( )
  {
    Autodesk.Revit.DB.ExternalService.ISingleServerServiceBridgeCreator.create( );
  }

  /// <summary>
  /// Calls the single server service creator and returns pThis unchanged.
  /// </summary>
  internal static NativeBridges.ISingleServerServiceBridgeCreatorConstructor* PassSingleServerServiceBridgeConstructor( NativeBridges.ISingleServerServiceBridgeCreatorConstructor* pThis )
  {
    Autodesk.Revit.DB.ExternalService.ISingleServerServiceBridgeCreator.create( );
    return pThis;
  }

  /// <summary>
  /// Wraps structural sections service data without taking ownership, and maps a null pointer to
  /// null.
  /// </summary>
  internal static void ToManagedStructuralSectionsServiceData( StructuralSectionsServiceData* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralSectionsServiceData managedObj)
  {
    if (nativeObj == null)
    {
      managedObj = null;
      return;
    }
    managedObj = new Autodesk.Revit.DB.Structure.StructuralSectionsServiceData(nativeObj, false);
  }

  /// <summary>
  /// Uses the three-way null rule: no parameter leaves *nativeObj untouched, NullAllowed writes
  /// null, and anything else throws.
  /// </summary>
  internal static void ToNativeStructuralSectionsServiceData( Autodesk.Revit.DB.Structure.StructuralSectionsServiceData managedObj, StructuralSectionsServiceData** nativeObj, ManagedToNativeParameter convParam)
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
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIStructuralSectionsServiceDataTypeConverter.h", 77, "APIStructuralSectionsServiceDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsStructuralSectionsServiceData( );
  }

  /// <summary>
  /// Triggers the structural sections server bridge creator's create call.
  /// </summary>
  internal static void EnsureStructuralSectionsServerBridge( )
  {
    Autodesk.Revit.DB.Structure.IStructuralSectionsServerBridgeCreator.create( );
  }

  /// <summary>
  /// Calls the structural sections server creator and returns pThis unchanged.
  /// </summary>
  internal static NativeBridges.IStructuralSectionsServerBridgeCreatorConstructor* PassStructuralSectionsServerBridgeConstructor( NativeBridges.IStructuralSectionsServerBridgeCreatorConstructor* pThis )
  {
    Autodesk.Revit.DB.Structure.IStructuralSectionsServerBridgeCreator.create( );
    return pThis;
  }

  /// <summary>
  /// Triggers the transaction finalizer bridge creator's create call.
  /// </summary>
  internal static void EnsureTransactionFinalizerBridge( )
  {
    Autodesk.Revit.DB.ITransactionFinalizerBridgeCreator.create( );
  }

  /// <summary>
  /// Calls the transaction finalizer creator and returns pThis unchanged.
  /// </summary>
  internal static NativeBridges.ITransactionFinalizerBridgeCreatorConstructor* PassTransactionFinalizerBridgeConstructor( NativeBridges.ITransactionFinalizerBridgeCreatorConstructor* pThis )
  {
    Autodesk.Revit.DB.ITransactionFinalizerBridgeCreator.create( );
    return pThis;
  }

  /// <summary>
  /// The creator factories below each build one managed wrapper around a native pointer and return
  /// it as object. The owned flag is marshalled as a one-byte boolean and passed straight to the
  /// wrapper, which decides whether the wrapper frees the native object.
  /// </summary>
  internal static object ImageBackgroundSettings_ImageBackgroundSettings_Creator( ImageBackgroundSettings* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.ImageBackgroundSettings(pNativeObj, owned);
  }

  /// <summary>
  /// Runs CheckImageExportOptions on every call, and frees the object only when bit 0 of flags is
  /// set.
  /// </summary>
  internal static void* ReleaseImageExportOptions( ImageExportOptions* pThis, uint flags)
  {
    CheckImageExportOptions(pThis);
    // For example, flags 0 only runs the check, while flags 1 or 3 have bit 0 set and also delete
    // pThis.
    if ((flags & 1u) != 0)
      delete(pThis);
    // The original address is returned even after deletion, so a caller that passed bit 0 must not
    // dereference the result.
    return (void*)pThis;
  }

  /// <summary>
  /// The native type is ImageSymbol but the managed wrapper is ImageType, so the creator's name
  /// lists the managed name first and the native name second.
  /// </summary>
  internal static object ImageType_ImageSymbol_Creator( ImageSymbol* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.ImageType(pNativeObj, owned);
  }

  /// <summary>
  /// Converts an ExternalFileReference to its native ImportFileData pointer, with the same null
  /// rules as the other converters.
  /// </summary>
  internal static void ToNativeImportFileData( Autodesk.Revit.DB.ExternalFileReference managedObj, ImportFileData** nativeObj, ManagedToNativeParameter convParam)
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
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIImportFileDataTypeConverter.h", 81, "APIImportFileDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsImportFileData( );
  }

  /// <summary>
  /// Builds an ExternalFileReference over ImportFileData, the reverse of ToNativeImportFileData.
  /// </summary>
  internal static object ExternalFileReference_ImportFileData_Creator( ImportFileData* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.ExternalFileReference(pNativeObj, owned);
  }

  /// <summary>
  /// This wrapper comes from the Autodesk.Revit.Elements namespace, not Autodesk.Revit.DB, which is
  /// why the full global-qualified name is used.
  /// </summary>
  internal static object ImportInstance_ImportInstance_Creator( ImportInstance* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new global::Autodesk.Revit.Elements.ImportInstance(pNativeObj, owned);
  }

  internal static object IndependentTag_IndependentTag_Creator( IndependentTag* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.IndependentTag(pNativeObj, owned);
  }

  /// <summary>
  /// The Initial* creators from here to InitialWattageIntensity all build wrappers from the
  /// Lighting namespace, and each one forwards the owned flag unchanged.
  /// </summary>
  internal static object InitialColor_InitialColor_Creator( InitialColor* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.Lighting.InitialColor(pNativeObj, owned);
  }

  internal static object InitialFluxIntensity_InitialFluxIntensity_Creator( InitialFluxIntensity* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.Lighting.InitialFluxIntensity(pNativeObj, owned);
  }

  internal static object InitialIlluminanceIntensity_InitialIlluminanceIntensity_Creator( InitialIlluminanceIntensity* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.Lighting.InitialIlluminanceIntensity(pNativeObj, owned);
  }

  internal static object InitialIntensity_InitialIntensity_Creator( InitialIntensity* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.Lighting.InitialIntensity(pNativeObj, owned);
  }

  internal static object InitialLuminousIntensity_InitialLuminousIntensity_Creator( InitialLuminousIntensity* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.Lighting.InitialLuminousIntensity(pNativeObj, owned);
  }

  /// <summary>
  /// The native type is InitialViewSettings but the managed wrapper is StartingViewSettings.
  /// </summary>
  internal static object StartingViewSettings_InitialViewSettings_Creator( InitialViewSettings* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.StartingViewSettings(pNativeObj, owned);
  }

  internal static object InitialWattageIntensity_InitialWattageIntensity_Creator( InitialWattageIntensity* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.Lighting.InitialWattageIntensity(pNativeObj, owned);
  }

  internal static object InsertableObject_InsertableObj_Creator( InsertableObj* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    // The InsertableObj pointer is cast to ElementType* because that is the pointer type this
    // wrapper's constructor accepts.
    return new Autodesk.Revit.DB.InsertableObject((ElementType*)pNativeObj, owned);
  }

  internal static object InstanceNode_InstanceNode_Creator( InstanceNode* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.InstanceNode(pNativeObj, owned);
  }

  internal static object Instance_Instance_Creator( Instance* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.Instance(pNativeObj, owned);
  }

  /// <summary>
  /// The native type is InteriorElev but the managed wrapper is ElevationMarker.
  /// </summary>
  internal static object ElevationMarker_InteriorElev_Creator( InteriorElev* pNativeObj, [MarshalAs( UnmanagedType.U1 )] bool owned)
  {
    return new Autodesk.Revit.DB.ElevationMarker(pNativeObj, owned);
  }

  /// <summary>
  /// Moves the conversion-data pointer out of its holder and nulls the slot. The caller now owns
  /// the pointer, and a later DisposeRvtLinkConversionData on the same holder finds null and does
  /// nothing.
  /// </summary>
  internal static RvtLinkConversionData* TakeRvtLinkConversionData( NativeRecord63* nativeObj)
  {
    RvtLinkConversionData* ret = *(RvtLinkConversionData**)nativeObj;
    *(RvtLinkConversionData**)nativeObj = null;
    return ret;
  }

  /// <summary>
  /// Frees the conversion data held in the block's first slot, if there is any. After
  /// TakeRvtLinkConversionData the slot is null, so nothing is deleted twice.
  /// </summary>
  internal static void DisposeRvtLinkConversionData( ZigzagBlock* pThis)
  {
    RvtLinkConversionData* data = *(RvtLinkConversionData**)pThis;
    if (data != null)
    {
      // The check runs only for a non-null pointer and always comes before the delete.
      CheckRvtLinkConversionData(data);
      DeleteRvtLinkConversionData(data);
    }
  }

  /// <summary>
  /// Writes p into the holder's first slot and returns the holder. From then on the holder's own
  /// Take or Dispose decides what happens to p.
  /// </summary>
  internal static NativeBlock94* StoreNavisworksExportOptions( NativeBlock94* pThis, NavisworksExportOptions* p)
  {
    *(NavisworksExportOptions**)pThis = p;
    return pThis;
  }

  /// <summary>
  /// Deletes the held options only when the slot is non-null, and checks them first. The slot
  /// itself is not cleared.
  /// </summary>
  internal static void DisposeNavisworksExportOptions( NativeBlock94* pThis)
  {
    NavisworksExportOptions* options = *(NavisworksExportOptions**)pThis;
    if (options != null)
    {
      CheckNavisworksExportOptions(options);
      delete (options);
    }
  }

  /// <summary>
  /// Hands the held options to the caller and nulls the slot, so DisposeNavisworksExportOptions on
  /// the same holder does nothing afterwards.
  /// </summary>
  internal static NavisworksExportOptions* TakeNavisworksExportOptions( NativeBlock94* pThis)
  {
    NavisworksExportOptions* ret = *(NavisworksExportOptions**)pThis;
    *(NavisworksExportOptions**)pThis = null;
    return ret;
  }

  /// <summary>
  /// Puts the holder into its empty state by writing null to the slot, and returns it for chaining.
  /// </summary>
  internal static NativeBlock164* ClearPointCloudAccessHolder( NativeBlock164* pThis)
  {
    *(IPointCloudAccess**)pThis = null;
    return pThis;
  }

  /// <summary>
  /// Reads the held pointer without clearing it, so the holder keeps its role, unlike the Take
  /// helpers.
  /// </summary>
  internal static IPointCloudAccess* GetPointCloudAccessPointer( NativeBlock164* pThis)
  {
    return *(IPointCloudAccess**)pThis;
  }

  /// <summary>
  /// Nulls the first pointer-sized slot of a holder whose held type is not named here, and returns
  /// the holder.
  /// </summary>
  internal static NativeBlock174* ClearHandleHolder( NativeBlock174* pThis)
  {
    *(void**)pThis = null;
    return pThis;
  }

  /// <summary>
  /// Does the same handover as the start of ToManagedPointIterator: it returns the handle and
  /// empties the slot, but builds no wrapper.
  /// </summary>
  internal static PointIterator* TakePointIteratorHandle( LongRecord36* pThis)
  {
    PointIterator* ret = *(PointIterator**)pThis;
    *(PointIterator**)pThis = null;
    return ret;
  }

  /// <summary>
  /// Reads the held InitialColor pointer and leaves the holder unchanged.
  /// </summary>
  internal static InitialColor* GetInitialColorPointer( NativeBlock262* pThis)
  {
    return *(InitialColor**)pThis;
  }

  /// <summary>
  /// Moves the InitialColor pointer out and nulls the slot, so the caller now owns the pointer.
  /// </summary>
  internal static InitialColor* TakeInitialColorPointer( NativeBlock262* pThis)
  {
    InitialColor* ret = *(InitialColor**)pThis;
    *(InitialColor**)pThis = null;
    return ret;
  }

  /// <summary>
  /// Reads the held InitialIntensity pointer and leaves the holder unchanged.
  /// </summary>
  internal static InitialIntensity* GetInitialIntensityPointer( NativeBlock293* pThis)
  {
    return *(InitialIntensity**)pThis;
  }

  /// <summary>
  /// Moves the InitialIntensity pointer out and nulls the slot, so the caller now owns the pointer.
  /// </summary>
  internal static InitialIntensity* TakeInitialIntensityPointer( NativeBlock293* pThis)
  {
    InitialIntensity* ret = *(InitialIntensity**)pThis;
    *(InitialIntensity**)pThis = null;
    return ret;
  }

  /// <summary>
  /// Always runs CheckRvtLinkConversionData. It calls DeleteRvtLinkConversionData only when bit 0
  /// of flags is set, and returns the original address either way.
  /// </summary>
  internal static void* ReleaseRvtLinkConversionDataNative( RvtLinkConversionData* pThis, uint flags)
  {
    CheckRvtLinkConversionData(pThis);
    if ((flags & 1u) != 0)
      DeleteRvtLinkConversionData(pThis);
    return (void*)pThis;
  }

  /// <summary>
  /// Always runs CheckNavisworksExportOptions and deletes only when bit 0 of flags is set. With
  /// flags 0 the object survives, and with flags 1 the returned address is no longer valid.
  /// </summary>
  internal static void* ReleaseNavisworksExportOptionsNative( NavisworksExportOptions* pThis, uint flags)
  {
    CheckNavisworksExportOptions(pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  /// <summary>
  /// Each Set*Link helper writes a proxy link into the block and returns the block. The link stores
  /// the result of AcquireReferenceable, not the raw ptr.
  /// </summary>
  internal static NativeBlock0043* SetCentralLockedCallbackLink( NativeBlock0043* pThis, ICentralLockedCallback* ptr)
  {
    ReferenceableClass* bridgePtr;
    // A null callback skips AcquireReferenceable, and CreateProxyLink receives null, so the link
    // targets nothing.
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    // CreateProxyLink treats the block as a ProxyLink, so every block type passed here must begin
    // with that layout.
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  /// <summary>
  /// Each Get*Link helper returns GetProxyTarget cast back to the interface the Set helper took.
  /// Reading the target does not change the link.
  /// </summary>
  internal static ICentralLockedCallback* GetCentralLockedCallbackLink( NativeBlock0043* pThis)
  {
    return (ICentralLockedCallback*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for IExternalServer: a non-null pointer is acquired, null passes
  /// through, and the link is created in place.
  /// </summary>
  internal static NativeBlock0092* SetExternalServerLink( NativeBlock0092* pThis, IExternalServer* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static IExternalServer* GetExternalServerLink( NativeBlock0092* pThis)
  {
    return (IExternalServer*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for IExportContext, and pairs with GetExportContextLink.
  /// </summary>
  internal static NativeBlock0072* SetExportContextLink( NativeBlock0072* pThis, IExportContext* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static IExportContext* GetExportContextLink( NativeBlock0072* pThis)
  {
    return (IExportContext*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for IExternalData, and pairs with GetExternalDataLink.
  /// </summary>
  internal static NativeBlock0082* SetExternalDataLink( NativeBlock0082* pThis, IExternalData* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static IExternalData* GetExternalDataLink( NativeBlock0082* pThis)
  {
    return (IExternalData*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for IExternalService, and pairs with GetExternalServiceLink.
  /// </summary>
  internal static NativeBlock0103* SetExternalServiceLink( NativeBlock0103* pThis, IExternalService* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static IExternalService* GetExternalServiceLink( NativeBlock0103* pThis)
  {
    return (IExternalService*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for IFailuresPreprocessor, and pairs with
  /// GetFailuresPreprocessorLink.
  /// </summary>
  internal static NativeBlock0112* SetFailuresPreprocessorLink( NativeBlock0112* pThis, IFailuresPreprocessor* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static IFailuresPreprocessor* GetFailuresPreprocessorLink( NativeBlock0112* pThis)
  {
    return (IFailuresPreprocessor*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for IGetLocalPathForOpenCallback. Its teardown goes through
  /// DeleteLocalPathForOpenLinkOwned or ReleaseLocalPathForOpenLink.
  /// </summary>
  internal static NativeBlock0143* SetLocalPathForOpenLink( NativeBlock0143* pThis, IGetLocalPathForOpenCallback* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static IGetLocalPathForOpenCallback* GetLocalPathForOpenLink( NativeBlock0143* pThis)
  {
    return (IGetLocalPathForOpenCallback*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for the local-link shared-coordinates-saved callback.
  /// </summary>
  internal static NativeBlock0153* SetLocalLinkSharedCoordinatesSavedLink( NativeBlock0153* pThis, IOnLocalLinkSharedCoordinatesSavedCallback* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static IOnLocalLinkSharedCoordinatesSavedCallback* GetLocalLinkSharedCoordinatesSavedLink( NativeBlock0153* pThis)
  {
    return (IOnLocalLinkSharedCoordinatesSavedCallback*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Links a native PointIterator here, unlike ToManagedPointIterator, which gives the handle to a
  /// managed wrapper.
  /// </summary>
  internal static NativeBlock054* SetPointIteratorLink( NativeBlock054* pThis, PointIterator* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static PointIterator* GetPointIteratorLink( NativeBlock054* pThis)
  {
    return (PointIterator*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for PointCollection.
  /// </summary>
  internal static NativeBlock053* SetPointCollectionLink( NativeBlock053* pThis, PointCollection* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static PointCollection* GetPointCollectionLink( NativeBlock053* pThis)
  {
    return (PointCollection*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for IPointSetIterator.
  /// </summary>
  internal static NativeBlock019* SetPointSetIteratorLink( NativeBlock019* pThis, IPointSetIterator* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static IPointSetIterator* GetPointSetIteratorLink( NativeBlock019* pThis)
  {
    return (IPointSetIterator*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Links an IPointCloudAccess through a proxy. This is separate from the plain pointer holder
  /// that ClearPointCloudAccessHolder and GetPointCloudAccessPointer use.
  /// </summary>
  internal static NativeBlock017* SetPointCloudAccessLink( NativeBlock017* pThis, IPointCloudAccess* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static IPointCloudAccess* GetPointCloudAccessLink( NativeBlock017* pThis)
  {
    return (IPointCloudAccess*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for IPointCloudEngine.
  /// </summary>
  internal static NativeBlock0182* SetPointCloudEngineLink( NativeBlock0182* pThis, IPointCloudEngine* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static IPointCloudEngine* GetPointCloudEngineLink( NativeBlock0182* pThis)
  {
    return (IPointCloudEngine*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for ISaveSharedCoordinatesCallback. Its teardown goes through the
  /// matching Delete and Release helpers below.
  /// </summary>
  internal static NativeBlock0204* SetSaveSharedCoordinatesCallbackLink( NativeBlock0204* pThis, ISaveSharedCoordinatesCallback* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static ISaveSharedCoordinatesCallback* GetSaveSharedCoordinatesCallbackLink( NativeBlock0204* pThis)
  {
    return (ISaveSharedCoordinatesCallback*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for ITransactionFinalizer.
  /// </summary>
  internal static NativeBlock0212* SetTransactionFinalizerLink( NativeBlock0212* pThis, ITransactionFinalizer* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static ITransactionFinalizer* GetTransactionFinalizerLink( NativeBlock0212* pThis)
  {
    return (ITransactionFinalizer*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Follows the same set pattern for ImageExportOptions. This link is separate from
  /// ReleaseImageExportOptions, which acts on the options object itself.
  /// </summary>
  internal static NativeBlock0232* SetImageExportOptionsLink( NativeBlock0232* pThis, ImageExportOptions* ptr)
  {
    ReferenceableClass* bridgePtr;
    if (ptr != null)
    {
      bridgePtr = AcquireReferenceable((ReferenceableClass*)ptr);
    }
    else
    {
      bridgePtr = null;
    }
    CreateProxyLink((ProxyLink*)pThis, bridgePtr);
    return pThis;
  }

  internal static ImageExportOptions* GetImageExportOptionsLink( NativeBlock0232* pThis)
  {
    return (ImageExportOptions*)GetProxyTarget((ProxyLink*)pThis);
  }

  /// <summary>
  /// Each Delete*Owned helper tears down the proxy link inside the block. When bit 0 of flags is
  /// set, it also frees the block.
  /// </summary>
  internal static void* DeleteCentralLockedCallbackLinkOwned( NativeBlock0043* pThis, uint flags)
  {
    // The link is released first because it lives inside the block's memory, which the next step
    // may free.
    ReleaseProxyLink((ProxyLink*)pThis);
    // With flags 1 the block itself is deleted after the release, and with flags 0 only the link
    // is released.
    if ((flags & 1u) != 0)
      delete (pThis);
    // The returned address is the original block even when it was just freed, so a caller that set
    // bit 0 must treat it as invalid.
    return (void*)pThis;
  }

  /// <summary>
  /// Uses the same release-then-optionally-delete sequence for a block type that has no Set or Get
  /// helper here.
  /// </summary>
  internal static void* DeleteProxyLinkOwnedOne( NativeBlock0774* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  internal static void* DeleteLocalPathForOpenLinkOwned( NativeBlock0143* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  internal static void* DeleteLocalLinkSharedCoordinatesSavedLinkOwned( NativeBlock0153* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  internal static void* DeleteProxyLinkOwnedTwo( NativeBlock0163* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  internal static void* DeleteProxyLinkOwnedThree( NativeBlock0473* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  internal static void* DeleteProxyLinkOwnedFour( NativeBlock0464* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  internal static void* DeleteProxyLinkOwnedFive( NativeBlock0483* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  internal static void* DeleteProxyLinkOwnedSix( NativeBlock0493* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  /// <summary>
  /// Tears down the save shared coordinates callback link and frees the block when bit 0 of flags
  /// is set.
  /// </summary>
  internal static void* DeleteSaveSharedCoordinatesCallbackLinkOwned( NativeBlock0204* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  internal static void* DeleteProxyLinkOwnedSeven( NativeBlock0875* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  internal static void* DeleteProxyLinkOwnedEight( NativeBlock0223* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  internal static void* DeleteProxyLinkOwnedNine( NativeBlock0262* pThis, uint flags)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
    if ((flags & 1u) != 0)
      delete (pThis);
    return (void*)pThis;
  }

  /// <summary>
  /// Each Release*Link helper from here down only calls ReleaseProxyLink and never frees the block.
  /// This suits blocks whose storage is freed elsewhere.
  /// </summary>
  internal static void ReleaseCentralLockedCallbackLink( NativeBlock0043* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseProxyLinkOne( NativeBlock0774* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseLocalPathForOpenLink( NativeBlock0143* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseLocalLinkSharedCoordinatesSavedLink( NativeBlock0153* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseProxyLinkTwo( NativeBlock0163* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseProxyLinkThree( NativeBlock0473* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseProxyLinkFour( NativeBlock0464* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseProxyLinkFive( NativeBlock0483* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseProxyLinkSix( NativeBlock0493* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseSaveSharedCoordinatesCallbackLink( NativeBlock0204* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseProxyLinkSeven( NativeBlock0875* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  internal static void ReleaseProxyLinkEight( NativeBlock0223* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  /// <summary>
  /// Releases the link inside NativeBlock0262. The same block type is read and emptied as an
  /// InitialColor holder by GetInitialColorPointer and TakeInitialColorPointer.
  /// </summary>
  internal static void ReleaseProxyLinkNine( NativeBlock0262* pThis)
  {
    ReleaseProxyLink((ProxyLink*)pThis);
  }

  /// <summary>
  /// Copies the tree-node allocation info from other into pThis and returns pThis, so assignments
  /// can be chained as in a = b = c.
  /// </summary>
  internal static NativeBlock1132* AssignTreeNodeInfo( NativeBlock1132* pThis, NativeBlock1132* other)
  {
    CopyAllocInfo((TreeNodeAllocator.AllocationInfo*)pThis, (TreeNodeAllocator.AllocationInfo*)other);
    return pThis;
  }

  /// <summary>
  /// Wraps code checking parameter service data without taking ownership, and maps a null pointer
  /// to null.
  /// </summary>
  internal static void ToManagedCodeCheckingParameterServiceData( CodeCheckingParameterServiceData* nativeObj, ref Autodesk.Revit.DB.Structure.CodeCheckingParameterServiceData managedObj)
  {
    if (nativeObj == null)
    {
      managedObj = null;
      return;
    }
    managedObj = new Autodesk.Revit.DB.Structure.CodeCheckingParameterServiceData(nativeObj, false);
  }

  /// <summary>
  /// Unlike the other ToNative converters, this one takes managedObj by ref and hands all the work,
  /// including any null handling, to MarshalCodeCheckingParametersToNative.
  /// </summary>
  internal static void ToNativeCodeCheckingParameterServiceData( ref Autodesk.Revit.DB.Structure.CodeCheckingParameterServiceData managedObj, CodeCheckingParameterServiceData** nativeObj, ManagedToNativeParameter convParam)
  {
    MarshalCodeCheckingParametersToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Converts duct fitting and accessory pressure drop data from the Mechanical namespace, using
  /// the same null and non-owning rules as the pipe converters.
  /// </summary>
  internal static void ToManagedDuctFittingAndAccessoryPressureDropData( DuctFittingAndAccessoryPressureDropData* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData managedObj)
  {
    if (nativeObj == null)
    {
      managedObj = null;
      return;
    }
    // The false flag leaves the native data owned by its native side, so the wrapper must not
    // outlive it.
    managedObj = new Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData(nativeObj, false);
  }

}

/*
 * Converts objects between managed API wrappers and native pointers, in both directions, for a set
 * of unrelated API types. Native pointers sit in 8-byte slots that are read and written as long.
 * Ownership moves from one slot to another by copying the pointer and then zeroing the source, so
 * only one slot holds it afterwards. Managed-to-native methods write the wrapper's native pointer,
 * write zero, leave the slot alone or throw, depending on null input and the
 * ManagedToNativeParameter. The remaining members wrap native pointers in new managed instances,
 * run bridge creator setup, copy handles, or release native blocks and, when asked, free them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Tagged overload that forwards its arguments to the tagless MarshalGridToNative. The tag is
  /// never read; it only picks this signature. managedObj is passed on by value, so this method
  /// never reassigns the caller's ref.
  /// </summary>
  internal static unsafe void MarshalGridToNative(
    ref Autodesk.Revit.DB.Grid managedObj,
    Grid** nativeObj,
    ManagedToNativeParameter convParam,
    _api_type_tag_refclass tag)
  {
    Module1.MarshalGridToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Passes the array e to evgc as an sbyte** along with n_objects, the constant 8 and extSize.
  /// Nothing here checks n_objects, so a zero or negative count goes straight through.
  /// </summary>
  internal static unsafe void InitNativeObjectArray(NativeSlot002* e, int n_objects, int extSize)
  {
    Module1.evgc((sbyte**) e, n_objects, 8, extSize);
  }

  /// <summary>
  /// Reinterprets both handles as NativeBufferP, copies other into e through dqxf, and returns e so
  /// assignments can be chained. AssignNativeHandleG uses the same dqxf path, so a change to dqxf
  /// affects both handle kinds.
  /// </summary>
  [SpecialName]
  internal static unsafe Native.NativeHandleF* AssignNativeHandleF(Native.NativeHandleF* e, Native.NativeHandleF* other)
  {
    Module1.dqxf((Native.Layouts.NativeBufferP*) e, (Native.Layouts.NativeBufferP*) other);
    return e;
  }

  /// <summary>
  /// Twin of AssignNativeHandleF for the G handle: the same dqxf copy, and e is returned for
  /// chaining.
  /// </summary>
  [SpecialName]
  internal static unsafe Native.NativeHandleG* AssignNativeHandleG(Native.NativeHandleG* e, Native.NativeHandleG* other)
  {
    Module1.dqxf((Native.Layouts.NativeBufferP*) e, (Native.Layouts.NativeBufferP*) other);
    return e;
  }

  /// <summary>
  /// Same assign shape as the handle copies, but it goes through evbr with both sides viewed as
  /// AllocationInfo. e is returned unchanged as the left-hand side.
  /// </summary>
  [SpecialName]
  internal static unsafe NativeCoralHandle* AssignTreeNodeInfo(NativeCoralHandle* e, NativeCoralHandle* other)
  {
    Module1.evbr((TreeNodeAllocator.AllocationInfo*) e, (TreeNodeAllocator.AllocationInfo*) other);
    return e;
  }

  /// <summary>
  /// Identity helper that returns _Arg without reading the slot it points to.
  /// </summary>
  internal static unsafe OpaqueRecord053* PassThroughBackgroundHandle(OpaqueRecord053* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Moves a BackgroundSettings pointer from slot p into slot e. Example: p holds 0x1000 before the
  /// call; afterwards p holds 0 and e holds 0x1000, and e is returned.
  /// </summary>
  internal static unsafe NativeBlob043* MoveBackgroundSettings(NativeBlob043* e, OpaqueRecord053* p)
  {
    // p is cleared right after the read. A later ReleaseBackgroundSettings on p then returns null
    // instead of handing out the pointer that e now holds.
    BackgroundSettings* backgroundSettingsPtr = (BackgroundSettings*) *(long*) p;
    *(long*) p = 0L;
    *(long*) e = (long) backgroundSettingsPtr;
    return e;
  }

  /// <summary>
  /// Owner-tagged conversion. A zero slot produces a null managed reference; otherwise emph builds
  /// managedObj from the slot. The tag is never read.
  /// </summary>
  internal static unsafe void NativeToManagedBackgroundSettings(
    NativeBlob043* nativeObj,
    ref Autodesk.Revit.DB.BackgroundSettings managedObj,
    _api_type_tag_owner tag)
  {
    // The slot is tested as a raw 64-bit value, so only an exact zero counts as empty.
    if (*(long*) nativeObj == 0L)
    {
      managedObj = (Autodesk.Revit.DB.BackgroundSettings) null;
    }
    else
    {
      Module1.emph(nativeObj, ref managedObj);
    }
  }

  /// <summary>
  /// Identity helper for the GBRep slot pointer; nothing is read or changed.
  /// </summary>
  internal static unsafe OpaqueRecord128* PassThroughGBRepHandle(OpaqueRecord128* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Moves a GBRep pointer out of p into e in the same way as the BackgroundSettings move. Example:
  /// p = 0x3000 becomes p = 0, e = 0x3000.
  /// </summary>
  internal static unsafe PadBlock44* MoveGBRep(PadBlock44* e, OpaqueRecord128* p)
  {
    // Reading before clearing matters: if the two steps were swapped, e would receive zero and the
    // pointer would be lost.
    GBRep* gbRepPtr = (GBRep*) *(long*) p;
    *(long*) p = 0L;
    *(long*) e = (long) gbRepPtr;
    return e;
  }

  /// <summary>
  /// Produces a Solid from a GBRep slot. A zero slot yields null and skips eiqz entirely; any other
  /// value goes to eiqz with the caller's ref.
  /// </summary>
  internal static unsafe void NativeToManagedSolid(
    PadBlock44* nativeObj,
    ref Autodesk.Revit.DB.Solid managedObj,
    _api_type_tag_owner tag)
  {
    if (*(long*) nativeObj == 0L)
    {
      managedObj = (Autodesk.Revit.DB.Solid) null;
    }
    else
    {
      Module1.eiqz(nativeObj, ref managedObj);
    }
  }

  /// <summary>
  /// Identity helper; returns t untouched.
  /// </summary>
  internal static unsafe Native.NativeHandleF* PassThroughNativeHandleF(Native.NativeHandleF* t)
  {
    return t;
  }

  /// <summary>
  /// Refclass-tagged overload that hands off to the tagless MarshalVertexPairToNative. The tag is
  /// unused and the ref is not written back here.
  /// </summary>
  internal static unsafe void MarshalVertexPairToNative(
    ref Autodesk.Revit.DB.VertexPair managedObj,
    VertexPair** nativeObj,
    ManagedToNativeParameter convParam,
    _api_type_tag_refclass tag)
  {
    Module1.MarshalVertexPairToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Identity helper for a VertexPair pointer.
  /// </summary>
  internal static unsafe VertexPair* PassThroughVertexPair2(VertexPair* t)
  {
    return t;
  }

  /// <summary>
  /// Detaches the pointer from slot e, zeroes e and returns the pointer, so the caller now holds
  /// the only copy. Example: e holds 0x2000, so the call returns 0x2000 and leaves e at 0. A second
  /// call returns null.
  /// </summary>
  internal static unsafe BackgroundSettings* ReleaseBackgroundSettings(OpaqueRecord053* e)
  {
    BackgroundSettings* backgroundSettingsPtr = (BackgroundSettings*) *(long*) e;
    *(long*) e = 0L;
    return backgroundSettingsPtr;
  }

  /// <summary>
  /// GBRep counterpart of the BackgroundSettings release: the same read, clear and return, with the
  /// same null result on a repeated call.
  /// </summary>
  internal static unsafe GBRep* ReleaseGBRep(OpaqueRecord128* e)
  {
    GBRep* gbRepPtr = (GBRep*) *(long*) e;
    *(long*) e = 0L;
    return gbRepPtr;
  }

  /// <summary>
  /// Refclass-tagged variant that goes straight to emph with no zero test, unlike the owner-tagged
  /// overload. A zero slot therefore reaches emph as it is.
  /// </summary>
  internal static unsafe void NativeToManagedBackgroundSettingsRef(
    NativeBlob043* nativeObj,
    ref Autodesk.Revit.DB.BackgroundSettings managedObj,
    _api_type_tag_refclass tag)
  {
    Module1.emph(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Like the Solid conversion above, but without the zero check; eiqz receives every slot,
  /// including empty ones.
  /// </summary>
  internal static unsafe void NativeToManagedSolidRef(
    PadBlock44* nativeObj,
    ref Autodesk.Revit.DB.Solid managedObj,
    _api_type_tag_refclass tag)
  {
    Module1.eiqz(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Wraps pNativeObj in a new HandRail and passes owned through unchanged. The result is typed
  /// object, so all the creators here share one shape. The U1 attribute marshals owned as a single
  /// byte.
  /// </summary>
  internal static unsafe object HandRail_HandRail_Creator(
    HandRail* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new Autodesk.Revit.DB.Architecture.HandRail(pNativeObj, owned);
  }

  /// <summary>
  /// Creator for HandRailType: a new wrapper over pNativeObj, with the caller's owned flag
  /// forwarded.
  /// </summary>
  internal static unsafe object HandRailType_HandRailType_Creator(
    HandRailType* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new Autodesk.Revit.DB.Architecture.HandRailType(pNativeObj, owned);
  }

  /// <summary>
  /// Creator for the hemispherical light distribution wrapper. Like its neighbours, it forwards
  /// pointer and flag and adds no null check on pNativeObj.
  /// </summary>
  internal static unsafe object HemisphericalLightDistribution_HemisphericalLightDistribution_Creator(
    HemisphericalLightDistribution* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new Autodesk.Revit.DB.Lighting.HemisphericalLightDistribution(pNativeObj, owned);
  }

  /// <summary>
  /// Builds a HostObjAttributes wrapper from a HostObjAttr pointer; owned is forwarded unchanged.
  /// </summary>
  internal static unsafe object HostObjAttributes_HostObjAttr_Creator(
    HostObjAttr* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new Autodesk.Revit.DB.HostObjAttributes(pNativeObj, owned);
  }

  /// <summary>
  /// Builds a HostObject wrapper from a HostObj pointer.
  /// </summary>
  internal static unsafe object HostObject_HostObj_Creator(
    HostObj* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new Autodesk.Revit.DB.HostObject(pNativeObj, owned);
  }

  /// <summary>
  /// Builds a structural Hub wrapper from a Hub pointer, with owned passed as given.
  /// </summary>
  internal static unsafe object Hub_Hub_Creator(
    Hub* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new Autodesk.Revit.DB.Structure.Hub(pNativeObj, owned);
  }

  /// <summary>
  /// Always runs the release first, and then bit 0 of flags decides whether the block itself is
  /// freed. Example: flags 1 or 3 releases and frees; flags 0 or 2 only releases. e is returned in
  /// every case, so after a freeing call the returned pointer must not be dereferenced.
  /// </summary>
  internal static unsafe void* DeleteProxyLink(NativeBlock0293* e, uint flags)
  {
    Module1.ReleaseProxyLink((ProxyLink*) e);
    // Only the lowest bit is tested; any other bits in flags have no effect here.
    if (((int) flags & 1) != 0)
      Module1.delete((void*) e);
    return (void*) e;
  }

  /// <summary>
  /// Release without freeing: the same ReleaseProxyLink call as the delete path, but the memory at
  /// e stays allocated.
  /// </summary>
  internal static unsafe void ReleaseProxyLink(NativeBlock0293* e)
  {
    Module1.ReleaseProxyLink((ProxyLink*) e);
  }

  /// <summary>
  /// Forwards to emvv with managedObj passed by value, so the ref parameter is never reassigned in
  /// this method.
  /// </summary>
  internal static unsafe void MarshalHemisphericalLightToNative(
    ref Autodesk.Revit.DB.Lighting.HemisphericalLightDistribution managedObj,
    HemisphericalLightDistribution** nativeObj,
    ManagedToNativeParameter convParam)
  {
    Module1.emvv(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Forwards the HostObject to emwb; the ref is read but never written.
  /// </summary>
  internal static unsafe void MarshalHostObjToNative(
    ref Autodesk.Revit.DB.HostObject managedObj,
    HostObj** nativeObj,
    ManagedToNativeParameter convParam)
  {
    Module1.emwb(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Tagged overload that reaches the same emvv call as the tagless one; the tag only selects the
  /// signature.
  /// </summary>
  internal static unsafe void MarshalHemisphericalLightToNativeRef(
    ref Autodesk.Revit.DB.Lighting.HemisphericalLightDistribution managedObj,
    HemisphericalLightDistribution** nativeObj,
    ManagedToNativeParameter convParam,
    _api_type_tag_refclass tag)
  {
    Module1.emvv(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Tagged overload with the same emwb call as the tagless HostObject version.
  /// </summary>
  internal static unsafe void MarshalHostObjToNativeRef(
    ref Autodesk.Revit.DB.HostObject managedObj,
    HostObj** nativeObj,
    ManagedToNativeParameter convParam,
    _api_type_tag_refclass tag)
  {
    Module1.emwb(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Wraps the raw address in an IntPtr with no ownership transfer and no copy of the pointed-to
  /// data. A null nativeObj becomes IntPtr.Zero. The tag is unused.
  /// </summary>
  internal static unsafe void VoidPtrToIntPtr(void* nativeObj, ref IntPtr managedObj, _api_type_tag_implicit tag)
  {
    IntPtr pointer = new IntPtr(nativeObj);
    managedObj = pointer;
  }

  /// <summary>
  /// Runs the central-locked callback bridge creator's create step and returns nothing.
  /// </summary>
  internal static void InitCentralLockedCallbackBridge()
  {
    Autodesk.Revit.DB.ICentralLockedCallbackBridgeCreator.create();
  }

  /// <summary>
  /// Runs the same create step as the init method and then returns e unchanged. The memory at e is
  /// neither read nor written.
  /// </summary>
  internal static unsafe NativeBridges.ICentralLockedCallbackBridgeCreatorConstructor* PassThroughCentralLockedCtor(
    NativeBridges.ICentralLockedCallbackBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.ICentralLockedCallbackBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// A null pointer maps to a null reference. Otherwise a new wrapper receives nativeObj with false
  /// as its second argument, the position the creator methods fill from their owned flag.
  /// </summary>
  internal static unsafe void NativeToManagedCodeCheckingParameters(
    CodeCheckingParameterServiceData* nativeObj,
    ref Autodesk.Revit.DB.Structure.CodeCheckingParameterServiceData managedObj)
  {
    if (nativeObj == null)
      managedObj = (Autodesk.Revit.DB.Structure.CodeCheckingParameterServiceData) null;
    else
      managedObj = new Autodesk.Revit.DB.Structure.CodeCheckingParameterServiceData(nativeObj, false);
  }

  /// <summary>
  /// Null input follows three paths: with no convParam the method returns and leaves *nativeObj as
  /// it was; with Option NullAllowed it stores 0; any other option throws. Non-null input stores
  /// the wrapper's native pointer as a 64-bit value.
  /// </summary>
  internal static unsafe void MarshalCodeCheckingParametersToNative(
    Autodesk.Revit.DB.Structure.CodeCheckingParameterServiceData managedObj,
    CodeCheckingParameterServiceData** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      // convParam must be checked before Option is read, or a null convParam would throw a
      // NullReferenceException instead of returning quietly.
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      // NullAllowed is the only option that turns a null managed object into a zero slot; every
      // other value falls through to the throw.
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      // The exception carries a FunctionId that identifies this converter, plus convParam.ArgName
      // and the string form of convParam, so the failing argument can be traced.
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APICodeCheckingParameterServiceDataTypeConverter.h", 77, "APICodeCheckingParameterServiceDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsCodeCheckingParameterServiceData();
  }

  /// <summary>
  /// Runs the code-checking parameter server bridge creator's create step.
  /// </summary>
  internal static void InitCodeCheckingParameterServerBridge()
  {
    Autodesk.Revit.DB.Structure.ICodeCheckingParameterServerBridgeCreator.create();
  }

  /// <summary>
  /// Same create call as the init method, then returns e as passed in.
  /// </summary>
  internal static unsafe NativeBridges.ICodeCheckingParameterServerBridgeCreatorConstructor* PassThroughCodeCheckingParameterServerCtor(
    NativeBridges.ICodeCheckingParameterServerBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.Structure.ICodeCheckingParameterServerBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Non-null pointers get a new DuctFittingAndAccessoryPressureDropData wrapper built with false;
  /// null stays null.
  /// </summary>
  internal static unsafe void NativeToManagedDuctFittingPressureDrop(
    DuctFittingAndAccessoryPressureDropData* nativeObj,
    ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData managedObj)
  {
    if (nativeObj == null)
      managedObj = (Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData) null;
    else
      managedObj = new Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData(nativeObj, false);
  }

  /// <summary>
  /// Same null policy as the code-checking converter. Example: a null managedObj with a NullAllowed
  /// convParam leaves the slot at 0, while the same input with a null convParam leaves the slot
  /// holding whatever it held before.
  /// </summary>
  internal static unsafe void MarshalDuctFittingPressureDropToNative(
    Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData managedObj,
    DuctFittingAndAccessoryPressureDropData** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      // The option is read only on the null path; a non-null object is written regardless of the
      // option.
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDuctFittingAndAccessoryPressureDropDataTypeConverter.h", 77, "APIDuctFittingAndAccessoryPressureDropDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsDuctFittingAndAccessoryPressureDropData();
  }

  /// <summary>
  /// Create step for the duct fitting pressure drop server bridge.
  /// </summary>
  internal static void InitDuctFittingPressureDropServerBridge()
  {
    Autodesk.Revit.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServerBridgeCreator.create();
  }

  /// <summary>
  /// Create step followed by returning e unchanged.
  /// </summary>
  internal static unsafe NativeBridges.IDuctFittingAndAccessoryPressureDropServerBridgeCreatorConstructor* PassThroughDuctFittingPressureDropServerCtor(
    NativeBridges.IDuctFittingAndAccessoryPressureDropServerBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServerBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Maps a DuctPressureDropData pointer to a new wrapper built with false, or null to null.
  /// </summary>
  internal static unsafe void NativeToManagedDuctPressureDrop(
    DuctPressureDropData* nativeObj,
    ref Autodesk.Revit.DB.Mechanical.DuctPressureDropData managedObj)
  {
    if (nativeObj == null)
      managedObj = (Autodesk.Revit.DB.Mechanical.DuctPressureDropData) null;
    else
      managedObj = new Autodesk.Revit.DB.Mechanical.DuctPressureDropData(nativeObj, false);
  }

  /// <summary>
  /// Null handling matches the converters above. A non-null object contributes the pointer from
  /// getNativeObjectAsDuctPressureDropData.
  /// </summary>
  internal static unsafe void MarshalDuctPressureDropToNative(
    Autodesk.Revit.DB.Mechanical.DuctPressureDropData managedObj,
    DuctPressureDropData** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      // Any option other than NullAllowed ends in ArgumentNullException for a null object.
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDuctPressureDropDataTypeConverter.h", 77, "APIDuctPressureDropDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsDuctPressureDropData();
  }

  /// <summary>
  /// Create step for the duct pressure drop server bridge.
  /// </summary>
  internal static void InitDuctPressureDropServerBridge()
  {
    Autodesk.Revit.DB.Mechanical.IDuctPressureDropServerBridgeCreator.create();
  }

  /// <summary>
  /// Create step, then e is returned as given.
  /// </summary>
  internal static unsafe NativeBridges.IDuctPressureDropServerBridgeCreatorConstructor* PassThroughDuctPressureDropServerCtor(
    NativeBridges.IDuctPressureDropServerBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.Mechanical.IDuctPressureDropServerBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Managed-to-native only; there is no native-to-managed counterpart for DaylightPortalNode here.
  /// Null handling follows the same three paths.
  /// </summary>
  internal static unsafe void MarshalDaylightPortalNodeToNative(
    Autodesk.Revit.DB.DaylightPortalNode managedObj,
    DaylightPortalNode** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      // Only NullAllowed permits the zero slot.
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIDaylightPortalNodeTypeConverter.h", 81, "APIDaylightPortalNodeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsDaylightPortalNode();
  }

  /// <summary>
  /// FaceNode conversion with the same rule: a null convParam returns early, NullAllowed writes 0,
  /// and anything else throws.
  /// </summary>
  internal static unsafe void MarshalFaceNodeToNative(
    Autodesk.Revit.DB.FaceNode managedObj,
    FaceNode** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFaceNodeTypeConverter.h", 81, "APIFaceNodeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsFaceNode();
  }

  /// <summary>
  /// InstanceNode conversion. On success the slot receives getNativeObjectAsInstanceNode's pointer,
  /// written as long.
  /// </summary>
  internal static unsafe void MarshalInstanceNodeToNative(
    Autodesk.Revit.DB.InstanceNode managedObj,
    InstanceNode** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIInstanceNodeTypeConverter.h", 81, "APIInstanceNodeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsInstanceNode();
  }

  /// <summary>
  /// LightNode conversion. For a null object, the outcome depends entirely on convParam.
  /// </summary>
  internal static unsafe void MarshalLightNodeToNative(
    Autodesk.Revit.DB.LightNode managedObj,
    LightNode** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APILightNodeTypeConverter.h", 81, "APILightNodeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsLightNode();
  }

  /// <summary>
  /// LinkNode conversion with identical null handling; the thrown exception names
  /// convParam.ArgName.
  /// </summary>
  internal static unsafe void MarshalLinkNodeToNative(
    Autodesk.Revit.DB.LinkNode managedObj,
    LinkNode** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APILinkNodeTypeConverter.h", 81, "APILinkNodeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsLinkNode();
  }

  /// <summary>
  /// MaterialNode conversion. A null managedObj never writes a pointer value; the slot gets 0 or is
  /// left alone.
  /// </summary>
  internal static unsafe void MarshalMaterialNodeToNative(
    Autodesk.Revit.DB.MaterialNode managedObj,
    MaterialNode** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIMaterialNodeTypeConverter.h", 81, "APIMaterialNodeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsMaterialNode();
  }

  /// <summary>
  /// A null PolymeshTopology pointer stays null; any other pointer is wrapped with false as the
  /// second argument.
  /// </summary>
  internal static unsafe void NativeToManagedPolymeshTopology(
    PolymeshTopology* nativeObj,
    ref Autodesk.Revit.DB.PolymeshTopology managedObj)
  {
    if (nativeObj == null)
      managedObj = (Autodesk.Revit.DB.PolymeshTopology) null;
    else
      managedObj = new Autodesk.Revit.DB.PolymeshTopology(nativeObj, false);
  }

  /// <summary>
  /// Reverse direction for PolymeshTopology, using the same option-driven treatment of null.
  /// </summary>
  internal static unsafe void MarshalPolymeshTopologyToNative(
    Autodesk.Revit.DB.PolymeshTopology managedObj,
    PolymeshTopology** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPolymeshTopologyTypeConverter.h", 77, "APIPolymeshTopologyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsPolymeshTopology();
  }

  /// <summary>
  /// RPCNode conversion, following the same null policy as the other node types.
  /// </summary>
  internal static unsafe void MarshalRPCNodeToNative(
    Autodesk.Revit.DB.RPCNode managedObj,
    RPCNode** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRPCNodeTypeConverter.h", 81, "APIRPCNodeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsRPCNode();
  }

  /// <summary>
  /// ViewNode conversion. A non-null object writes getNativeObjectAsViewNode's pointer.
  /// </summary>
  internal static unsafe void MarshalViewNodeToNative(
    Autodesk.Revit.DB.ViewNode managedObj,
    ViewNode** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIViewNodeTypeConverter.h", 81, "APIViewNodeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsViewNode();
  }

  /// <summary>
  /// Create step for the export context bridge.
  /// </summary>
  internal static void InitExportContextBridge()
  {
    Autodesk.Revit.DB.IExportContextBridgeCreator.create();
  }

  /// <summary>
  /// Create step, then e is handed back unchanged.
  /// </summary>
  internal static unsafe NativeBridges.IExportContextBridgeCreatorConstructor* PassThroughExportContextCtor(
    NativeBridges.IExportContextBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.IExportContextBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Create step for the external data bridge.
  /// </summary>
  internal static void InitExternalDataBridge()
  {
    Autodesk.Revit.DB.ExternalService.IExternalDataBridgeCreator.create();
  }

  /// <summary>
  /// Create step; e is returned and left untouched.
  /// </summary>
  internal static unsafe NativeBridges.IExternalDataBridgeCreatorConstructor* PassThroughExternalDataCtor(
    NativeBridges.IExternalDataBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.ExternalService.IExternalDataBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// ExternalResourceBrowserData pointers become new wrappers built with false; null maps to null.
  /// </summary>
  internal static unsafe void NativeToManagedExternalResourceBrowserData(
    ExternalResourceBrowserData* nativeObj,
    ref Autodesk.Revit.DB.ExternalResourceBrowserData managedObj)
  {
    if (nativeObj == null)
      managedObj = (Autodesk.Revit.DB.ExternalResourceBrowserData) null;
    else
      managedObj = new Autodesk.Revit.DB.ExternalResourceBrowserData(nativeObj, false);
  }

  /// <summary>
  /// Managed-to-native for browser data. A null convParam leaves the slot unwritten.
  /// </summary>
  internal static unsafe void MarshalExternalResourceBrowserDataToNative(
    Autodesk.Revit.DB.ExternalResourceBrowserData managedObj,
    ExternalResourceBrowserData** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExternalResourceBrowserDataTypeConverter.h", 77, "APIExternalResourceBrowserDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsExternalResourceBrowserData();
  }

  /// <summary>
  /// ExternalResourceLoadContent conversion with the shared null policy.
  /// </summary>
  internal static unsafe void MarshalExternalResourceLoadContentToNative(
    Autodesk.Revit.DB.ExternalResourceLoadContent managedObj,
    ExternalResourceLoadContent** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExternalResourceLoadContentTypeConverter.h", 81, "APIExternalResourceLoadContentTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsExternalResourceLoadContent();
  }

  /// <summary>
  /// ExternalResourceLoadContext conversion. NullAllowed gives a zero slot; other options throw.
  /// </summary>
  internal static unsafe void MarshalExternalResourceLoadContextToNative(
    Autodesk.Revit.DB.ExternalResourceLoadContext managedObj,
    ExternalResourceLoadContext** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExternalResourceLoadContextTypeConverter.h", 85, "APIExternalResourceLoadContextTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsExternalResourceLoadContext();
  }

  /// <summary>
  /// Wraps ExternalResourceServerExtensions pointers with false, or yields null for a null pointer.
  /// </summary>
  internal static unsafe void NativeToManagedExternalResourceServerExtensions(
    ExternalResourceServerExtensions* nativeObj,
    ref Autodesk.Revit.DB.ExternalResourceServerExtensions managedObj)
  {
    if (nativeObj == null)
      managedObj = (Autodesk.Revit.DB.ExternalResourceServerExtensions) null;
    else
      managedObj = new Autodesk.Revit.DB.ExternalResourceServerExtensions(nativeObj, false);
  }

  /// <summary>
  /// Reverse conversion for server extensions, with the same three-way handling of null.
  /// </summary>
  internal static unsafe void MarshalExternalResourceServerExtensionsToNative(
    Autodesk.Revit.DB.ExternalResourceServerExtensions managedObj,
    ExternalResourceServerExtensions** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExternalResourceServerExtensionsTypeConverter.h", 77, "APIExternalResourceServerExtensionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsExternalResourceServerExtensions();
  }

  /// <summary>
  /// Create step for the external resource server bridge.
  /// </summary>
  internal static void InitExternalResourceServerBridge()
  {
    Autodesk.Revit.DB.IExternalResourceServerBridgeCreator.create();
  }

  /// <summary>
  /// Create step, then returns e as received.
  /// </summary>
  internal static unsafe NativeBridges.IExternalResourceServerBridgeCreatorConstructor* PassThroughExternalResourceServerCtor(
    NativeBridges.IExternalResourceServerBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.IExternalResourceServerBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Copies other into e through cwdz, viewing both as NativeBufferD, and returns e for chaining.
  /// NativeHandleE uses the same routine.
  /// </summary>
  [SpecialName]
  internal static unsafe Native.Handle* AssignNativeHandleD(Native.Handle* e, Native.Handle* other)
  {
    Module1.cwdz((Native.Layouts.NativeBufferD*) e, (Native.Layouts.NativeBufferD*) other);
    return e;
  }

  /// <summary>
  /// Same cwdz copy for the E handle; e is returned.
  /// </summary>
  [SpecialName]
  internal static unsafe Native.NativeHandleE* AssignNativeHandleE(Native.NativeHandleE* e, Native.NativeHandleE* other)
  {
    Module1.cwdz((Native.Layouts.NativeBufferD*) e, (Native.Layouts.NativeBufferD*) other);
    return e;
  }

  /// <summary>
  /// Create step for the external server bridge.
  /// </summary>
  internal static void InitExternalServerBridge()
  {
    Autodesk.Revit.DB.ExternalService.IExternalServerBridgeCreator.create();
  }

  /// <summary>
  /// Create step; e passes through unchanged.
  /// </summary>
  internal static unsafe NativeBridges.IExternalServerBridgeCreatorConstructor* PassThroughExternalServerCtor(
    NativeBridges.IExternalServerBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.ExternalService.IExternalServerBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Create step for the external service bridge.
  /// </summary>
  internal static void InitExternalServiceBridge()
  {
    Autodesk.Revit.DB.ExternalService.IExternalServiceBridgeCreator.create();
  }

  /// <summary>
  /// Create step, then e is returned.
  /// </summary>
  internal static unsafe NativeBridges.IExternalServiceBridgeCreatorConstructor* PassThroughExternalServiceCtor(
    NativeBridges.IExternalServiceBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.ExternalService.IExternalServiceBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// fdug runs first, and bit 0 of flags then decides whether e is freed. Example: flags 1 releases
  /// and frees, flags 0 only releases. e is returned either way.
  /// </summary>
  internal static unsafe void* DeleteIFCExportOptions(IFCExportOptions* e, uint flags)
  {
    Module1.fdug(e);
    if (((int) flags & 1) != 0)
      Module1.delete((void*) e);
    return (void*) e;
  }

  /// <summary>
  /// Unlike the other native-to-managed methods, this one takes ownership. It reads the pointer
  /// from the slot, zeroes the slot and builds the wrapper with true. Example: a slot holding
  /// 0x4000 ends at 0, and the new LinkConversionData receives 0x4000. A zero slot gives null and
  /// leaves the slot untouched.
  /// </summary>
  internal static unsafe void NativeToManagedLinkConversionData(NativeRecord63* nativeObj, ref Autodesk.Revit.DB.LinkConversionData managedObj)
  {
    ulong address = (ulong) *(long*) nativeObj;
    if (address == 0UL)
    {
      managedObj = (Autodesk.Revit.DB.LinkConversionData) null;
    }
    else
    {
      RvtLinkConversionData* rvtLinkConversionDataPtr = (RvtLinkConversionData*) address;
      *(long*) nativeObj = 0L;
      managedObj = new Autodesk.Revit.DB.LinkConversionData(rvtLinkConversionDataPtr, true);
    }
  }

  /// <summary>
  /// IFC import counterpart of the export delete: fduq always runs, and the block is freed only
  /// when bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* DeleteIFCImportOptions(IFCImportOptions* e, uint flags)
  {
    Module1.fduq(e);
    if (((int) flags & 1) != 0)
      Module1.delete((void*) e);
    return (void*) e;
  }

  /// <summary>
  /// Create step for the failures preprocessor bridge.
  /// </summary>
  internal static void InitFailuresPreprocessorBridge()
  {
    Autodesk.Revit.DB.IFailuresPreprocessorBridgeCreator.create();
  }

  /// <summary>
  /// Create step, then e is returned unchanged.
  /// </summary>
  internal static unsafe NativeBridges.IFailuresPreprocessorBridgeCreatorConstructor* PassThroughFailuresPreprocessorCtor(
    NativeBridges.IFailuresPreprocessorBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.IFailuresPreprocessorBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Create step for the get-local-path-for-open callback bridge.
  /// </summary>
  internal static void InitGetLocalPathForOpenBridge()
  {
    Autodesk.Revit.DB.IGetLocalPathForOpenCallbackBridgeCreator.create();
  }

  /// <summary>
  /// Create step; e is handed back as passed.
  /// </summary>
  internal static unsafe NativeBridges.IGetLocalPathForOpenCallbackBridgeCreatorConstructor* PassThroughGetLocalPathForOpenCtor(
    NativeBridges.IGetLocalPathForOpenCallbackBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.IGetLocalPathForOpenCallbackBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Create step for the multi-server service bridge.
  /// </summary>
  internal static void InitMultiServerServiceBridge()
  {
    Autodesk.Revit.DB.ExternalService.IMultiServerServiceBridgeCreator.create();
  }

  /// <summary>
  /// Create step, then returns e.
  /// </summary>
  internal static unsafe NativeBridges.IMultiServerServiceBridgeCreatorConstructor* PassThroughMultiServerServiceCtor(
    NativeBridges.IMultiServerServiceBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.ExternalService.IMultiServerServiceBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Create step for the Navisworks exporter bridge.
  /// </summary>
  internal static void InitNavisworksExporterBridge()
  {
    Autodesk.Revit.DB.INavisworksExporterBridgeCreator.create();
  }

  /// <summary>
  /// Create step; e is returned without being touched.
  /// </summary>
  internal static unsafe NativeBridges.INavisworksExporterBridgeCreatorConstructor* PassThroughNavisworksExporterCtor(
    NativeBridges.INavisworksExporterBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.INavisworksExporterBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Create step for the local-link shared-coordinates-saved callback bridge.
  /// </summary>
  internal static void InitOnLocalLinkSharedCoordinatesSavedBridge()
  {
    Autodesk.Revit.DB.IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator.create();
  }

  /// <summary>
  /// Create step, then e is returned as given.
  /// </summary>
  internal static unsafe NativeBridges.IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreatorConstructor* PassThroughOnLocalLinkSharedCoordinatesSavedCtor(
    NativeBridges.IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreatorConstructor* e)
  {
    Autodesk.Revit.DB.IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator.create();
    return e;
  }

  /// <summary>
  /// Pipe fitting pressure drop pointers become new wrappers built with false; null maps to null.
  /// </summary>
  internal static unsafe void NativeToManagedPipeFittingPressureDrop(
    PipeFittingAndAccessoryPressureDropData* nativeObj,
    ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropData managedObj)
  {
    if (nativeObj == null)
      managedObj = (Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropData) null;
    else
      managedObj = new Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropData(nativeObj, false);
  }

  /// <summary>
  /// Reverse conversion for pipe fitting data. Example: a null object with a NullAllowed convParam
  /// leaves the slot at 0, and with any other option it throws ArgumentNullException.
  /// </summary>
  internal static unsafe void MarshalPipeFittingPressureDropToNative(
    Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropData managedObj,
    PipeFittingAndAccessoryPressureDropData** nativeObj,
    ManagedToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      global::ManagedToNativeOption option = convParam.Option;
      if (option == global::ManagedToNativeOption.NullAllowed)
      {
        *(long*) nativeObj = 0L;
        return;
      }
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPipeFittingAndAccessoryPressureDropDataTypeConverter.h", 77, "APIPipeFittingAndAccessoryPressureDropDataTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsPipeFittingAndAccessoryPressureDropData();
  }
}

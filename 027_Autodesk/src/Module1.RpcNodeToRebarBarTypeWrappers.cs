internal partial class Module1 {
  /// <summary>
  /// Reads the pointer held in the first eight bytes of self and passes it through evie. What evie
  /// returns is written into the first eight bytes of result. The same result pointer is returned
  /// so the call can sit inside an expression; self is left unchanged.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord22* ReadConvertedIdInto(NativeRef* self, Native.Std70.NativeRecord22* result) {
    *(sbyte**)result = (sbyte*)(evie(*(sbyte**)self));
    return result;
  }

  /// <summary>
  /// Copies the eight-byte value at self into result bit for bit, with no conversion.
  /// ConvertHandleInto below runs the same slot through evie instead. Both return the caller's
  /// result buffer.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord09* CopyHandleInto(NativeLabel* self, Native.Std70.NativeRecord09* result) {
    *(long*)result = *(long*)self;
    return result;
  }

  /// <summary>
  /// Same steps as ReadConvertedIdInto, but for a NativeLabel source and a NativeRecord09
  /// destination. The stored pointer goes through evie, and its return value fills result.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord09* ConvertHandleInto(NativeLabel* self, Native.Std70.NativeRecord09* result) {
    *(sbyte**)result = (sbyte*)(evie(*(sbyte**)self));
    return result;
  }

  /// <summary>
  /// Moves the pointer out of self in three steps: read the value, clear the slot to zero, return
  /// the saved value. The read has to come first; reversing the order would return zero every time.
  /// Afterwards self no longer refers to the object, so the caller holds the only copy of the
  /// pointer taken from this slot. A slot that already held zero yields null.
  /// </summary>
  internal static unsafe PipeFittingAndAccessoryData* TakeMovedPipeFittingData(QuillonBlock* self) {
    long result_val = *(long*)self;
    *(long*)self = 0L;
    return (PipeFittingAndAccessoryData*)result_val;
  }

  /// <summary>
  /// Plain eight-byte copy from a NativeLatch into result, the same as CopyHandleInto.
  /// ConvertPressureDropInto is the converting counterpart.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord23* CopyPressureDropInto(NativeLatch* self, Native.Std70.NativeRecord23* result) {
    *(long*)result = *(long*)self;
    return result;
  }

  /// <summary>
  /// Runs the stored pointer through evie before writing it, as ConvertHandleInto does, and returns
  /// result.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord23* ConvertPressureDropInto(NativeLatch* self, Native.Std70.NativeRecord23* result) {
    *(sbyte**)result = (sbyte*)(evie(*(sbyte**)self));
    return result;
  }

  /// <summary>
  /// Same move as TakeMovedPipeFittingData. The stored value is saved, the TarnBlock slot is
  /// zeroed, and the saved value is returned as a PointCloudFilter pointer.
  /// </summary>
  internal static unsafe PointCloudFilter* TakeMovedPointCloudFilter(TarnBlock* self) {
    long result_val = *(long*)self;
    *(long*)self = 0L;
    return (PointCloudFilter*)result_val;
  }

  /// <summary>
  /// Move for a PointCollection pointer. Afterwards the ValeBlock slot reads zero, so a second call
  /// on the same block returns null.
  /// </summary>
  internal static unsafe PointCollection* TakeMovedPointCollection(ValeBlock* self) {
    long result_val = *(long*)self;
    *(long*)self = 0L;
    return (PointCollection*)result_val;
  }

  /// <summary>
  /// Moves the override-settings pointer out of the UplandBlock and leaves zero behind.
  /// </summary>
  internal static unsafe PointCloudOverrideSettings* TakeMovedOverrideSettings(UplandBlock* self) {
    long result_val = *(long*)self;
    *(long*)self = 0L;
    return (PointCloudOverrideSettings*)result_val;
  }

  /// <summary>
  /// Plain eight-byte copy of the facet handle into result, with no call to evie.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord24* CopyFacetInto(FacetHandle* self, Native.Std70.NativeRecord24* result) {
    *(long*)result = *(long*)self;
    return result;
  }

  /// <summary>
  /// Writes what evie returns for the facet handle's stored pointer into result.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord24* ConvertFacetInto(FacetHandle* self, Native.Std70.NativeRecord24* result) {
    *(sbyte**)result = (sbyte*)(evie(*(sbyte**)self));
    return result;
  }

  /// <summary>
  /// Moves the StructuralAsset pointer out of the MullionBlock and clears the slot, so only the
  /// returned pointer still refers to it.
  /// </summary>
  internal static unsafe StructuralAsset* TakeMovedStructuralAsset(MullionBlock* self) {
    long result_val = *(long*)self;
    *(long*)self = 0L;
    return (StructuralAsset*)result_val;
  }

  /// <summary>
  /// Moves the ThermalAsset pointer out of the ReredosBlock and clears the slot the same way.
  /// </summary>
  internal static unsafe ThermalAsset* TakeMovedThermalAsset(ReredosBlock* self) {
    long result_val = *(long*)self;
    *(long*)self = 0L;
    return (ThermalAsset*)result_val;
  }

  /// <summary>
  /// The Read, Advance, IsSame, Wrap and Compare groups below treat each record as one stored
  /// address, used as a cursor over a run of elements. Read returns the current address, typed as
  /// the element pointer, without dereferencing it.
  /// </summary>
  internal static unsafe Native.FuHandle* ReadRawPointer(Native.Std70.NativeRecord42* self) {
    return (Native.FuHandle*)*(long*)self;
  }

  /// <summary>
  /// Steps the cursor by one element by adding eight to the stored address in place, so 1000
  /// becomes 1008. The same record is returned, so the step and its result fit in one expression.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord42* AdvanceRawPointer(Native.Std70.NativeRecord42* self) {
    *(long*)self = *(long*)self + 8L;
    return self;
  }

  /// <summary>
  /// Returns true when the two cursors hold different addresses and false when they match. A loop
  /// can therefore keep running while this holds for the current and end positions. The U1
  /// attribute marshals the result as a single byte.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSameRawPointer(Native.Std70.NativeRecord42* self, Native.Std70.NativeRecord42* _Right) {
    return *(long*)self != *(long*)_Right;
  }

  /// <summary>
  /// Returns the rule-id cursor's current address as a PerformanceAdviserRuleId pointer.
  /// </summary>
  internal static unsafe PerformanceAdviserRuleId* ReadRuleId(Native.Std70.NativeRecord22* self) {
    return (PerformanceAdviserRuleId*)*(long*)self;
  }

  /// <summary>
  /// Rule-id elements sit sixteen bytes apart, so one step turns address 1000 into 1016 and a
  /// second into 1032.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord22* AdvanceRuleId(Native.Std70.NativeRecord22* self) {
    *(long*)self = *(long*)self + 16L;
    return self;
  }

  /// <summary>
  /// Same inequality test as IsSameRawPointer, applied to rule-id cursors.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSameRuleId(Native.Std70.NativeRecord22* self, Native.Std70.NativeRecord22* _Right) {
    return *(long*)self != *(long*)_Right;
  }

  /// <summary>
  /// Returns the stored address as a LongRecord22 pointer without reading through it.
  /// </summary>
  internal static unsafe LongRecord22* ReadNativeObject(Native.Std70.NativeRecord09* self) {
    return (LongRecord22*)*(long*)self;
  }

  /// <summary>
  /// Eight-byte step for the native-object cursor: 2000 becomes 2008.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord09* AdvanceNativeObject(Native.Std70.NativeRecord09* self) {
    *(long*)self = *(long*)self + 8L;
    return self;
  }

  /// <summary>
  /// True when the two native-object cursors hold different addresses.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSameNativeObject(Native.Std70.NativeRecord09* self, Native.Std70.NativeRecord09* _Right) {
    return *(long*)self != *(long*)_Right;
  }

  /// <summary>
  /// The address comes back as a pointer to a pointer, because each element in this run is itself a
  /// PipeFittingAndAccessoryPressureDropItem pointer. That is why AdvancePressureDrop steps by
  /// eight bytes.
  /// </summary>
  internal static unsafe PipeFittingAndAccessoryPressureDropItem** ReadPressureDropItem(Native.Std70.NativeRecord23* self) {
    return (PipeFittingAndAccessoryPressureDropItem**)*(long*)self;
  }

  /// <summary>
  /// Moves to the next item pointer, from 1000 to 1008.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord23* AdvancePressureDrop(Native.Std70.NativeRecord23* self) {
    *(long*)self = *(long*)self + 8L;
    return self;
  }

  /// <summary>
  /// True when two pressure-drop cursors hold different addresses.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSamePressureDrop(Native.Std70.NativeRecord23* self, Native.Std70.NativeRecord23* _Right) {
    return *(long*)self != *(long*)_Right;
  }

  /// <summary>
  /// Returns the current facet address as a PolymeshFacet pointer.
  /// </summary>
  internal static unsafe PolymeshFacet* ReadFacet(Native.Std70.NativeRecord24* self) {
    return (PolymeshFacet*)*(long*)self;
  }

  /// <summary>
  /// Facets are spaced twelve bytes apart. Starting at 1000, the cursor reads 1012 after one step
  /// and 1024 after two, so a facet run of n elements spans 12 times n bytes.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord24* AdvanceFacet(Native.Std70.NativeRecord24* self) {
    *(long*)self = *(long*)self + 12L;
    return self;
  }

  /// <summary>
  /// Inequality test for facet cursors, returning true while they differ.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSameFacet(Native.Std70.NativeRecord24* self, Native.Std70.NativeRecord24* _Right) {
    return *(long*)self != *(long*)_Right;
  }

  /// <summary>
  /// Stores the given address as the cursor's position and returns the record; this is the starting
  /// point for the Read and Advance calls above. The address is not checked, so zero is stored as
  /// is.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord42* WrapRawPointer(Native.Std70.NativeRecord42* self, Native.FuHandle* _Ptr) {
    *(long*)self = (long)_Ptr;
    return self;
  }

  /// <summary>
  /// Unlike IsSameRawPointer, this returns true when both cursors hold the same address. For any
  /// pair of inputs the two methods give opposite answers.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool CompareRawPointers(Native.Std70.NativeRecord42* self, Native.Std70.NativeRecord42* _Right) {
    return *(long*)self == *(long*)_Right;
  }

  /// <summary>
  /// Sets a rule-id cursor to the given address and returns the record.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord22* WrapRuleId(Native.Std70.NativeRecord22* self, PerformanceAdviserRuleId* _Ptr) {
    *(long*)self = (long)_Ptr;
    return self;
  }

  /// <summary>
  /// Equality test for rule-id cursors.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool CompareRuleIds(Native.Std70.NativeRecord22* self, Native.Std70.NativeRecord22* _Right) {
    return *(long*)self == *(long*)_Right;
  }

  /// <summary>
  /// Sets a native-object cursor to the given address.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord09* WrapNativeObject(Native.Std70.NativeRecord09* self, LongRecord22* _Ptr) {
    *(long*)self = (long)_Ptr;
    return self;
  }

  /// <summary>
  /// Equality test for native-object cursors.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool CompareNativeObjects(Native.Std70.NativeRecord09* self, Native.Std70.NativeRecord09* _Right) {
    return *(long*)self == *(long*)_Right;
  }

  /// <summary>
  /// Sets a pressure-drop cursor. The argument is the address of the first item pointer in the run.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord23* WrapPressureDrop(Native.Std70.NativeRecord23* self, PipeFittingAndAccessoryPressureDropItem** _Ptr) {
    *(long*)self = (long)_Ptr;
    return self;
  }

  /// <summary>
  /// Equality test for pressure-drop cursors.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ComparePressureDrops(Native.Std70.NativeRecord23* self, Native.Std70.NativeRecord23* _Right) {
    return *(long*)self == *(long*)_Right;
  }

  /// <summary>
  /// Sets a facet cursor to the given address.
  /// </summary>
  internal static unsafe Native.Std70.NativeRecord24* WrapFacet(Native.Std70.NativeRecord24* self, PolymeshFacet* _Ptr) {
    *(long*)self = (long)_Ptr;
    return self;
  }

  /// <summary>
  /// Equality test for facet cursors, the counterpart of IsSameFacet.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool CompareFacets(Native.Std70.NativeRecord24* self, Native.Std70.NativeRecord24* _Right) {
    return *(long*)self == *(long*)_Right;
  }

  /// <summary>
  /// Takes a connector out of a holder slot. A zero slot gives a null managed object, and the slot
  /// is left untouched. Otherwise the pointer is copied out, the slot is cleared, and the wrapper
  /// is built with true as its second argument, the same position the _Creator methods below fill
  /// with owned. Clearing first means the holder no longer refers to the object handed to the
  /// wrapper.
  /// </summary>
  internal static unsafe void UnmarshalOwnedPipeConnector(LongRecord22* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryConnectorData managedObj, _api_type_tag_owner tag) {
    ulong nativePtr = (ulong)(*(long*)nativeObj);
    if (nativePtr == 0ul) {
      managedObj = null;
    }
    else {
      PipeFittingAndAccessoryConnectorData* pNativeObj = (PipeFittingAndAccessoryConnectorData*)nativePtr;
      *(long*)nativeObj = 0L;
      managedObj = new Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryConnectorData(pNativeObj, true);
    }
  }

  /// <summary>
  /// Same take-and-clear path as UnmarshalOwnedPipeConnector, for a LongRecord23 holder and
  /// PipeFittingAndAccessoryData.
  /// </summary>
  internal static unsafe void UnmarshalPipeFittingData(LongRecord23* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryData managedObj, _api_type_tag_refclass tag) {
    ulong nativePtr = (ulong)(*(long*)nativeObj);
    if (nativePtr == 0ul) {
      managedObj = null;
    }
    else {
      PipeFittingAndAccessoryData* pNativeObj = (PipeFittingAndAccessoryData*)nativePtr;
      *(long*)nativeObj = 0L;
      managedObj = new Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryData(pNativeObj, true);
    }
  }

  /// <summary>
  /// Unlike the holder-based methods, this receives the item pointer itself and clears nothing.
  /// Null maps to null; otherwise the wrapper is built with false rather than the true used where a
  /// slot is cleared, so the native item stays where it was.
  /// </summary>
  internal static unsafe void UnmarshalPressureDropItem(PipeFittingAndAccessoryPressureDropItem* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropItem managedObj, _api_type_tag_refclass tag) {
    if (nativeObj == null) {
      managedObj = null;
    }
    else
      managedObj = new Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropItem(nativeObj, false);
  }

  /// <summary>
  /// Does no checks of its own and passes both arguments straight to enhr.
  /// </summary>
  internal static unsafe void UnmarshalPointCloudFilter(LongRecord30* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCloudFilter managedObj, _api_type_tag_refclass tag) {
    enhr(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Take-and-clear for a PointCollection: a zero slot gives null; otherwise the slot is zeroed and
  /// the wrapper receives the pointer with true.
  /// </summary>
  internal static unsafe void UnmarshalPointCollection(LongRecord35* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCollection managedObj, _api_type_tag_refclass tag) {
    ulong nativePtr = (ulong)(*(long*)nativeObj);
    if (nativePtr == 0ul) {
      managedObj = null;
    }
    else {
      PointCollection* pNativeObj = (PointCollection*)nativePtr;
      *(long*)nativeObj = 0L;
      managedObj = new Autodesk.Revit.DB.PointClouds.PointCollection(pNativeObj, true);
    }
  }

  /// <summary>
  /// Same null check and slot clearing as the other holder methods. Here the wrapper constructor
  /// takes only the pointer, with no second flag.
  /// </summary>
  internal static unsafe void UnmarshalOverrideSettings(LongRecord32* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCloudOverrideSettings managedObj, _api_type_tag_refclass tag) {
    ulong nativePtr = (ulong)(*(long*)nativeObj);
    if (nativePtr == 0ul) {
      managedObj = null;
    }
    else {
      PointCloudOverrideSettings* pNativeObj = (PointCloudOverrideSettings*)nativePtr;
      *(long*)nativeObj = 0L;
      managedObj = new Autodesk.Revit.DB.PointClouds.PointCloudOverrideSettings(pNativeObj);
    }
  }

  /// <summary>
  /// Passes the holder and the reference straight to epsn.
  /// </summary>
  internal static unsafe void UnmarshalStructuralAsset(NativeBlock0214* nativeObj, ref Autodesk.Revit.DB.StructuralAsset managedObj, _api_type_tag_refclass tag) {
    epsn(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Passes the holder and the reference straight to epsp.
  /// </summary>
  internal static unsafe void UnmarshalThermalAsset(NativeBlock0744* nativeObj, ref Autodesk.Revit.DB.ThermalAsset managedObj, _api_type_tag_refclass tag) {
    epsp(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Returns its argument unchanged. The same holds for every PassThrough and Forward method down
  /// to PassThroughSize; none of them reads or writes through the pointer.
  /// </summary>
  internal static unsafe Native.Layouts.aov.iterator* PassThroughAovIterator(Native.Layouts.aov.iterator* _Arg) {
    return _Arg;
  }

  internal static unsafe Native.Layouts.aov.iterator* ForwardAovIterator(Native.Layouts.aov.iterator* _Arg) {
    return _Arg;
  }

  internal static unsafe Native.Layouts.CyiHandle.iterator* PassThroughCyiIterator(Native.Layouts.CyiHandle.iterator* _Arg) {
    return _Arg;
  }

  internal static unsafe Native.Layouts.CyiHandle.iterator* ForwardCyiIterator(Native.Layouts.CyiHandle.iterator* _Arg) {
    return _Arg;
  }

  /// <summary>
  /// The NativeMap and CfdHandle iterator pointers are returned untouched, just like the aov and
  /// CyiHandle ones above.
  /// </summary>
  internal static unsafe Native.Layouts.NativeMap.iterator* PassThroughAfjIterator(Native.Layouts.NativeMap.iterator* _Arg) {
    return _Arg;
  }

  internal static unsafe Native.Layouts.CfdHandle.iterator* PassThroughCfdIterator(Native.Layouts.CfdHandle.iterator* _Arg) {
    return _Arg;
  }

  internal static unsafe Native.Layouts.NativeMap.iterator* ForwardAfjIterator(Native.Layouts.NativeMap.iterator* _Arg) {
    return _Arg;
  }

  internal static unsafe Native.Layouts.CfdHandle.iterator* ForwardCfdIterator(Native.Layouts.CfdHandle.iterator* _Arg) {
    return _Arg;
  }

  /// <summary>
  /// Identity for a HostOrLinkElementId pointer. Nothing is dereferenced, so null comes back as
  /// null.
  /// </summary>
  internal static unsafe HostOrLinkElementId* PassThroughHostOrLinkId(HostOrLinkElementId* _Arg) {
    return _Arg;
  }

  internal static unsafe RbsSize* PassThroughSize(RbsSize* _Arg) {
    return _Arg;
  }

  /// <summary>
  /// Matches UnmarshalOwnedPipeConnector step for step; only the declared tag type differs. Both
  /// overloads clear the holder slot and build the wrapper with true.
  /// </summary>
  internal static unsafe void UnmarshalPipeConnector(LongRecord22* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryConnectorData managedObj, _api_type_tag_refclass tag) {
    ulong nativePtr = (ulong)(*(long*)nativeObj);
    if (nativePtr == 0ul) {
      managedObj = null;
    }
    else {
      PipeFittingAndAccessoryConnectorData* pNativeObj = (PipeFittingAndAccessoryConnectorData*)nativePtr;
      *(long*)nativeObj = 0L;
      managedObj = new Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryConnectorData(pNativeObj, true);
    }
  }

  /// <summary>
  /// Each _Creator method builds one managed wrapper around the given native pointer, passes owned
  /// through unchanged, and returns the wrapper typed as object. All of them share the same
  /// parameter pattern, a native pointer and a one-byte bool, and none checks the pointer for null.
  /// </summary>
  internal static unsafe object RPCNode_RPCNode_Creator(RPCNode* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.RPCNode(pNativeObj, owned);
  }

  internal static unsafe object RadialArray_RadialArray_Creator(RadialArray* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.RadialArray(pNativeObj, owned);
  }

  /// <summary>
  /// The wrapper type name and the native type name differ here (CYVEVIACurve around RbsCurve), but
  /// the call has the same shape as every other creator.
  /// </summary>
  internal static unsafe object CYVEVIACurve_RbsCurve_Creator(RbsCurve* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.CYVEVIACurve(pNativeObj, owned);
  }

  internal static unsafe object DistributionSysType_RbsDistributionSysType_Creator(RbsDistributionSysType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Electrical.DistributionSysType(pNativeObj, owned);
  }

  internal static unsafe object Duct_RbsDuctCurve_Creator(RbsDuctCurve* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.Duct(pNativeObj, owned);
  }

  internal static unsafe object DuctInsulation_RbsDuctInsulation_Creator(RbsDuctInsulation* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.DuctInsulation(pNativeObj, owned);
  }

  internal static unsafe object DuctInsulationType_RbsDuctInsulationType_Creator(RbsDuctInsulationType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.DuctInsulationType(pNativeObj, owned);
  }

  internal static unsafe object DuctLining_RbsDuctLining_Creator(RbsDuctLining* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.DuctLining(pNativeObj, owned);
  }

  internal static unsafe object DuctLiningType_RbsDuctLiningType_Creator(RbsDuctLiningType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.DuctLiningType(pNativeObj, owned);
  }

  internal static unsafe object DuctSettings_RbsDuctSettingsElem_Creator(RbsDuctSettingsElem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.DuctSettings(pNativeObj, owned);
  }

  /// <summary>
  /// Delegates to eqpp. Unlike the holder-based unmarshal methods, it has no tag parameter and
  /// passes the RbsSize pointer as is.
  /// </summary>
  internal static unsafe void UnmarshalCyveviaSize(RbsSize* nativeObj, ref Autodesk.Revit.DB.CYVEVIASize managedObj) {
    eqpp(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Calls fhan on the object, then calls ffsp on it only when bit 0 of flags is set. Flags 1 or 3
  /// run both calls, while 0 or 2 run only fhan. self is returned in every case.
  /// </summary>
  internal static unsafe void* ReleaseDuctSizes(RbsDuctSizes* self, uint flags) {
    fhan(self);
    if ((flags & 1u) != 0u)
      ffsp((void*)self);
    return (void*)self;
  }

  /// <summary>
  /// Same creator shape, pairing the DuctSizeSettings wrapper with an RbsDuctSizesElem pointer.
  /// </summary>
  internal static unsafe object DuctSizeSettings_RbsDuctSizesElem_Creator(RbsDuctSizesElem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.DuctSizeSettings(pNativeObj, owned);
  }

  internal static unsafe object ElectricalSystem_RbsElectricalSystem_Creator(RbsElectricalSystem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Electrical.ElectricalSystem(pNativeObj, owned);
  }

  internal static unsafe object FlexDuct_RbsFlexDuctCurve_Creator(RbsFlexDuctCurve* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.FlexDuct(pNativeObj, owned);
  }

  internal static unsafe object FlexPipe_RbsFlexPipeCurve_Creator(RbsFlexPipeCurve* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Plumbing.FlexPipe(pNativeObj, owned);
  }

  internal static unsafe object FlexPipeType_RbsFlexPipeType_Creator(RbsFlexPipeType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Plumbing.FlexPipeType(pNativeObj, owned);
  }

  /// <summary>
  /// Take-and-clear for FluidTemperature. As in UnmarshalOverrideSettings, the wrapper gets only
  /// the pointer.
  /// </summary>
  internal static unsafe void UnmarshalFluidTemperature(LongRecord66* nativeObj, ref Autodesk.Revit.DB.Plumbing.FluidTemperature managedObj) {
    ulong nativePtr = (ulong)(*(long*)nativeObj);
    if (nativePtr == 0ul) {
      managedObj = null;
    }
    else {
      RbsFluidTemperature* pNativeObj = (RbsFluidTemperature*)nativePtr;
      *(long*)nativeObj = 0L;
      managedObj = new Autodesk.Revit.DB.Plumbing.FluidTemperature(pNativeObj);
    }
  }

  /// <summary>
  /// Writes the native pointer behind a managed FluidTemperature into *nativeObj. For a non-null
  /// object the pointer is copied and the managed side keeps it; nothing is cleared. For null, the
  /// result depends on convParam: NullAllowed writes zero, and any other option throws
  /// ArgumentNullException carrying convParam.ArgName. When convParam is itself null, the method
  /// returns without writing, so *nativeObj keeps its previous value.
  /// </summary>
  internal static unsafe void MarshalFluidTemperature(Autodesk.Revit.DB.Plumbing.FluidTemperature managedObj, RbsFluidTemperature** nativeObj, ManagedToNativeParameter convParam) {
    if (managedObj == null) {
      if (convParam != null) {
        if (convParam.Option == ManagedToNativeOption.NullAllowed) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRbsFluidTemperatureTypeConverter.h", 85, "APIRbsFluidTemperatureTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *(long*)nativeObj = (long)managedObj.getNativeObjectAsRbsFluidTemperature();
  }

  /// <summary>
  /// Calls fgyy, then ffsr only when bit 0 of flags is set, and returns self either way.
  /// </summary>
  internal static unsafe void* ReleaseFluidTemperature(RbsFluidTemperature* self, uint flags) {
    fgyy(self);
    if ((flags & 1u) != 0u)
      ffsr((void*)self);
    return (void*)self;
  }

  internal static unsafe object FluidType_RbsFluidType_Creator(RbsFluidType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Plumbing.FluidType(pNativeObj, owned);
  }

  /// <summary>
  /// MechanicalSystem wraps an RbsHvacSystem pointer, and MechanicalSystemType below wraps an
  /// RbsHvacSystemType.
  /// </summary>
  internal static unsafe object MechanicalSystem_RbsHvacSystem_Creator(RbsHvacSystem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.MechanicalSystem(pNativeObj, owned);
  }

  internal static unsafe object MechanicalSystemType_RbsHvacSystemType_Creator(RbsHvacSystemType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.MechanicalSystemType(pNativeObj, owned);
  }

  internal static unsafe object InsulationLiningBase_RbsInsulationLiningBase_Creator(RbsInsulationLiningBase* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.InsulationLiningBase(pNativeObj, owned);
  }

  internal static unsafe object PipeConnectionType_RbsPipeConnectionType_Creator(RbsPipeConnectionType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    // PipeConnectionType and PipeScheduleType come from Autodesk.Revit.CYVEVIA rather than
    // Autodesk.Revit.DB. The global:: prefix starts name lookup at the root namespace, so a nested
    // namespace of the same name cannot shadow it.
    return new global::Autodesk.Revit.CYVEVIA.PipeConnectionType(pNativeObj, owned);
  }

  internal static unsafe object Pipe_RbsPipeCurve_Creator(RbsPipeCurve* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Plumbing.Pipe(pNativeObj, owned);
  }

  internal static unsafe object PipeInsulation_RbsPipeInsulation_Creator(RbsPipeInsulation* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Plumbing.PipeInsulation(pNativeObj, owned);
  }

  internal static unsafe object PipeInsulationType_RbsPipeInsulationType_Creator(RbsPipeInsulationType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Plumbing.PipeInsulationType(pNativeObj, owned);
  }

  internal static unsafe object PipeScheduleType_RbsPipeScheduleType_Creator(RbsPipeScheduleType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new global::Autodesk.Revit.CYVEVIA.PipeScheduleType(pNativeObj, owned);
  }

  internal static unsafe object PipeSettings_RbsPipeSettingsElem_Creator(RbsPipeSettingsElem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Plumbing.PipeSettings(pNativeObj, owned);
  }

  internal static unsafe object PipeType_RbsPipeType_Creator(RbsPipeType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Plumbing.PipeType(pNativeObj, owned);
  }

  internal static unsafe object PipingSystem_RbsPipingSystem_Creator(RbsPipingSystem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Plumbing.PipingSystem(pNativeObj, owned);
  }

  internal static unsafe object PipingSystemType_RbsPipingSystemType_Creator(RbsPipingSystemType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Plumbing.PipingSystemType(pNativeObj, owned);
  }

  /// <summary>
  /// CYVEVIASection is taken from the Mechanical namespace, while CYVEVIASystem and
  /// CYVEVIASystemType below come from Autodesk.Revit.DB directly.
  /// </summary>
  internal static unsafe object CYVEVIASection_RbsSection_Creator(RbsSection* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Mechanical.CYVEVIASection(pNativeObj, owned);
  }

  internal static unsafe object Segment_RbsSegment_Creator(RbsSegment* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Segment(pNativeObj, owned);
  }

  internal static unsafe object CYVEVIASystem_RbsSystem_Creator(RbsSystem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.CYVEVIASystem(pNativeObj, owned);
  }

  internal static unsafe object CYVEVIASystemType_RbsSystemType_Creator(RbsSystemType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.CYVEVIASystemType(pNativeObj, owned);
  }

  internal static unsafe object VoltageType_RbsVoltageType_Creator(RbsVoltageType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Electrical.VoltageType(pNativeObj, owned);
  }

  /// <summary>
  /// The electrical creators from here on follow the same pattern, each wrapping its Rbs wire type
  /// pointer.
  /// </summary>
  internal static unsafe object Wire_RbsWireCurve_Creator(RbsWireCurve* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Electrical.Wire(pNativeObj, owned);
  }

  internal static unsafe object InsulationType_RbsWireInsulationType_Creator(RbsWireInsulationType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Electrical.InsulationType(pNativeObj, owned);
  }

  internal static unsafe object WireMaterialType_RbsWireMaterialType_Creator(RbsWireMaterialType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Electrical.WireMaterialType(pNativeObj, owned);
  }

  internal static unsafe object TemperatureRatingType_RbsWireTemperatureRatingType_Creator(RbsWireTemperatureRatingType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Electrical.TemperatureRatingType(pNativeObj, owned);
  }

  internal static unsafe object WireType_RbsWireType_Creator(RbsWireType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Electrical.WireType(pNativeObj, owned);
  }

  /// <summary>
  /// Calls fgss, then delete only when bit 0 of flags is set. With flags 0, only fgss runs and
  /// delete is not called. The pointer is returned unchanged.
  /// </summary>
  internal static unsafe void* ReleaseConstraintsManager(RebarConstraintsManager* self, uint flags) {
    fgss(self);
    if ((flags & 1u) != 0u)
      delete((void*)self);
    return (void*)self;
  }

  /// <summary>
  /// Take-and-clear for a RebarConstraintsManager; the wrapper is built with true once the holder
  /// slot is zeroed.
  /// </summary>
  internal static unsafe void UnmarshalConstraintsManager(RebarConstraintsManagerHandle* nativeObj, ref Autodesk.Revit.DB.Structure.RebarConstraintsManager managedObj) {
    ulong nativePtr = (ulong)(*(long*)nativeObj);
    if (nativePtr == 0ul) {
      managedObj = null;
    }
    else {
      RebarConstraintsManager* pNativeObj = (RebarConstraintsManager*)nativePtr;
      *(long*)nativeObj = 0L;
      managedObj = new Autodesk.Revit.DB.Structure.RebarConstraintsManager(pNativeObj, true);
    }
  }

  /// <summary>
  /// Wraps a RebarBarType pointer, passing owned through like the other creators.
  /// </summary>
  internal static unsafe object RebarBarType_RebarBarType_Creator(RebarBarType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
    return new Autodesk.Revit.DB.Structure.RebarBarType(pNativeObj, owned);
  }

  /// <summary>
  /// Same flag test as ReleaseConstraintsManager, with fgov as the first call.
  /// </summary>
  internal static unsafe void* ReleaseConstrainedHandle(RebarConstrainedHandle* self, uint flags) {
    fgov(self);
    if ((flags & 1u) != 0u)
      delete((void*)self);
    return (void*)self;
  }

  /// <summary>
  /// Take-and-clear for a RebarConstrainedHandle; the wrapper is built with true.
  /// </summary>
  internal static unsafe void UnmarshalConstrainedHandle(RebarConstrainedHandleWrapper* nativeObj, ref Autodesk.Revit.DB.Structure.RebarConstrainedHandle managedObj) {
    ulong nativePtr = (ulong)(*(long*)nativeObj);
    if (nativePtr == 0ul) {
      managedObj = null;
    }
    else {
      RebarConstrainedHandle* pNativeObj = (RebarConstrainedHandle*)nativePtr;
      *(long*)nativeObj = 0L;
      managedObj = new Autodesk.Revit.DB.Structure.RebarConstrainedHandle(pNativeObj, true);
    }
  }

  /// <summary>
  /// Follows the same null rules as MarshalFluidTemperature: NullAllowed writes zero, any other
  /// option throws, and a null convParam writes nothing. A non-null handle has its native pointer
  /// written, and nothing on the managed side is cleared.
  /// </summary>
  internal static unsafe void MarshalConstrainedHandle(Autodesk.Revit.DB.Structure.RebarConstrainedHandle managedObj, RebarConstrainedHandle** nativeObj, ManagedToNativeParameter convParam) {
    if (managedObj == null) {
      if (convParam != null) {
        if (convParam.Option == ManagedToNativeOption.NullAllowed) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRebarConstrainedHandleTypeConverter.h", 72, "APIRebarConstrainedHandleTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *(long*)nativeObj = (long)managedObj.getNativeObjectAsRebarConstrainedHandle();
  }

  /// <summary>
  /// Take-and-clear for a RebarConstraint, using the one-argument wrapper constructor.
  /// </summary>
  internal static unsafe void UnmarshalRebarConstraint(NativeRecord06* nativeObj, ref Autodesk.Revit.DB.Structure.RebarConstraint managedObj) {
    ulong nativePtr = (ulong)(*(long*)nativeObj);
    if (nativePtr == 0ul) {
      managedObj = null;
    }
    else {
      RebarConstraint* pNativeObj = (RebarConstraint*)nativePtr;
      *(long*)nativeObj = 0L;
      managedObj = new Autodesk.Revit.DB.Structure.RebarConstraint(pNativeObj);
    }
  }

  /// <summary>
  /// Converts in the opposite direction to UnmarshalRebarConstraint. Unlike that method, it leaves
  /// the managed object still holding its pointer and changes only the target slot.
  /// </summary>
  internal static unsafe void MarshalRebarConstraint(Autodesk.Revit.DB.Structure.RebarConstraint managedObj, RebarConstraint** nativeObj, ManagedToNativeParameter convParam) {
    if (managedObj == null) {
      if (convParam != null) {
        if (convParam.Option == ManagedToNativeOption.NullAllowed) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRebarConstraintTypeConverter.h", 85, "APIRebarConstraintTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *(long*)nativeObj = (long)managedObj.getNativeObjectAsRebarConstraint();
  }

  /// <summary>
  /// Calls fgoq, then delete only when bit 0 of flags is set. The pointer is returned unchanged in
  /// both cases.
  /// </summary>
  internal static unsafe void* ReleaseRebarConstraint(RebarConstraint* self, uint flags) {
    fgoq(self);
    if ((flags & 1u) != 0u)
      delete((void*)self);
    return (void*)self;
  }
}

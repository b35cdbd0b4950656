internal partial class Module1
{
    /// <summary>
    /// Declares a native function with no managed body. On the first call the runtime loads
    /// ValteVio.dll, binds to the export named by EntryPoint, calls it with the Cdecl convention
    /// and returns the raw ARuntimeClass pointer it gives back. Because SetLastError is true, the
    /// marshaller saves the thread's last error right after the call, so Marshal.GetLastWin32Error
    /// can read it. If the library or the export cannot be found, that first call throws
    /// DllNotFoundException or EntryPointNotFoundException. SuppressUnmanagedCodeSecurity skips the
    /// per-call permission demand of the .NET Framework security model.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("ValteVio.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??4?$vector@UOnStationObj@PolylineStationing@Autodesk@@U?$allocator@UOnStationObj@PolylineStationing@Autodesk@@@std@@@std@@QEAAAEAV01@$$QEAV01@@Z", SetLastError = true)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe global::ARuntimeClass* ReadRuntimeClassPointer();

    /// <summary>
    /// Compares two cursors by reading the first eight bytes of each as a 64-bit integer. Equality
    /// therefore means the two leading fields hold the same bits, and bytes past the first eight
    /// are never looked at. Both pointers must be non-null and must address at least eight readable
    /// bytes. The MarshalAs U1 attribute makes the bool cross a native boundary as a single byte, 1
    /// or 0, rather than the four-byte default.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PointerValueEquals(global::Native.Layouts.NativeCursorN* left, global::Native.Layouts.NativeCursorN* _Right)
    {
        // Example: two distinct cursor structs that both start with the value 0x1000 compare true
        // even though they live at different addresses. If one starts with 0x1000 and the other
        // with 0x1008, the result is false.
        return *(long*) left == *(long*) _Right;
    }

    /// <summary>
    /// Managed entry point for the native call declared above, with no checks added. A null pointer
    /// from native code is handed straight to the caller, and any load or binding exception raised
    /// on the first call propagates out of here.
    /// </summary>
    internal static unsafe global::ARuntimeClass* GetRuntimeClassPointer()
    {
        return Module1.ReadRuntimeClassPointer();
    }

    /// <summary>
    /// Converts the managed enum to its native form by storing the enum's integer value in the four
    /// bytes at nativeObj. nativeObj must point to at least four writable bytes. No range check is
    /// made, so any value the managed enum holds, named or not, is written unchanged. Example: a
    /// member whose underlying number is 2 leaves the native slot holding 2.
    /// </summary>
    internal static unsafe void WriteTrussChordLocation(ref global::Autodesk.Revit.DB.Structure.TrussChordLocation managedObj, global::TrussChordLocation.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*) nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Identity conversion for an iterator pointer. The argument comes back unchanged, with no
    /// read, no copy and no null check, so a null argument returns null. Writes made through the
    /// result land in the caller's own iterator.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeFlag.iterator* PassThroughGktIterator(global::Native.Layouts.NativeFlag.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same body as PassThroughGktIterator. Either method gives the identical pointer for the same
    /// input, so callers may use them interchangeably.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeFlag.iterator* PassThroughGktIteratorAlt(global::Native.Layouts.NativeFlag.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The iterator memory stays owned by whoever passed it in. This method neither extends nor
    /// ends its lifetime, so the returned pointer is valid only as long as the caller's iterator
    /// is.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeForwardContainer.iterator* PassThroughHfzIterator(global::Native.Layouts.NativeForwardContainer.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeForwardContainer.iterator* PassThroughHfzIteratorAlt(global::Native.Layouts.NativeForwardContainer.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The result aliases the input. Advancing or changing the iterator through the returned
    /// pointer changes the original, because no copy is ever made.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeBeamSystemTypeCollection.iterator* PassThroughGkvIterator(global::Native.Layouts.NativeBeamSystemTypeCollection.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeBeamSystemTypeCollection.iterator* PassThroughGkvIteratorAlt(global::Native.Layouts.NativeBeamSystemTypeCollection.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Nothing is dereferenced here, so the call cannot fault even on a dangling or null pointer.
    /// Any fault shows up only when the result is used.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeSet.iterator* PassThroughGjmIterator(global::Native.Layouts.NativeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSet.iterator* PassThroughGjmIteratorAlt(global::Native.Layouts.NativeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pure pointer pass-through. The NativeBufferP iterator layout is not inspected, so a layout
    /// change in that type needs no change here.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeBufferP.iterator* PassThroughHpvIterator(global::Native.Layouts.NativeBufferP.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeBufferP.iterator* PassThroughHpvIteratorAlt(global::Native.Layouts.NativeBufferP.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns its argument as is. Two calls with the same pointer always yield the same pointer,
    /// and the call has no side effects.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeCategoryData.iterator* PassThroughBdjIterator(global::Native.Layouts.NativeCategoryData.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeCategoryData.iterator* PassThroughBdjIteratorAlt(global::Native.Layouts.NativeCategoryData.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on NativeCategorySet iterators. The pointer type is kept, so the result can go
    /// wherever the argument could.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeCategorySet.iterator* PassThroughGjgIterator(global::Native.Layouts.NativeCategorySet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeCategorySet.iterator* PassThroughGjgIteratorAlt(global::Native.Layouts.NativeCategorySet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Hands the NativeSlotH iterator pointer straight back. The pointed-to value is neither
    /// validated nor copied.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeSlotH.iterator* PassThroughHgfIterator(global::Native.Layouts.NativeSlotH.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSlotH.iterator* PassThroughHgfIteratorAlt(global::Native.Layouts.NativeSlotH.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Like every PassThrough method in this class, the body is a single return of the argument. It
    /// does not allocate and it touches no shared state.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeSlotI.iterator* PassThroughGkxIterator(global::Native.Layouts.NativeSlotI.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSlotI.iterator* PassThroughGkxIteratorAlt(global::Native.Layouts.NativeSlotI.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The returned pointer equals _Arg bit for bit, so comparing the two with == always gives
    /// true.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeSlotJ.iterator* PassThroughGmpIterator(global::Native.Layouts.NativeSlotJ.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSlotJ.iterator* PassThroughGmpIteratorAlt(global::Native.Layouts.NativeSlotJ.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity conversion for NativeSlotK iterators. Ownership and lifetime rules stay those of
    /// the caller's iterator.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeSlotK.iterator* PassThroughHgkIterator(global::Native.Layouts.NativeSlotK.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSlotK.iterator* PassThroughHgkIteratorAlt(global::Native.Layouts.NativeSlotK.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the NativeSlotL iterator pointer through unchanged. A null input gives a null result.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeSlotL.iterator* PassThroughGkzIterator(global::Native.Layouts.NativeSlotL.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSlotL.iterator* PassThroughGkzIteratorAlt(global::Native.Layouts.NativeSlotL.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on a FuHandle pointer rather than an iterator. The handle it points at is not
    /// resolved, freed or copied.
    /// </summary>
    internal static unsafe global::Native.FuHandle* PassThroughCrsFu(global::Native.FuHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the NativeSlotN iterator pointer unchanged. This variant and its Alt twin below
    /// behave identically.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeSlotN.iterator* PassThroughGlbIterator(global::Native.Layouts.NativeSlotN.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSlotN.iterator* PassThroughGlbIteratorAlt(global::Native.Layouts.NativeSlotN.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the NativeMaterialCollection iterator pointer through. No element of the collection
    /// is read.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeMaterialCollection.iterator* PassThroughGkdIterator(global::Native.Layouts.NativeMaterialCollection.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeMaterialCollection.iterator* PassThroughGkdIteratorAlt(global::Native.Layouts.NativeMaterialCollection.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on NativeFamilySymbolSet iterators. Changes made through the result are visible to
    /// the caller, because both refer to the same memory.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeFamilySymbolSet.iterator* PassThroughGkpIterator(global::Native.Layouts.NativeFamilySymbolSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeFamilySymbolSet.iterator* PassThroughGkpIteratorAlt(global::Native.Layouts.NativeFamilySymbolSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The argument comes back unchanged. No bounds or end-of-range check is made on the
    /// NativeFasciaSetBase iterator.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeFasciaSetBase.iterator* PassThroughGldIterator(global::Native.Layouts.NativeFasciaSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeFasciaSetBase.iterator* PassThroughGldIteratorAlt(global::Native.Layouts.NativeFasciaSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity conversion for NativeFloorSetBase iterators, with no effect on the iterator state.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeFloorSetBase.iterator* PassThroughGlfIterator(global::Native.Layouts.NativeFloorSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeFloorSetBase.iterator* PassThroughGlfIteratorAlt(global::Native.Layouts.NativeFloorSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the NativeFormSetList iterator pointer as given, so the caller keeps control of the
    /// iterator's storage.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeFormSetList.iterator* PassThroughHhaIterator(global::Native.Layouts.NativeFormSetList.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeFormSetList.iterator* PassThroughHhaIteratorAlt(global::Native.Layouts.NativeFormSetList.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through for NativeGridSetBase iterators. Even an iterator positioned past the end is
    /// returned without complaint, since nothing is checked.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeGridSetBase.iterator* PassThroughGlhIterator(global::Native.Layouts.NativeGridSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeGridSetBase.iterator* PassThroughGlhIteratorAlt(global::Native.Layouts.NativeGridSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on NativeGroupSetBase iterators. The method keeps no reference to the pointer after
    /// returning.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeGroupSetBase.iterator* PassThroughHhdIterator(global::Native.Layouts.NativeGroupSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeGroupSetBase.iterator* PassThroughHhdIteratorAlt(global::Native.Layouts.NativeGroupSetBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the GutterNativeSet iterator pointer unchanged. No conversion of the element type
    /// takes place.
    /// </summary>
    internal static unsafe global::Native.Layouts.GutterNativeSet.iterator* PassThroughGljIterator(global::Native.Layouts.GutterNativeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.GutterNativeSet.iterator* PassThroughGljIteratorAlt(global::Native.Layouts.GutterNativeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through for LevelNativeSet iterators. Nothing is read, so an uninitialised iterator
    /// comes back just as it went in.
    /// </summary>
    internal static unsafe global::Native.Layouts.LevelNativeSet.iterator* PassThroughGllIterator(global::Native.Layouts.LevelNativeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.LevelNativeSet.iterator* PassThroughGllIteratorAlt(global::Native.Layouts.LevelNativeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on NativeMullionTypeList iterators. The returned pointer and the argument name one
    /// and the same object.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeMullionTypeList.iterator* PassThroughGlnIterator(global::Native.Layouts.NativeMullionTypeList.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeMullionTypeList.iterator* PassThroughGlnIteratorAlt(global::Native.Layouts.NativeMullionTypeList.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the NativePanelTypeList iterator pointer as passed, with no null check.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativePanelTypeList.iterator* PassThroughGlpIterator(global::Native.Layouts.NativePanelTypeList.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativePanelTypeList.iterator* PassThroughGlpIteratorAlt(global::Native.Layouts.NativePanelTypeList.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through for NativeBarTypeSet iterators. The call is free of side effects.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeBarTypeSet.iterator* PassThroughGltIterator(global::Native.Layouts.NativeBarTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeBarTypeSet.iterator* PassThroughGltIteratorAlt(global::Native.Layouts.NativeBarTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity conversion for NativeHookTypeSet iterators. The caller still owns the iterator
    /// afterwards.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeHookTypeSet.iterator* PassThroughGlvIterator(global::Native.Layouts.NativeHookTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHookTypeSet.iterator* PassThroughGlvIteratorAlt(global::Native.Layouts.NativeHookTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the NativeCoverTypeSet iterator pointer unchanged.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeCoverTypeSet.iterator* PassThroughGlxIterator(global::Native.Layouts.NativeCoverTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeCoverTypeSet.iterator* PassThroughGlxIteratorAlt(global::Native.Layouts.NativeCoverTypeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through for NativeRebarShapeSet iterators. No element is dereferenced.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeRebarShapeSet.iterator* PassThroughGlzIterator(global::Native.Layouts.NativeRebarShapeSet.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeRebarShapeSet.iterator* PassThroughGlzIteratorAlt(global::Native.Layouts.NativeRebarShapeSet.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on NativeRoofTypeBase iterators. A null input returns null.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeRoofTypeBase.iterator* PassThroughGmbIterator(global::Native.Layouts.NativeRoofTypeBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeRoofTypeBase.iterator* PassThroughGmbIteratorAlt(global::Native.Layouts.NativeRoofTypeBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the DequeBase iterator pointer as is. The iterator's position inside the deque is
    /// not touched.
    /// </summary>
    internal static unsafe global::Native.Layouts.DequeBase.iterator* PassThroughGmdIterator(global::Native.Layouts.DequeBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.DequeBase.iterator* PassThroughGmdIteratorAlt(global::Native.Layouts.DequeBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through for NativeSlabEdgeTypeBase iterators, with no copy made.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeSlabEdgeTypeBase.iterator* PassThroughGmfIterator(global::Native.Layouts.NativeSlabEdgeTypeBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSlabEdgeTypeBase.iterator* PassThroughGmfIteratorAlt(global::Native.Layouts.NativeSlabEdgeTypeBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on IndexBase iterators. The result aliases the caller's iterator.
    /// </summary>
    internal static unsafe global::Native.Layouts.IndexBase.iterator* PassThroughGmjIterator(global::Native.Layouts.IndexBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.IndexBase.iterator* PassThroughGmjIteratorAlt(global::Native.Layouts.IndexBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the CacheBase iterator pointer unchanged. No cache entry is looked up or altered.
    /// </summary>
    internal static unsafe global::Native.Layouts.CacheBase.iterator* PassThroughGmlIterator(global::Native.Layouts.CacheBase.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.CacheBase.iterator* PassThroughGmlIteratorAlt(global::Native.Layouts.CacheBase.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through for NativeSlotAi iterators, with no validation of the pointer.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeSlotAi.iterator* PassThroughGmnIterator(global::Native.Layouts.NativeSlotAi.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSlotAi.iterator* PassThroughGmnIteratorAlt(global::Native.Layouts.NativeSlotAi.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on NativeSheetSetCollection iterators. Its Alt twin below gives the same result.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeSheetSetCollection.iterator* PassThroughGkrIterator(global::Native.Layouts.NativeSheetSetCollection.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSheetSetCollection.iterator* PassThroughGkrIteratorAlt(global::Native.Layouts.NativeSheetSetCollection.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// From here on, several iterator types have one PassThrough plus an Alt variant further down.
    /// Both forms return the argument unchanged.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeHhp.iterator* PassThroughHhpIterator(global::Native.Layouts.NativeHhp.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHhr.iterator* PassThroughHhrIterator(global::Native.Layouts.NativeHhr.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHht.iterator* PassThroughHhtIterator(global::Native.Layouts.NativeHht.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHhv.iterator* PassThroughHhvIterator(global::Native.Layouts.NativeHhv.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHkf.iterator* PassThroughHkfIterator(global::Native.Layouts.NativeHkf.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHhx.iterator* PassThroughHhxIterator(global::Native.Layouts.NativeHhx.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHhz.iterator* PassThroughHhzIterator(global::Native.Layouts.NativeHhz.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on MapNodes iterators. No map node is reached through the pointer.
    /// </summary>
    internal static unsafe global::Native.Layouts.MapNodes.iterator* PassThroughHibIterator(global::Native.Layouts.MapNodes.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHid.iterator* PassThroughHidIterator(global::Native.Layouts.NativeHid.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHif.iterator* PassThroughHifIterator(global::Native.Layouts.NativeHif.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHih.iterator* PassThroughHihIterator(global::Native.Layouts.NativeHih.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHij.iterator* PassThroughHijIterator(global::Native.Layouts.NativeHij.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSlotM.iterator* PassThroughHrpIterator(global::Native.Layouts.NativeSlotM.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeSlotM.iterator* PassThroughHrpIteratorAlt(global::Native.Layouts.NativeSlotM.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHil.iterator* PassThroughHilIterator(global::Native.Layouts.NativeHil.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the ListNodesIn iterator pointer unchanged. The list links are never followed.
    /// </summary>
    internal static unsafe global::Native.Layouts.ListNodesIn.iterator* PassThroughHinIterator(global::Native.Layouts.ListNodesIn.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHip.iterator* PassThroughHipIterator(global::Native.Layouts.NativeHip.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHir.iterator* PassThroughHirIterator(global::Native.Layouts.NativeHir.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHit.iterator* PassThroughHitIterator(global::Native.Layouts.NativeHit.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHiv.iterator* PassThroughHivIterator(global::Native.Layouts.NativeHiv.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHix.iterator* PassThroughHixIterator(global::Native.Layouts.NativeHix.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHiz.iterator* PassThroughHizIterator(global::Native.Layouts.NativeHiz.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHjb.iterator* PassThroughHjbIterator(global::Native.Layouts.NativeHjb.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHjd.iterator* PassThroughHjdIterator(global::Native.Layouts.NativeHjd.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHjf.iterator* PassThroughHjfIterator(global::Native.Layouts.NativeHjf.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHjh.iterator* PassThroughHjhIterator(global::Native.Layouts.NativeHjh.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through for ListContainer iterators. A pointer to an end iterator is returned like any
    /// other.
    /// </summary>
    internal static unsafe global::Native.Layouts.ListContainer.iterator* PassThroughHjjIterator(global::Native.Layouts.ListContainer.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHjl.iterator* PassThroughHjlIterator(global::Native.Layouts.NativeHjl.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on MapContainer iterators, with no key or value access.
    /// </summary>
    internal static unsafe global::Native.Layouts.MapContainer.iterator* PassThroughHjnIterator(global::Native.Layouts.MapContainer.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHjp.iterator* PassThroughHjpIterator(global::Native.Layouts.NativeHjp.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the DequeContainer iterator pointer as given.
    /// </summary>
    internal static unsafe global::Native.Layouts.DequeContainer.iterator* PassThroughHjrIterator(global::Native.Layouts.DequeContainer.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through for MultisetContainer iterators. Duplicate keys in the container play no part,
    /// since nothing is read.
    /// </summary>
    internal static unsafe global::Native.Layouts.MultisetContainer.iterator* PassThroughHjtIterator(global::Native.Layouts.MultisetContainer.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHjv.iterator* PassThroughHjvIterator(global::Native.Layouts.NativeHjv.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.IndexContainer.iterator* PassThroughHjxIterator(global::Native.Layouts.IndexContainer.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.CacheContainer.iterator* PassThroughHjzIterator(global::Native.Layouts.CacheContainer.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHkb.iterator* PassThroughHkbIterator(global::Native.Layouts.NativeHkb.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHkd.iterator* PassThroughHkdIterator(global::Native.Layouts.NativeHkd.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Alt variant for NativeHhp iterators, with the same identity behaviour as
    /// PassThroughHhpIterator.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeHhp.iterator* PassThroughHhpIteratorAlt(global::Native.Layouts.NativeHhp.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the tag pointer exactly as given. The position iterator is never dereferenced, so
    /// the result depends on tag alone and a null tag returns null.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHhp(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHhp.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHhr.iterator* PassThroughHhrIteratorAlt(global::Native.Layouts.NativeHhr.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same pattern as BidirectionalTagFromHhp, for NativeHhr iterators. The result is always the
    /// tag argument itself.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHhr(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHhr.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHht.iterator* PassThroughHhtIteratorAlt(global::Native.Layouts.NativeHht.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHht(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHht.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHhv.iterator* PassThroughHhvIteratorAlt(global::Native.Layouts.NativeHhv.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHhv(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHhv.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHkf.iterator* PassThroughHkfIteratorAlt(global::Native.Layouts.NativeHkf.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Alt variant for NativeHhx iterators. It returns the same pointer that PassThroughHhxIterator
    /// would.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeHhx.iterator* PassThroughHhxIteratorAlt(global::Native.Layouts.NativeHhx.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Tag lookup for NativeHhx iterators. The result is tag itself, whatever position holds.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHhx(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHhx.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHhz.iterator* PassThroughHhzIteratorAlt(global::Native.Layouts.NativeHhz.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHhz(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHhz.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.MapNodes.iterator* PassThroughHibIteratorAlt(global::Native.Layouts.MapNodes.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Tag lookup for MapNodes iterators. Only tag flows through to the result.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHib(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.MapNodes.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHid.iterator* PassThroughHidIteratorAlt(global::Native.Layouts.NativeHid.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHid(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHid.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHif.iterator* PassThroughHifIteratorAlt(global::Native.Layouts.NativeHif.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHif(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHif.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHih.iterator* PassThroughHihIteratorAlt(global::Native.Layouts.NativeHih.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHih(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHih.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHij.iterator* PassThroughHijIteratorAlt(global::Native.Layouts.NativeHij.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHij(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHij.iterator* position)
    {
        return tag;
    }

    /// <summary>
    /// Identity on NativeHkv iterators. Unlike most of the iterator types here, it has an Alt
    /// variant but no tag method.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeHkv.iterator* PassThroughHkvIterator(global::Native.Layouts.NativeHkv.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHil.iterator* PassThroughHilIteratorAlt(global::Native.Layouts.NativeHil.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns tag for a NativeHil iterator position. No memory behind either pointer is read or
    /// written.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHil(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHil.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.ListNodesIn.iterator* PassThroughHinIteratorAlt(global::Native.Layouts.ListNodesIn.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Tag lookup for ListNodesIn iterators, with tag handed back unchanged.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHin(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.ListNodesIn.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHip.iterator* PassThroughHipIteratorAlt(global::Native.Layouts.NativeHip.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHip(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHip.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHir.iterator* PassThroughHirIteratorAlt(global::Native.Layouts.NativeHir.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHir(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHir.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHit.iterator* PassThroughHitIteratorAlt(global::Native.Layouts.NativeHit.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHit(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHit.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHiv.iterator* PassThroughHivIteratorAlt(global::Native.Layouts.NativeHiv.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHiv(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHiv.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHix.iterator* PassThroughHixIteratorAlt(global::Native.Layouts.NativeHix.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHix(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHix.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHiz.iterator* PassThroughHizIteratorAlt(global::Native.Layouts.NativeHiz.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHiz(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHiz.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHjb.iterator* PassThroughHjbIteratorAlt(global::Native.Layouts.NativeHjb.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjb(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHjb.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHjd.iterator* PassThroughHjdIteratorAlt(global::Native.Layouts.NativeHjd.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjd(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHjd.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHjf.iterator* PassThroughHjfIteratorAlt(global::Native.Layouts.NativeHjf.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjf(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHjf.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHjh.iterator* PassThroughHjhIteratorAlt(global::Native.Layouts.NativeHjh.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjh(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHjh.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.ListContainer.iterator* PassThroughHjjIteratorAlt(global::Native.Layouts.ListContainer.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Tag lookup for ListContainer iterators. The result is the same pointer that was passed as
    /// tag.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjj(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.ListContainer.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHjl.iterator* PassThroughHjlIteratorAlt(global::Native.Layouts.NativeHjl.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjl(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHjl.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.MapContainer.iterator* PassThroughHjnIteratorAlt(global::Native.Layouts.MapContainer.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns tag for a MapContainer iterator position, without touching the map.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjn(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.MapContainer.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHjp.iterator* PassThroughHjpIteratorAlt(global::Native.Layouts.NativeHjp.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjp(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHjp.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.DequeContainer.iterator* PassThroughHjrIteratorAlt(global::Native.Layouts.DequeContainer.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Tag lookup for DequeContainer iterators. The result is the tag pointer itself.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjr(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.DequeContainer.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.MultisetContainer.iterator* PassThroughHjtIteratorAlt(global::Native.Layouts.MultisetContainer.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns tag for MultisetContainer iterators, whatever the iterator points at.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjt(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.MultisetContainer.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHjv.iterator* PassThroughHjvIteratorAlt(global::Native.Layouts.NativeHjv.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjv(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHjv.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.IndexContainer.iterator* PassThroughHjxIteratorAlt(global::Native.Layouts.IndexContainer.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Tag lookup for IndexContainer iterators, with tag passed straight through.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjx(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.IndexContainer.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.CacheContainer.iterator* PassThroughHjzIteratorAlt(global::Native.Layouts.CacheContainer.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHjz(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.CacheContainer.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHkb.iterator* PassThroughHkbIteratorAlt(global::Native.Layouts.NativeHkb.iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHkb(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHkb.iterator* position)
    {
        return tag;
    }

    internal static unsafe global::Native.Layouts.NativeHkd.iterator* PassThroughHkdIteratorAlt(global::Native.Layouts.NativeHkd.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Last of the tag methods. Like the others, it returns tag and leaves position untouched.
    /// </summary>
    internal static unsafe global::Native.Layouts.bidirectional_iterator_tag* BidirectionalTagFromHkd(global::Native.Layouts.bidirectional_iterator_tag* tag, global::Native.Layouts.NativeHkd.iterator* position)
    {
        return tag;
    }

    /// <summary>
    /// Alt variant for NativeHkv iterators, with the same identity behaviour as
    /// PassThroughHkvIterator.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeHkv.iterator* PassThroughHkvIteratorAlt(global::Native.Layouts.NativeHkv.iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The pass-throughs from here on take plain native block pointers rather than iterators. They
    /// are still identity functions, and since none of them dereferences its argument, no block
    /// size or layout is assumed.
    /// </summary>
    internal static unsafe global::NativeBlock36* PassThroughHph(global::NativeBlock36* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock40* PassThroughHpp(global::NativeBlock40* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock41* PassThroughHpt(global::NativeBlock41* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on NativeHnn pointers. A null input returns null.
    /// </summary>
    internal static unsafe global::NativeHnn* PassThroughHnn2(global::NativeHnn* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the VertexPair pointer unchanged. Neither vertex is read or copied.
    /// </summary>
    internal static unsafe global::VertexPair* PassThroughVertexPair(global::VertexPair* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Native.Layouts.NativeHmo* PassThroughHmo(global::Native.Layouts.NativeHmo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on NativeBlock1612 pointers. The block's contents are never accessed.
    /// </summary>
    internal static unsafe global::NativeBlock1612* PassThroughHpx(global::NativeBlock1612* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeHqb* PassThroughHqb(global::NativeHqb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock42* PassThroughHqg(global::NativeBlock42* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock67* PassThroughHra(global::NativeBlock67* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeHrj* PassThroughHrj(global::NativeHrj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock43* PassThroughHrl(global::NativeBlock43* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock44* PassThroughHrt(global::NativeBlock44* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock50* PassThroughHrx(global::NativeBlock50* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock45* PassThroughHsd(global::NativeBlock45* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock37* PassThroughHso(global::NativeBlock37* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock46* PassThroughHss(global::NativeBlock46* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock47* PassThroughHsw(global::NativeBlock47* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock48* PassThroughHsy(global::NativeBlock48* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the KeyValueTa pointer as given. Neither key nor value is read.
    /// </summary>
    internal static unsafe global::KeyValueTa* PassThroughHta(global::KeyValueTa* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock382* PassThroughHtc(global::NativeBlock382* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock49* PassThroughHtk(global::NativeBlock49* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on KeyValueTp pointers, with no side effects.
    /// </summary>
    internal static unsafe global::KeyValueTp* PassThroughHtp(global::KeyValueTp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::KeyValueTr* PassThroughHtr(global::KeyValueTr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock59* PassThroughHty(global::NativeBlock59* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock61* PassThroughHua(global::NativeBlock61* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock60* PassThroughHuc(global::NativeBlock60* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock62* PassThroughHue(global::NativeBlock62* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the NativeBlock52 pointer unchanged.
    /// </summary>
    internal static unsafe global::NativeBlock52* PassThroughHuq(global::NativeBlock52* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock39* PassThroughHvd(global::NativeBlock39* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock53* PassThroughHvg(global::NativeBlock53* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock54* PassThroughHvi(global::NativeBlock54* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock64* PassThroughHvn(global::NativeBlock64* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock632* PassThroughHvp(global::NativeBlock632* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::NativeBlock66* PassThroughHvr(global::NativeBlock66* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on NativeDce pointers. The caller keeps ownership of the memory.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeDce* PassThroughDce(global::Native.Layouts.NativeDce* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the NativeHvs pointer unchanged, with no read or null check.
    /// </summary>
    internal static unsafe global::Native.Layouts.NativeHvs* PassThroughHvs(global::Native.Layouts.NativeHvs* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The body is empty. Calling it performs no read, write or free on the Atom, so the memory
    /// behind _Ptr is left exactly as it was.
    /// </summary>
    internal static unsafe void DiscardAtomPointer(global::Atom* _Ptr)
    {
    }

    /// <summary>
    /// Resolves the managed object kept alive by a GCHandle whose integer value sits in the first
    /// eight bytes of cell. A zero value makes FromIntPtr throw InvalidOperationException. The
    /// handle is not freed, so later calls on the same cell return the same object.
    /// SecuritySafeCritical marks the method as callable from transparent code under the .NET
    /// Framework transparency model.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe global::Autodesk.Revit.DB.AnnotationSymbolType GetAnnotationSymbolType2(global::DataCellA* cell)
    {
        // The eight-byte slot holds the handle as a 64-bit integer, the same form written by the
        // Alloc methods below. In a 32-bit process, new IntPtr(long) throws OverflowException if
        // the value does not fit.
        var h = new global::System.IntPtr(*(long*) cell);
        // FromIntPtr only rebuilds the handle struct. It neither copies nor releases the object,
        // so the handle stays allocated after this returns.
        var target = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(h);
        // A null Target casts to null. An object of any other type throws InvalidCastException at
        // this cast.
        return (global::Autodesk.Revit.DB.AnnotationSymbolType) target.Target;
    }

    /// <summary>
    /// Copies the first eight bytes of the source cursor into target, converting one layout into
    /// the other. Bytes in target past the first eight keep their old values. Example: a source
    /// whose leading field is 0x2000 leaves target's leading eight bytes equal to 0x2000. Both
    /// pointers must be non-null and address at least eight bytes.
    /// </summary>
    internal static unsafe global::Native.Std70.NativeSourceRef* CopyHpkToHfr(global::Native.Layouts.NativeCursor* source, global::Native.Std70.NativeSourceRef* target)
    {
        *(long*) target = *(long*) source;
        // Returning target, rather than a new pointer, lets the call sit inside an expression the
        // way a C++ copy constructor's result would.
        return target;
    }

    /// <summary>
    /// The same eight-byte copy as CopyHpkToHfr, for the B cursor and source-reference layouts.
    /// </summary>
    internal static unsafe global::Native.Std70.NativeSourceRefB* CopyHplToHfu(global::Native.Layouts.NativeCursorB* source, global::Native.Std70.NativeSourceRefB* target)
    {
        *(long*) target = *(long*) source;
        return target;
    }

    /// <summary>
    /// Resolves the handle stored in a DataCellG slot to an AreaTagType. The failure cases are
    /// those of GetAnnotationSymbolType2: zero throws InvalidOperationException, another type
    /// throws InvalidCastException.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe global::Autodesk.Revit.DB.AreaTagType GetAreaTagType2(global::DataCellG* cell)
    {
        // Only the leading eight bytes of the cell are read. Any fields after them play no part in
        // the lookup.
        var h = new global::System.IntPtr(*(long*) cell);
        var target = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(h);
        return (global::Autodesk.Revit.DB.AreaTagType) target.Target;
    }

    /// <summary>
    /// Resolves the handle in a DataCellH slot to a BeamSystemType. The handle remains valid and
    /// owned by the slot after the call.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe global::Autodesk.Revit.DB.BeamSystemType GetBeamSystemType2(global::DataCellH* cell)
    {
        // The cell must already hold a handle value, because an all-zero slot makes FromIntPtr
        // throw.
        var h = new global::System.IntPtr(*(long*) cell);
        var target = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(h);
        return (global::Autodesk.Revit.DB.BeamSystemType) target.Target;
    }

    /// <summary>
    /// Copy-assignment for a slot holding a GCHandle. It resolves the object behind _Right's
    /// handle, allocates a new Normal handle to that same object and stores the new handle's value
    /// in target. Example: _Right holds handle H1 for object X; afterwards target holds a different
    /// value H2, and both H1 and H2 resolve to X. The two handles are independent, so each keeps X
    /// alive until it is freed on its own.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute]
    internal static unsafe global::DataCellL* CloneIszHandle(global::DataCellL* target, global::DataCellL* _Right)
    {
        // _Right must hold a non-zero handle value. Zero makes FromIntPtr throw
        // InvalidOperationException before target is written.
        var h = new global::System.IntPtr(*(long*) _Right);
        // Only the object reference is taken from _Right's handle. That handle itself is left
        // allocated and unchanged.
        var source = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(h).Target;
        *(long*) target = global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(source)).ToInt64();
        // Returns the left-hand slot, as a C++ assignment operator returns its left operand.
        // SpecialName marks the method name as special to compilers and tools.
        return target;
    }

    /// <summary>
    /// Eight-byte copy from a NativeCursorC into a NativeForwardIterator2. As in CopyHpkToHfr, only
    /// the leading field moves and target is returned.
    /// </summary>
    internal static unsafe global::Native.Std70.NativeForwardIterator2* CopyHqdToGji(global::Native.Layouts.NativeCursorC* source, global::Native.Std70.NativeForwardIterator2* target)
    {
        *(long*) target = *(long*) source;
        return target;
    }

    /// <summary>
    /// Allocates a Normal GCHandle for T and stores the handle's integer value in the first eight
    /// bytes of target. The handle keeps T reachable for the garbage collector until something
    /// frees it. A null T still gets a handle, whose Target reads back as null. Whatever target
    /// held before is overwritten.
    /// </summary>
    internal static unsafe global::CombinableElementHandle* AllocCombinableElementHandle(global::CombinableElementHandle* target, global::Autodesk.Revit.DB.CombinableElement T)
    {
        *(long*) target = global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(T)).ToInt64();
        // The returned pointer is target itself, so its slot can be passed straight on to the
        // matching Clone or Get methods.
        return target;
    }

    /// <summary>
    /// Same copy-assignment as CloneIszHandle, but for CombinableElementHandle slots. target ends
    /// up holding a second, independent handle to the object that _Right's handle refers to.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute]
    internal static unsafe global::CombinableElementHandle* CloneItaHandle(global::CombinableElementHandle* target, global::CombinableElementHandle* _Right)
    {
        // A zero value in _Right throws InvalidOperationException here, and in that case target is
        // left unchanged.
        var h = new global::System.IntPtr(*(long*) _Right);
        // The object reference taken from _Right is wrapped in a brand-new handle. The handle
        // value is never copied bit for bit, so the two slots never share one handle.
        var source = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(h).Target;
        *(long*) target = global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(source)).ToInt64();
        return target;
    }

    /// <summary>
    /// Resolves the handle in a DataCellM slot to a ContFootingType, following the same read,
    /// resolve and cast steps as the other Get methods.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe global::Autodesk.Revit.DB.ContFootingType GetContFootingType2(global::DataCellM* cell)
    {
        // Reads the leading eight bytes of the cell as the handle's integer value.
        var h = new global::System.IntPtr(*(long*) cell);
        var target = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(h);
        return (global::Autodesk.Revit.DB.ContFootingType) target.Target;
    }

    /// <summary>
    /// Stores a new Normal GCHandle for the CurtainGrid T in the first eight bytes of target. Round
    /// trip: after AllocCurtainGridHandle(slot, grid), GetCurtainGrid2(slot) returns grid, and
    /// CloneItcHandle(other, slot) gives other a second handle that also resolves to grid.
    /// </summary>
    internal static unsafe global::CurtainGridHandle* AllocCurtainGridHandle(global::CurtainGridHandle* target, global::Autodesk.Revit.DB.CurtainGrid T)
    {
        *(long*) target = global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(T)).ToInt64();
        return target;
    }

    /// <summary>
    /// CurtainGridHandle version of the clone. The new handle in target and the existing one in
    /// _Right both reach the same CurtainGrid.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute]
    internal static unsafe global::CurtainGridHandle* CloneItcHandle(global::CurtainGridHandle* target, global::CurtainGridHandle* _Right)
    {
        // _Right must already hold a handle, for example one written by AllocCurtainGridHandle. An
        // all-zero slot throws InvalidOperationException here.
        var h = new global::System.IntPtr(*(long*) _Right);
        var source = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(h).Target;
        *(long*) target = global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(source)).ToInt64();
        return target;
    }

    /// <summary>
    /// Reads back a CurtainGrid from a slot written by AllocCurtainGridHandle or CloneItcHandle.
    /// The slot keeps its handle afterwards, so repeated calls keep returning the same object.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe global::Autodesk.Revit.DB.CurtainGrid GetCurtainGrid2(global::CurtainGridHandle* cell)
    {
        var h = new global::System.IntPtr(*(long*) cell);
        var target = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(h);
        // If the slot was filled with a null grid, Target is null and the method returns null
        // rather than throwing.
        return (global::Autodesk.Revit.DB.CurtainGrid) target.Target;
    }

    /// <summary>
    /// Resolves the handle in a DataCellN slot to a CurtainSystemType. A zero slot throws
    /// InvalidOperationException, and an object of another type throws InvalidCastException.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe global::Autodesk.Revit.DB.CurtainSystemType GetCurtainSystemType2(global::DataCellN* cell)
    {
        var h = new global::System.IntPtr(*(long*) cell);
        var target = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(h);
        // The cast is the only type check. The handle itself carries no type information, so the
        // Target's actual class decides whether the cast succeeds.
        return (global::Autodesk.Revit.DB.CurtainSystemType) target.Target;
    }
}

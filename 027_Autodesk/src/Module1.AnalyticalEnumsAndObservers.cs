/*
 * Converts values between native structures and the managed DB API types, in both directions. Enum
 * helpers copy a 32-bit integer across unchanged. Object writers pass the managed object to a
 * conversion routine that fills a native pointer slot, and readers go the other way into a ref
 * parameter. Handle helpers treat the first eight bytes of an opaque holder as a native pointer:
 * HasNullHandle checks test it for zero, Get helpers borrow it, and Move helpers take it and clear
 * the holder. The numbered AttachObserver and DetachObserver pairs add or remove a native observer
 * under an ObserverId on the hub from the GetObserverHub method with the same number.
 */
using ObserverId = global::Autodesk.Revit.DB.ObserverId;
internal partial class Module1
{
    /// <summary>
    /// Reads the native enum as a raw 32-bit integer and casts it, so the managed value keeps the
    /// native number. For example, a native value of 2 becomes the managed member whose underlying
    /// value is 2. There is no range check, so a number with no named managed member still comes
    /// through as that number instead of failing.
    /// </summary>
    internal static unsafe void ReadAnalyticalCurveSelectorEnum(global::AnalyticalCurveSelector.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalCurveSelector managedObj)
    {
        // The int* reinterpretation means exactly four bytes are read from the native slot,
        // whatever the declared native enum type.
        managedObj = (Autodesk.Revit.DB.Structure.AnalyticalCurveSelector)(*(int*)nativeObj);
    }

    /// <summary>
    /// This is the same integer copy as the other Read...Enum helpers. The Y and Z projections each
    /// take their own native and managed types, so the compiler rejects passing a Z value to a Y
    /// helper.
    /// </summary>
    internal static unsafe void ReadStickElementProjectionYEnum(global::StickElementProjectionY.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StickElementProjectionY managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.StickElementProjectionY)(*(int*)nativeObj);
    }

    internal static unsafe void ReadStickElementProjectionZEnum(global::StickElementProjectionZ.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StickElementProjectionZ managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.StickElementProjectionZ)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writing mirrors reading: the managed value's underlying integer goes into the first four
    /// bytes of the native slot and replaces what was there. A value written here and read back
    /// with ReadStickElementProjectionYEnum returns the same number.
    /// </summary>
    internal static unsafe void WriteStickElementProjectionYEnum(ref Autodesk.Revit.DB.Structure.StickElementProjectionY managedObj, global::StickElementProjectionY.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void WriteStickElementProjectionZEnum(ref Autodesk.Revit.DB.Structure.StickElementProjectionZ managedObj, global::StickElementProjectionZ.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Returns true when the holder's first eight bytes are zero, meaning no face pointer is
    /// present. This is the check to make before GetFaceHandle, which reads the same
    /// NativeFaceHolder without clearing it. The MarshalAs U1 attribute makes the result cross to
    /// native code as a single byte instead of the four-byte default for bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasNullHandleLd(NativeFaceHolder* holder, void* unused)
    {
        // Comparing the full 64-bit field with 0L means any holder that has been zeroed reports
        // true, even if other bytes in the structure are non-zero.
        return *(long*)holder == 0L;
    }

    /// <summary>
    /// The managed target comes from the Structural.Enums namespace, not DB.Structure like its
    /// neighbours, but the conversion is still a plain integer cast.
    /// </summary>
    internal static unsafe void ReadAnalyticalSupportTypeEnum(global::AnalyticalSupportType.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.AnalyticalSupportType managedObj)
    {
        managedObj = (global::Autodesk.Revit.Structural.Enums.AnalyticalSupportType)(*(int*)nativeObj);
    }

    internal static unsafe void ReadAnalyticalSupportPriorityEnum(global::AnalyticalSupportPriority.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.AnalyticalSupportPriority managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.AnalyticalSupportPriority)(*(int*)nativeObj);
    }

    /// <summary>
    /// This uses the same zero test as HasNullHandleLd, applied to a CurveLoopHandle. Only the
    /// leading eight bytes decide the answer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasNullHandleAhz(CurveLoopHandle* holder, void* unused)
    {
        return *(long*)holder == 0L;
    }

    /// <summary>
    /// This is the same zero test for an AocEntryHandle holder. A true result means the holder
    /// carries no pointer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasNullHandleAno(AocEntryHandle* holder, void* unused)
    {
        return *(long*)holder == 0L;
    }

    /// <summary>
    /// Read and Write for SurfaceElementProjectionZ form a round-trip pair over the same four-byte
    /// integer.
    /// </summary>
    internal static unsafe void ReadSurfaceElementProjectionZEnum(global::SurfaceElementProjectionZ.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.SurfaceElementProjectionZ managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.SurfaceElementProjectionZ)(*(int*)nativeObj);
    }

    internal static unsafe void WriteSurfaceElementProjectionZEnum(ref Autodesk.Revit.DB.Structure.SurfaceElementProjectionZ managedObj, global::SurfaceElementProjectionZ.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// SurfaceElementExtension uses the same unchecked cast as the projection enums. The Write
    /// method below stores the integer back unchanged.
    /// </summary>
    internal static unsafe void ReadSurfaceElementExtensionEnum(global::SurfaceElementExtension.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.SurfaceElementExtension managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.SurfaceElementExtension)(*(int*)nativeObj);
    }

    internal static unsafe void WriteSurfaceElementExtensionEnum(ref Autodesk.Revit.DB.Structure.SurfaceElementExtension managedObj, global::SurfaceElementExtension.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// This is a one-way writer: the analytical loop type's integer value is stored in the native
    /// slot, and this group has no matching reader for the enum.
    /// </summary>
    internal static unsafe void WriteAnalyticalLoopTypeEnum(ref Autodesk.Revit.DB.Structure.AnalyticalLoopType managedObj, global::AnalyticalLoopType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// This is the null test for a PadBlock52 holder, the same holder type GetPolyCurveHandle reads
    /// without clearing. Check here first when a missing poly curve must be handled.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasNullHandleKju(PadBlock52* holder, void* unused)
    {
        return *(long*)holder == 0L;
    }

    /// <summary>
    /// Delegates to ConvertAssetToNative with the managed asset and the address of the native
    /// pointer slot, so that routine decides which pointer ends up in *nativeObj. The ref on
    /// managedObj belongs to the shared writer signature; this method never reassigns it.
    /// </summary>
    internal static unsafe void WriteAsset(ref global::Autodesk.Revit.DB.Visual.Asset managedObj, RenderingAsset** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertAssetToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// In the reader direction, the native asset pointer and the managed reference both go to
    /// ConvertAssetFromNative, which receives the reference by ref and so can assign it.
    /// </summary>
    internal static unsafe void ReadAsset(RenderingAsset* nativeObj, ref global::Autodesk.Revit.DB.Visual.Asset managedObj)
    {
        ConvertAssetFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// ViewDiscipline has both directions; the reader and writer use the same numbering, so a value
    /// survives a round trip.
    /// </summary>
    internal static unsafe void ReadViewDisciplineEnum(global::ViewDiscipline.Enum* nativeObj, ref Autodesk.Revit.DB.ViewDiscipline managedObj)
    {
        managedObj = (Autodesk.Revit.DB.ViewDiscipline)(*(int*)nativeObj);
    }

    internal static unsafe void WriteViewDisciplineEnum(ref Autodesk.Revit.DB.ViewDiscipline managedObj, global::ViewDiscipline.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Only a writer is provided for IFC import options, and ConvertIfcImportOptionsToNative does
    /// all of the conversion into the native options object.
    /// </summary>
    internal static unsafe void WriteIfcImportOptions(ref Autodesk.Revit.DB.IFC.IFCImportOptions managedObj, IFCImportOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertIfcImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Most readers here cast or delegate, but this one builds the managed registry itself. A null
    /// native pointer gives a null managed reference; any other pointer is wrapped in a new managed
    /// object built from the pointer and a false second argument.
    /// </summary>
    internal static unsafe void ReadFailureDefinitionRegistry(FailureDefinitionRegistry* nativeObj, ref Autodesk.Revit.DB.FailureDefinitionRegistry managedObj)
    {
        // The null check means callers get null instead of a managed object built around a null
        // pointer.
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // A new wrapper is created on each call, so two reads of the same native registry
            // produce two distinct managed objects around one native pointer.
            managedObj = new Autodesk.Revit.DB.FailureDefinitionRegistry(nativeObj, false);
        }
    }

    /// <summary>
    /// Each path writer forwards to its own converter, which writes the resulting native path
    /// pointer through nativeObj. ModelPath and ServerPath use separate routines.
    /// </summary>
    internal static unsafe void WriteModelPath(ref Autodesk.Revit.DB.ModelPath managedObj, ModelPath** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertModelPathToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void WriteServerPath(ref Autodesk.Revit.DB.ServerPath managedObj, ServerPath** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertServerPathToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// OpenOptions follows the same forwarding pattern. The target slot is an OpenOptions** that
    /// the converter fills.
    /// </summary>
    internal static unsafe void WriteOpenOptions(ref Autodesk.Revit.DB.OpenOptions managedObj, OpenOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertOpenOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Each element kind in this group has its own writer and native pointer type, for example
    /// DBView** for View and DBView3d** for View3D. The native slot the caller needs decides which
    /// writer applies.
    /// </summary>
    internal static unsafe void WriteElement(ref Autodesk.Revit.DB.Element managedObj, Element** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertElementToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void WriteAreaReinforcement(ref Autodesk.Revit.DB.Structure.AreaReinforcement managedObj, AreaReinforcement** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertAreaReinforcementToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void WriteView(ref Autodesk.Revit.DB.View managedObj, DBView** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertViewToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// View3D has its own converter and DBView3d slot, separate from the general View writer above.
    /// </summary>
    internal static unsafe void WriteView3D(ref Autodesk.Revit.DB.View3D managedObj, DBView3d** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertView3DToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The managed SpatialElementType value is copied by number into a SpaceType native slot. The
    /// two enumerations must therefore use the same numbering for the value to keep its meaning.
    /// </summary>
    internal static unsafe void WriteSpatialElementTypeEnum(ref Autodesk.Revit.DB.SpatialElementType managedObj, SpaceType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Boundary location has a reader and writer that both use the raw integer, so a value
    /// round-trips unchanged.
    /// </summary>
    internal static unsafe void ReadSpatialElementBoundaryLocationEnum(SpatialElementBoundaryLocation.Enum* nativeObj, ref Autodesk.Revit.DB.SpatialElementBoundaryLocation managedObj)
    {
        managedObj = (Autodesk.Revit.DB.SpatialElementBoundaryLocation)(*(int*)nativeObj);
    }

    internal static unsafe void WriteSpatialElementBoundaryLocationEnum(ref Autodesk.Revit.DB.SpatialElementBoundaryLocation managedObj, SpatialElementBoundaryLocation.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// This is the null test for a NativeBlob030 holder, the type GetDifferenceHandle reads. Test
    /// here before borrowing if an absent difference is possible.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasNullHandleKll(NativeBlob030* holder, void* unused)
    {
        return *(long*)holder == 0L;
    }

    /// <summary>
    /// AssemblyInstance is converted by its own routine into an AssemblyInstance** slot.
    /// </summary>
    internal static unsafe void WriteAssemblyInstance(ref Autodesk.Revit.DB.AssemblyInstance managedObj, AssemblyInstance** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertAssemblyInstanceToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Assembly detail view orientation is converted only from managed to native in this group.
    /// </summary>
    internal static unsafe void WriteAssemblyDetailViewOrientationEnum(ref Autodesk.Revit.DB.AssemblyDetailViewOrientation managedObj, global::AssemblyDetailViewOrientation.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Asset properties are read through ConvertAssetPropertyFromNative, which gets the managed
    /// reference by ref.
    /// </summary>
    internal static unsafe void ReadAssetProperty(AProperty* nativeObj, ref global::Autodesk.Revit.DB.Visual.AssetProperty managedObj)
    {
        ConvertAssetPropertyFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Returns its argument unchanged. The pointer is neither read nor checked, so a null argument
    /// comes back as null.
    /// </summary>
    internal static unsafe OpaqueRecord007* PassThroughCvq(OpaqueRecord007* arg)
    {
        return arg;
    }

    /// <summary>
    /// This is the same identity return as PassThroughCvq, typed for PackedLongRecord45.
    /// </summary>
    internal static unsafe PackedLongRecord45* PassThroughCvr(PackedLongRecord45* arg)
    {
        return arg;
    }

    /// <summary>
    /// Adds pObserver under id to the hub returned by GetObserverHub01. The hub is fetched on every
    /// call, not cached, so whatever that getter returns at the time receives the observer. Detach
    /// with DetachObserver01, which uses the same getter, so that RemoveObserver searches the hub
    /// the observer was added to.
    /// </summary>
    internal static unsafe void AttachObserver01(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub01(), id, pObserver);
    }

    /// <summary>
    /// Attach methods 02 through 29 differ from 01 only in which numbered hub getter they pass to
    /// AddObserver.
    /// </summary>
    internal static unsafe void AttachObserver02(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub02(), id, pObserver);
    }

    internal static unsafe void AttachObserver03(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub03(), id, pObserver);
    }

    internal static unsafe void AttachObserver04(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub04(), id, pObserver);
    }

    internal static unsafe void AttachObserver05(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub05(), id, pObserver);
    }

    internal static unsafe void AttachObserver06(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub06(), id, pObserver);
    }

    internal static unsafe void AttachObserver07(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub07(), id, pObserver);
    }

    internal static unsafe void AttachObserver08(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub08(), id, pObserver);
    }

    internal static unsafe void AttachObserver09(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub09(), id, pObserver);
    }

    internal static unsafe void AttachObserver10(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub10(), id, pObserver);
    }

    internal static unsafe void AttachObserver11(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub11(), id, pObserver);
    }

    internal static unsafe void AttachObserver12(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub12(), id, pObserver);
    }

    internal static unsafe void AttachObserver13(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub13(), id, pObserver);
    }

    internal static unsafe void AttachObserver14(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub14(), id, pObserver);
    }

    internal static unsafe void AttachObserver15(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub15(), id, pObserver);
    }

    internal static unsafe void AttachObserver16(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub16(), id, pObserver);
    }

    internal static unsafe void AttachObserver17(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub17(), id, pObserver);
    }

    internal static unsafe void AttachObserver18(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub18(), id, pObserver);
    }

    internal static unsafe void AttachObserver19(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub19(), id, pObserver);
    }

    internal static unsafe void AttachObserver20(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub20(), id, pObserver);
    }

    internal static unsafe void AttachObserver21(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub21(), id, pObserver);
    }

    internal static unsafe void AttachObserver22(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub22(), id, pObserver);
    }

    internal static unsafe void AttachObserver23(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub23(), id, pObserver);
    }

    internal static unsafe void AttachObserver24(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub24(), id, pObserver);
    }

    internal static unsafe void AttachObserver25(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub25(), id, pObserver);
    }

    internal static unsafe void AttachObserver26(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub26(), id, pObserver);
    }

    internal static unsafe void AttachObserver27(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub27(), id, pObserver);
    }

    internal static unsafe void AttachObserver28(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub28(), id, pObserver);
    }

    internal static unsafe void AttachObserver29(ObserverId id, NativeObserver* pObserver)
    {
        AddObserver(GetObserverHub29(), id, pObserver);
    }

    /// <summary>
    /// This mirrors AttachObserver01: RemoveObserver gets hub 01 with the id and pointer that
    /// should match those given when attaching.
    /// </summary>
    internal static unsafe void DetachObserver01(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub01(), id, pObserver);
    }

    /// <summary>
    /// Detach methods 02 through 29 follow the same pattern, each matched by number to an Attach
    /// method and hub getter.
    /// </summary>
    internal static unsafe void DetachObserver02(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub02(), id, pObserver);
    }

    internal static unsafe void DetachObserver03(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub03(), id, pObserver);
    }

    internal static unsafe void DetachObserver04(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub04(), id, pObserver);
    }

    internal static unsafe void DetachObserver05(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub05(), id, pObserver);
    }

    internal static unsafe void DetachObserver06(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub06(), id, pObserver);
    }

    internal static unsafe void DetachObserver07(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub07(), id, pObserver);
    }

    internal static unsafe void DetachObserver08(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub08(), id, pObserver);
    }

    internal static unsafe void DetachObserver09(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub09(), id, pObserver);
    }

    internal static unsafe void DetachObserver10(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub10(), id, pObserver);
    }

    internal static unsafe void DetachObserver11(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub11(), id, pObserver);
    }

    internal static unsafe void DetachObserver12(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub12(), id, pObserver);
    }

    internal static unsafe void DetachObserver13(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub13(), id, pObserver);
    }

    internal static unsafe void DetachObserver14(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub14(), id, pObserver);
    }

    internal static unsafe void DetachObserver15(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub15(), id, pObserver);
    }

    internal static unsafe void DetachObserver16(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub16(), id, pObserver);
    }

    internal static unsafe void DetachObserver17(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub17(), id, pObserver);
    }

    internal static unsafe void DetachObserver18(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub18(), id, pObserver);
    }

    internal static unsafe void DetachObserver19(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub19(), id, pObserver);
    }

    internal static unsafe void DetachObserver20(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub20(), id, pObserver);
    }

    internal static unsafe void DetachObserver21(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub21(), id, pObserver);
    }

    internal static unsafe void DetachObserver22(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub22(), id, pObserver);
    }

    internal static unsafe void DetachObserver23(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub23(), id, pObserver);
    }

    internal static unsafe void DetachObserver24(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub24(), id, pObserver);
    }

    internal static unsafe void DetachObserver25(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub25(), id, pObserver);
    }

    internal static unsafe void DetachObserver26(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub26(), id, pObserver);
    }

    internal static unsafe void DetachObserver27(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub27(), id, pObserver);
    }

    internal static unsafe void DetachObserver28(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub28(), id, pObserver);
    }

    /// <summary>
    /// This is the last of the numbered series, giving 29 attach and detach pairs in all, one per
    /// hub getter.
    /// </summary>
    internal static unsafe void DetachObserver29(ObserverId id, NativeObserver* pObserver)
    {
        RemoveObserver(GetObserverHub29(), id, pObserver);
    }

    /// <summary>
    /// Takes ownership of the native transform by reading the eight-byte handle, writing zero back
    /// and returning the old value as a typed pointer. If the holder held 0x2000, the caller gets
    /// (NativeTransform*)0x2000 and the holder now reads 0, so a zero test on it reports true. A
    /// holder that was already zero yields a null pointer.
    /// </summary>
    internal static unsafe NativeTransform* MoveTransformHandle(TranseomBlock* holder)
    {
        // The handle must be copied into a local before the holder is cleared; clearing first
        // would make the method return null.
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        // The cast turns the stored 64-bit integer back into the typed pointer it represents.
        return (NativeTransform*)handle;
    }

    /// <summary>
    /// This uses the same take-and-clear pattern. The returned pointer has the FormatOptions* type
    /// that ReadFormatOptions accepts.
    /// </summary>
    internal static unsafe FormatOptions* MoveFormatOptionsHandle(OpaqueRecord123* holder)
    {
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        return (FormatOptions*)handle;
    }

    /// <summary>
    /// This is a borrowing read: it returns the face pointer and leaves the holder untouched, so
    /// repeated calls give the same pointer. A zero holder gives a null pointer, which
    /// HasNullHandleLd can detect beforehand.
    /// </summary>
    internal static unsafe GFace* GetFaceHandle(NativeFaceHolder* holder)
    {
        return (GFace*)(*(long*)holder);
    }

    /// <summary>
    /// Each analysis display settings helper from here to MoveDeformedShapeSettingsHandle takes and
    /// clears, so after one call the holder can no longer supply that pointer.
    /// </summary>
    internal static unsafe AnalysisDisplayColorEntry* MoveColorEntryHandle(OpaqueRecord037* holder)
    {
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        return (AnalysisDisplayColorEntry*)handle;
    }

    internal static unsafe AnalysisDisplayColorSettings* MoveColorSettingsHandle(OpaqueRecord038* holder)
    {
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        return (AnalysisDisplayColorSettings*)handle;
    }

    internal static unsafe AnalysisDisplayLegendSettings* MoveLegendSettingsHandle(OpaqueRecord042* holder)
    {
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        return (AnalysisDisplayLegendSettings*)handle;
    }

    /// <summary>
    /// The colored surface settings handle is moved out the same way; the holder reads zero
    /// afterwards.
    /// </summary>
    internal static unsafe AnalysisDisplayColoredSurfaceSettings* MoveColoredSurfaceSettingsHandle(OpaqueRecord039* holder)
    {
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        return (AnalysisDisplayColoredSurfaceSettings*)handle;
    }

    internal static unsafe AnalysisDisplayMarkersAndTextSettings* MoveMarkersAndTextSettingsHandle(OpaqueRecord043* holder)
    {
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        return (AnalysisDisplayMarkersAndTextSettings*)handle;
    }

    internal static unsafe AnalysisDisplayDiagramSettings* MoveDiagramSettingsHandle(OpaqueRecord041* holder)
    {
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        return (AnalysisDisplayDiagramSettings*)handle;
    }

    internal static unsafe AnalysisDisplayVectorSettings* MoveVectorSettingsHandle(OpaqueRecord044* holder)
    {
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        return (AnalysisDisplayVectorSettings*)handle;
    }

    /// <summary>
    /// This is the last of the take-and-clear analysis display helpers. A second call on the same
    /// holder returns null.
    /// </summary>
    internal static unsafe AnalysisDisplayDeformedShapeSettings* MoveDeformedShapeSettingsHandle(OpaqueRecord040* holder)
    {
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        return (AnalysisDisplayDeformedShapeSettings*)handle;
    }

    /// <summary>
    /// This borrows the poly curve pointer from a PadBlock52 without clearing it, which pairs with
    /// the HasNullHandleKju check.
    /// </summary>
    internal static unsafe GPolyCurve* GetPolyCurveHandle(PadBlock52* holder)
    {
        return (GPolyCurve*)(*(long*)holder);
    }

    /// <summary>
    /// Here the holder type is OpaqueRecord047 and the holder is cleared. GetSweptProfileHandle
    /// returns the same pointer type from a NativeBlob013 holder and leaves that holder intact.
    /// </summary>
    internal static unsafe AnalyticalModelSweptProfile* MoveSweptProfileHandle(OpaqueRecord047* holder)
    {
        long handle = *(long*)holder;
        *(long*)holder = 0L;
        return (AnalyticalModelSweptProfile*)handle;
    }

    /// <summary>
    /// This is a borrowing read of a sketch component pointer; the holder still owns it afterwards.
    /// </summary>
    internal static unsafe AnalyticalModelSketchComponent* GetSketchComponentHandle(NativeAnalyticalHandle* holder)
    {
        return (AnalyticalModelSketchComponent*)(*(long*)holder);
    }

    /// <summary>
    /// Support pointers are borrowed the same way, with no clearing of NativeBlob011.
    /// </summary>
    internal static unsafe AnalyticalModelSupport* GetSupportHandle(NativeBlob011* holder)
    {
        return (AnalyticalModelSupport*)(*(long*)holder);
    }

    /// <summary>
    /// Unlike MoveSweptProfileHandle, this leaves the holder's value in place.
    /// </summary>
    internal static unsafe AnalyticalModelSweptProfile* GetSweptProfileHandle(NativeBlob013* holder)
    {
        return (AnalyticalModelSweptProfile*)(*(long*)holder);
    }

    /// <summary>
    /// This borrows the assembly difference pointer from the same NativeBlob030 holder that
    /// HasNullHandleKll tests.
    /// </summary>
    internal static unsafe AssemblyDifference* GetDifferenceHandle(NativeBlob030* holder)
    {
        return (AssemblyDifference*)(*(long*)holder);
    }

    /// <summary>
    /// The trailing _api_type_tag_enum parameter is part of the signature. The conversion is the
    /// same four-byte integer copy as in the helpers above.
    /// </summary>
    internal static unsafe void WriteUnitSystemEnum(ref Autodesk.Revit.DB.UnitSystem managedObj, UnitSystem.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// DecimalSymbol has a reader and writer sharing one numbering, so a value written and read
    /// back is unchanged.
    /// </summary>
    internal static unsafe void ReadDecimalSymbolEnum(DecimalSymbol.Enum* nativeObj, ref Autodesk.Revit.DB.DecimalSymbol managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.DecimalSymbol)(*(int*)nativeObj);
    }

    internal static unsafe void WriteDecimalSymbolEnum(ref Autodesk.Revit.DB.DecimalSymbol managedObj, DecimalSymbol.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Digit grouping symbol and amount each get their own reader and writer pair, built on the
    /// same unchecked integer cast.
    /// </summary>
    internal static unsafe void ReadDigitGroupingSymbolEnum(DigitGroupingSymbol.Enum* nativeObj, ref Autodesk.Revit.DB.DigitGroupingSymbol managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.DigitGroupingSymbol)(*(int*)nativeObj);
    }

    internal static unsafe void WriteDigitGroupingSymbolEnum(ref Autodesk.Revit.DB.DigitGroupingSymbol managedObj, DigitGroupingSymbol.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void ReadDigitGroupingAmountEnum(DigitGroupingAmount.Enum* nativeObj, ref Autodesk.Revit.DB.DigitGroupingAmount managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.DigitGroupingAmount)(*(int*)nativeObj);
    }

    internal static unsafe void WriteDigitGroupingAmountEnum(ref Autodesk.Revit.DB.DigitGroupingAmount managedObj, DigitGroupingAmount.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads through ConvertFormatOptionsFromNative. The writer below uses the separately named
    /// FormatOptionsToNative, so a change to the format options layout touches both routines.
    /// </summary>
    internal static unsafe void ReadFormatOptions(FormatOptions* nativeObj, ref global::Autodesk.Revit.FormatOptions managedObj, _api_type_tag_refclass tag)
    {
        ConvertFormatOptionsFromNative(nativeObj, ref managedObj);
    }

    internal static unsafe void WriteFormatOptions(ref global::Autodesk.Revit.FormatOptions managedObj, FormatOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        FormatOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// DisplayUnitType is converted only from native to managed here, with the same unchecked cast.
    /// </summary>
    internal static unsafe void ReadDisplayUnitTypeEnum(DisplayUnitType.Enum* nativeObj, ref global::Autodesk.Revit.Enums.DisplayUnitType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Enums.DisplayUnitType)(*(int*)nativeObj);
    }

    /// <summary>
    /// Family, FamilySymbol and FamilyInstance each forward to their own ...ToNative routine with a
    /// matching native slot type.
    /// </summary>
    internal static unsafe void WriteFamily(ref Autodesk.Revit.DB.Family managedObj, Family** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        FamilyToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The managed document becomes a ControlledConstDocAccess pointer through
    /// ControlledConstDocAccessToNative, not a plain document pointer.
    /// </summary>
    internal static unsafe void WriteDocument(ref Autodesk.Revit.DB.Document managedObj, ControlledConstDocAccess** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ControlledConstDocAccessToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Adaptive point type is converted only from managed to native, while orientation and
    /// constraint types below have both directions.
    /// </summary>
    internal static unsafe void WriteAdaptivePointTypeEnum(ref Autodesk.Revit.DB.AdaptivePointType managedObj, AdaptivePointType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void ReadAdaptivePointOrientationTypeEnum(AdaptivePointOrientationType.Enum* nativeObj, ref Autodesk.Revit.DB.AdaptivePointOrientationType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.AdaptivePointOrientationType)(*(int*)nativeObj);
    }

    internal static unsafe void WriteAdaptivePointOrientationTypeEnum(ref Autodesk.Revit.DB.AdaptivePointOrientationType managedObj, AdaptivePointOrientationType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Constraint type reads and writes use the same four-byte integer, so values round-trip
    /// unchanged.
    /// </summary>
    internal static unsafe void ReadAdaptivePointConstraintTypeEnum(AdaptivePointConstraintType.Enum* nativeObj, ref Autodesk.Revit.DB.AdaptivePointConstraintType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.AdaptivePointConstraintType)(*(int*)nativeObj);
    }

    internal static unsafe void WriteAdaptivePointConstraintTypeEnum(ref Autodesk.Revit.DB.AdaptivePointConstraintType managedObj, AdaptivePointConstraintType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void WriteFamilySymbol(ref Autodesk.Revit.DB.FamilySymbol managedObj, FamilySymbol** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        FamilySymbolToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void WriteFamilyInstance(ref Autodesk.Revit.DB.FamilyInstance managedObj, FamilyInstance** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        FamilyInstanceToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Fills a NativeTransform slot, the same pointer type that MoveTransformHandle hands out.
    /// </summary>
    internal static unsafe void WriteTransform(ref Autodesk.Revit.DB.Transform managedObj, NativeTransform** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        TransformToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The lighting loss factor is converted by AdvancedLossFactorToNative into an
    /// AdvancedLossFactor** slot.
    /// </summary>
    internal static unsafe void WriteAdvancedLossFactor(ref Autodesk.Revit.DB.Lighting.AdvancedLossFactor managedObj, AdvancedLossFactor** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        AdvancedLossFactorToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// This fills an AnalysisDisplayColorEntry slot from a managed entry. It is the writer
    /// counterpart, by type, of MoveColorEntryHandle.
    /// </summary>
    internal static unsafe void WriteAnalysisDisplayColorEntry(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayColorEntry managedObj, AnalysisDisplayColorEntry** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        AnalysisDisplayColorEntryToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void WriteAnalysisDisplayColorSettings(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayColorSettings managedObj, AnalysisDisplayColorSettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        AnalysisDisplayColorSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The color settings type enum has both directions over the raw integer.
    /// </summary>
    internal static unsafe void ReadAnalysisDisplayStyleColorSettingsTypeEnum(AnalysisDisplayStyleColorSettingsType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleColorSettingsType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleColorSettingsType)(*(int*)nativeObj);
    }

    internal static unsafe void WriteAnalysisDisplayStyleColorSettingsTypeEnum(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleColorSettingsType managedObj, AnalysisDisplayStyleColorSettingsType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Legend settings and colored surface settings each forward to a routine named after the
    /// managed type plus ToNative.
    /// </summary>
    internal static unsafe void WriteAnalysisDisplayLegendSettings(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayLegendSettings managedObj, AnalysisDisplayLegendSettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        AnalysisDisplayLegendSettingsToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void WriteAnalysisDisplayColoredSurfaceSettings(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayColoredSurfaceSettings managedObj, AnalysisDisplayColoredSurfaceSettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        AnalysisDisplayColoredSurfaceSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The markers-and-text writer forwards to ConvertMarkersAndTextSettingsToNative, whose name
    /// does not follow the ...ToNative pattern of its neighbours.
    /// </summary>
    internal static unsafe void WriteAnalysisDisplayMarkersAndTextSettings(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayMarkersAndTextSettings managedObj, AnalysisDisplayMarkersAndTextSettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ConvertMarkersAndTextSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Marker type and marker text label type each have a reader and writer pair using the same
    /// integer numbering.
    /// </summary>
    internal static unsafe void ReadAnalysisDisplayStyleMarkerTypeEnum(AnalysisDisplayStyleMarkerType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerType)(*(int*)nativeObj);
    }

    internal static unsafe void WriteAnalysisDisplayStyleMarkerTypeEnum(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerType managedObj, AnalysisDisplayStyleMarkerType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void ReadAnalysisDisplayStyleMarkerTextLabelTypeEnum(AnalysisDisplayStyleMarkerTextLabelType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelType)(*(int*)nativeObj);
    }

    internal static unsafe void WriteAnalysisDisplayStyleMarkerTextLabelTypeEnum(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelType managedObj, AnalysisDisplayStyleMarkerTextLabelType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Diagram settings are converted by AnalysisDisplayDiagramSettingsToNative into the slot type
    /// that MoveDiagramSettingsHandle also returns.
    /// </summary>
    internal static unsafe void WriteAnalysisDisplayDiagramSettings(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayDiagramSettings managedObj, AnalysisDisplayDiagramSettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        AnalysisDisplayDiagramSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Diagram fence type and diagram text label type are paired readers and writers over one
    /// integer each.
    /// </summary>
    internal static unsafe void ReadAnalysisDisplayStyleDiagramFenceTypeEnum(AnalysisDisplayStyleDiagramFenceType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramFenceType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramFenceType)(*(int*)nativeObj);
    }

    internal static unsafe void WriteAnalysisDisplayStyleDiagramFenceTypeEnum(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramFenceType managedObj, AnalysisDisplayStyleDiagramFenceType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void ReadAnalysisDisplayStyleDiagramTextLabelTypeEnum(AnalysisDisplayStyleDiagramTextLabelType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelType)(*(int*)nativeObj);
    }

    internal static unsafe void WriteAnalysisDisplayStyleDiagramTextLabelTypeEnum(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelType managedObj, AnalysisDisplayStyleDiagramTextLabelType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Vector settings go through ConvertVectorSettingsToNative, which fills the
    /// AnalysisDisplayVectorSettings slot.
    /// </summary>
    internal static unsafe void WriteAnalysisDisplayVectorSettings(ref Autodesk.Revit.DB.Analysis.AnalysisDisplayVectorSettings managedObj, AnalysisDisplayVectorSettings** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ConvertVectorSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Only the native-to-managed direction is provided here for the vector text type. It uses the
    /// same unchecked integer cast, so an unnamed native value still comes through as its number.
    /// </summary>
    internal static unsafe void ReadAnalysisDisplayStyleVectorTextTypeEnum(global::AnalysisDisplayStyleVectorTextType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorTextType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorTextType)(*(int*)nativeObj);
    }
}

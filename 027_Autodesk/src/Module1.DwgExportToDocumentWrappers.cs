/*
 * Moves Revit API objects across the boundary between managed wrappers and native pointers.
 * ToNative converters take a managed options or data object and write the native pointer it
 * exposes into a slot the caller supplies; a ManagedToNativeParameter decides whether a null input
 * is skipped, rejected or written out as a null pointer. Creator and FromNative methods go the
 * other way: they wrap a native pointer in a new managed object and pass an ownership flag that
 * tells the wrapper whether it is responsible for the native object. Release methods run a
 * per-type teardown call and free the memory only when the caller's flag asks for it.
 */
using System.Runtime.InteropServices;

internal partial class @Module1
{
    /// <summary>
    /// Writes the native SATExportOptions pointer held by managedObj into *nativeObj. A null
    /// managedObj has three outcomes. With no convParam, the method returns and leaves *nativeObj
    /// unchanged. With an option other than NullAllowed, it throws ArgumentNullException naming
    /// convParam.ArgName. With NullAllowed, it stores null. Every ToNative converter in this class
    /// follows the same decision order, each with its own native type.
    /// </summary>
    internal static unsafe void SatExportOptionsToNative(global::Autodesk.Revit.DB.SATExportOptions managedObj, SATExportOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        // The null test comes first so that getNativeObjectAsSATExportOptions is never called on a
        // null reference.
        if (managedObj == null)
        {
            if (convParam == null)
            {
                // With no conversion parameter there is no argument name or option to act on, so
                // the slot is not written at all. A caller that reads *nativeObj afterwards must
                // have set it beforehand.
                return;
            }
            // Only NullAllowed lets a null managed value through. Any other option value treats
            // the argument as required and ends in the throw below.
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                // The FunctionId carries a source location, a line number and a function label. It
                // is passed together with the argument name and the parameter's ToString text, so
                // the exception identifies both the failing conversion and the argument.
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APISATExportOptionsTypeConverter.h", 77, "APISATExportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            // Returning here stops the non-null assignment below from overwriting the null just
            // stored.
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsSATExportOptions();
    }

    /// <summary>
    /// Wraps a native DWGExportOptions pointer in a new managed DWGExportOptions and passes owned
    /// straight to the constructor. The flag is marshalled as a single byte (UnmanagedType.U1), so
    /// native callers supply a one-byte boolean. Every Creator method here has this shape: a native
    /// pointer and an owned flag go in, and a new wrapper comes out typed as object.
    /// </summary>
    internal static unsafe object DWGExportOptions_DWGExportOptions_Creator(DWGExportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DWGExportOptions(pNativeObj, @owned);
    }

    /// <summary>
    /// Copies source into target by viewing both as NativeCseHandle and calling ehhk. It then
    /// returns target, so the call can be chained the way an assignment result can.
    /// </summary>
    internal static unsafe global::Native.NativeCnjHandle* CopyFromCnj(global::Native.NativeCnjHandle* target, global::Native.NativeCnjHandle* source)
    {
        // The casts only change the pointer type; nothing is read or written before ehhk runs.
        // Both types must therefore share the NativeCseHandle layout at the start.
        ehhk((global::Native.Layouts.NativeCseHandle*)target, (global::Native.Layouts.NativeCseHandle*)source);
        return target;
    }

    /// <summary>
    /// Same as CopyFromCnj, applied to NativeBlock126. It depends on the same layout assumption for
    /// the cast to be valid.
    /// </summary>
    internal static unsafe global::Native.NativeBlock126* CopyFromCnk(global::Native.NativeBlock126* target, global::Native.NativeBlock126* source)
    {
        ehhk((global::Native.Layouts.NativeCseHandle*)target, (global::Native.Layouts.NativeCseHandle*)source);
        return target;
    }

    /// <summary>
    /// Tears down a DWFImportOptions. fanw always runs on the object. The memory is freed with
    /// delete only when bit 0 of flags is set. With flags 1 the object is torn down and freed; with
    /// flags 0 only fanw runs, and the storage is left for whoever owns it.
    /// </summary>
    internal static unsafe void* ReleaseDwfImportOptions(DWFImportOptions* nativeObject, uint flags)
    {
        fanw(nativeObject);
        // Only the lowest bit is tested, so other bits in flags have no effect here. For example,
        // flags 2 behaves like 0, and flags 3 behaves like 1.
        if ((flags & 1u) != 0u)
        {
            delete((void*)nativeObject);
        }
        // The pointer is returned in both cases. After a call with bit 0 set it no longer refers
        // to live memory and must not be dereferenced.
        return nativeObject;
    }

    /// <summary>
    /// Builds a managed DWGImportOptions around the native pointer. When owned is true, the wrapper
    /// is responsible for the native object.
    /// </summary>
    internal static unsafe object DWGImportOptions_DWGImportOptions_Creator(DWGImportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DWGImportOptions(pNativeObj, @owned);
    }

    internal static unsafe object DXFExportOptions_DXFExportOptions_Creator(DXFExportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DXFExportOptions(pNativeObj, @owned);
    }

    /// <summary>
    /// The resulting DataStorage wrapper belongs to the ExtensibleStorage namespace rather than the
    /// base DB namespace.
    /// </summary>
    internal static unsafe object DataStorage_DataStorage_Creator(DataStorage* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.ExtensibleStorage.DataStorage(pNativeObj, @owned);
    }

    internal static unsafe object DaylightPortalNode_DaylightPortalNode_Creator(DaylightPortalNode* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DaylightPortalNode(pNativeObj, @owned);
    }

    internal static unsafe object DefaultDivideSettings_DefaultDivideSettings_Creator(DefaultDivideSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DefaultDivideSettings(pNativeObj, @owned);
    }

    internal static unsafe object DeleteElements_DeleteElements_Creator(DeleteElements* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DeleteElements(pNativeObj, @owned);
    }

    internal static unsafe object DesignOption_DesignOption_Creator(DesignOption* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DesignOption(pNativeObj, @owned);
    }

    /// <summary>
    /// The names differ across the boundary: a native DimensionStyle pointer becomes a managed
    /// DimensionType.
    /// </summary>
    internal static unsafe object DimensionType_DimensionStyle_Creator(DimensionStyle* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DimensionType(pNativeObj, @owned);
    }

    internal static unsafe object Dimension_Dimension_Creator(Dimension* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Dimension(pNativeObj, @owned);
    }

    /// <summary>
    /// Reads a borrowed pointer. A null nativeObj yields a null managedObj; anything else becomes a
    /// DirectShapeLibrary wrapper created with owned false. The wrapper therefore does not take
    /// charge of the native object, which has to outlive it.
    /// </summary>
    internal static unsafe void DirectShapeLibraryFromNative(DirectShapeLibrary* nativeObj, ref global::Autodesk.Revit.DB.DirectShapeLibrary managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // Passing false here is what separates this borrowed read from the slot-draining
            // readers further down, which pass true.
            managedObj = new global::Autodesk.Revit.DB.DirectShapeLibrary(nativeObj, false);
        }
    }

    /// <summary>
    /// Same teardown-then-optional-free shape as ReleaseDwfImportOptions, with faob as the per-type
    /// call.
    /// </summary>
    internal static unsafe void* ReleaseDirectShapeLibrary(DirectShapeLibrary* nativeObject, uint flags)
    {
        faob(nativeObject);
        if ((flags & 1u) != 0u)
        {
            delete((void*)nativeObject);
        }
        return nativeObject;
    }

    internal static unsafe object DirectShape_DirectShape_Creator(DirectShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DirectShape(pNativeObj, @owned);
    }

    internal static unsafe object DirectShapeType_DirectShapeType_Creator(DirectShapeType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DirectShapeType(pNativeObj, @owned);
    }

    internal static unsafe object DisplacementElement_DisplacementElement_Creator(DisplacementElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DisplacementElement(pNativeObj, @owned);
    }

    /// <summary>
    /// Converts a managed Reference into a native Pick pointer through getNativeObjectAsPick. The
    /// null handling matches the options converters; only the target type differs.
    /// </summary>
    internal static unsafe void ReferenceToNativePick(global::Autodesk.Revit.DB.Reference managedObj, Pick** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPickTypeConverter.h", 96, "APIPickTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsPick();
    }

    internal static unsafe object DisplacementPath_DisplacementPath_Creator(DisplacementPath* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DisplacementPath(pNativeObj, @owned);
    }

    /// <summary>
    /// Clears a slot by writing zero to its first eight bytes, then returns the same pointer so the
    /// call can be chained. Any bytes of PackedLongRecord41 past the first eight are left as they
    /// were.
    /// </summary>
    internal static unsafe PackedLongRecord41* ResetNativeHandleSlot(PackedLongRecord41* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe object DividedPath_DividedPath_Creator(DividedPath* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DividedPath(pNativeObj, @owned);
    }

    internal static unsafe object DividedSurface_DividedSurface_Creator(DividedSurface* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DividedSurface(pNativeObj, @owned);
    }

    /// <summary>
    /// Maps managed Units to a native AUnits pointer. A null Units with a NullAllowed parameter
    /// produces a null AUnits pointer rather than an exception.
    /// </summary>
    internal static unsafe void UnitsToNative(global::Autodesk.Revit.DB.Units managedObj, AUnits** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAUnitsTypeConverter.h", 75, "APIAUnitsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsAUnits();
    }

    /// <summary>
    /// Converts a FailureMessageKey to its native counterpart through
    /// getNativeObjectAsFailureMessageKey. It follows the shared three-way null handling.
    /// </summary>
    internal static unsafe void FailureMessageKeyToNative(global::Autodesk.Revit.DB.FailureMessageKey managedObj, FailureMessageKey** nativeObj, ManagedToNativeParameter convParam)
    {
        // Casting to object makes this a plain reference comparison. Any == operator that
        // FailureMessageKey defines is bypassed for the null test.
        if ((object)managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFailureMessageKeyTypeConverter.h", 72, "APIFailureMessageKeyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsFailureMessageKey();
    }

    /// <summary>
    /// For example, a null FailureMessage with Option set to NullAllowed stores null and returns.
    /// The same null with any other option throws before *nativeObj is touched.
    /// </summary>
    internal static unsafe void FailureMessageToNative(global::Autodesk.Revit.DB.FailureMessage managedObj, FailureMessage** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFailureMessageTypeConverter.h", 77, "APIFailureMessageTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsFailureMessage();
    }

    /// <summary>
    /// Converts GBXMLExportOptions. A non-null input always overwrites *nativeObj with the pointer
    /// from getNativeObjectAsGBXMLExportOptions, whatever convParam holds, and convParam may even
    /// be null in that case.
    /// </summary>
    internal static unsafe void GbxmlExportOptionsToNative(global::Autodesk.Revit.DB.GBXMLExportOptions managedObj, GBXMLExportOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIGBXMLExportOptionsTypeConverter.h", 85, "APIGBXMLExportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsGBXMLExportOptions();
    }

    /// <summary>
    /// Converts IFCExportOptions. The conversion parameter is consulted only when the managed
    /// object is null.
    /// </summary>
    internal static unsafe void IfcExportOptionsToNative(global::Autodesk.Revit.DB.IFCExportOptions managedObj, IFCExportOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIIFCExportOptionsTypeConverter.h", 85, "APIIFCExportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsIFCExportOptions();
    }

    /// <summary>
    /// Converts ImageExportOptions. The pointer written out is whatever the managed object reports;
    /// this method allocates nothing itself.
    /// </summary>
    internal static unsafe void ImageExportOptionsToNative(global::Autodesk.Revit.DB.ImageExportOptions managedObj, ImageExportOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIImageExportOptionsTypeConverter.h", 77, "APIImageExportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsImageExportOptions();
    }

    /// <summary>
    /// Converts MassGBXMLExportOptions, which comes from the Analysis namespace rather than the
    /// base DB namespace. The null handling is unchanged.
    /// </summary>
    internal static unsafe void MassGbxmlExportOptionsToNative(global::Autodesk.Revit.DB.Analysis.MassGBXMLExportOptions managedObj, MassGBXMLExportOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIMassGBXMLExportOptionsTypeConverter.h", 85, "APIMassGBXMLExportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsMassGBXMLExportOptions();
    }

    /// <summary>
    /// Converts NavisworksExportOptions. A thrown ArgumentNullException leaves *nativeObj as it was
    /// before the call.
    /// </summary>
    internal static unsafe void NavisworksExportOptionsToNative(global::Autodesk.Revit.DB.NavisworksExportOptions managedObj, NavisworksExportOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APINavisworksExportOptionsTypeConverter.h", 85, "APINavisworksExportOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsNavisworksExportOptions();
    }

    /// <summary>
    /// Converts ReloadLatestOptions with the shared null rules, using
    /// getNativeObjectAsReloadLatestOptions for non-null input.
    /// </summary>
    internal static unsafe void ReloadLatestOptionsToNative(global::Autodesk.Revit.DB.ReloadLatestOptions managedObj, ReloadLatestOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIReloadLatestOptionsTypeConverter.h", 77, "APIReloadLatestOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsReloadLatestOptions();
    }

    /// <summary>
    /// Converts SaveAsOptions. SaveAsOptions and SaveOptions have separate converters, so each
    /// managed type must be routed to the one that matches its native pointer type.
    /// </summary>
    internal static unsafe void SaveAsOptionsToNative(global::Autodesk.Revit.DB.SaveAsOptions managedObj, SaveAsOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APISaveAsOptionsTypeConverter.h", 85, "APISaveAsOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsSaveAsOptions();
    }

    /// <summary>
    /// Converts SaveOptions through getNativeObjectAsSaveOptions, with the same three-way handling
    /// of a null input.
    /// </summary>
    internal static unsafe void SaveOptionsToNative(global::Autodesk.Revit.DB.SaveOptions managedObj, SaveOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APISaveOptionsTypeConverter.h", 72, "APISaveOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsSaveOptions();
    }

    /// <summary>
    /// Converts SynchronizeWithCentralOptions. When convParam is null and the input is null, the
    /// method does nothing at all.
    /// </summary>
    internal static unsafe void SynchronizeWithCentralOptionsToNative(global::Autodesk.Revit.DB.SynchronizeWithCentralOptions managedObj, SynchronizeWithCentralOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APISynchronizeWithCentralOptionsTypeConverter.h", 77, "APISynchronizeWithCentralOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsSynchronizeWithCentralOptions();
    }

    /// <summary>
    /// Converts TransactWithCentralOptions in the same way as the synchronise converter above.
    /// </summary>
    internal static unsafe void TransactWithCentralOptionsToNative(global::Autodesk.Revit.DB.TransactWithCentralOptions managedObj, TransactWithCentralOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITransactWithCentralOptionsTypeConverter.h", 81, "APITransactWithCentralOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsTransactWithCentralOptions();
    }

    /// <summary>
    /// Releases a document handle. fave always runs first. When bit 0 of flags is set, the free
    /// step calls falg rather than delete, which makes this one of the few Release methods here
    /// with a different free call.
    /// </summary>
    internal static unsafe void* ReleaseDocumentHandle(ADocument* nativeObject, uint flags)
    {
        fave(nativeObject);
        if ((flags & 1u) != 0u)
        {
            falg((void*)nativeObject);
        }
        return nativeObject;
    }

    /// <summary>
    /// Converts an ElementFilter to its native pointer through getNativeObjectAsElementFilter. It
    /// follows the shared null handling.
    /// </summary>
    internal static unsafe void ElementFilterToNative(global::Autodesk.Revit.DB.ElementFilter managedObj, ElementFilter** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option != ManagedToNativeOption.NullAllowed)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIElementFilterTypeConverter.h", 81, "APIElementFilterTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            *nativeObj = null;
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsElementFilter();
    }

    /// <summary>
    /// This creator and the other Document...EventArgs creators build the matching managed
    /// event-argument object in the Events namespace. Each passes the native pointer and the owned
    /// flag through unchanged.
    /// </summary>
    internal static unsafe object DocumentChangedEventArgs_DocumentChangedEventArgs_Creator(DocumentChangedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentChangedEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentClosedEventArgs_DocumentClosedEventArgs_Creator(DocumentClosedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentClosedEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentClosingEventArgs_DocumentClosingEventArgs_Creator(DocumentClosingEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentClosingEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentCreatedEventArgs_DocumentCreatedEventArgs_Creator(DocumentCreatedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentCreatedEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentCreatingEventArgs_DocumentCreatingEventArgs_Creator(DocumentCreatingEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentCreatingEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentOpenedEventArgs_DocumentOpenedEventArgs_Creator(DocumentOpenedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentOpenedEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentOpeningEventArgs_DocumentOpeningEventArgs_Creator(DocumentOpeningEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentOpeningEventArgs(pNativeObj, @owned);
    }

    /// <summary>
    /// Releases DocumentPreviewSettings. fasf always runs; when bit 0 of flags is set, faoq is
    /// called on the object instead of delete.
    /// </summary>
    internal static unsafe void* ReleaseDocumentPreviewSettings(DocumentPreviewSettings* nativeObject, uint flags)
    {
        fasf(nativeObject);
        if ((flags & 1u) != 0u)
        {
            faoq((void*)nativeObject);
        }
        return nativeObject;
    }

    /// <summary>
    /// Wraps native DocumentPreviewSettings. Its managed type lives in the base DB namespace,
    /// unlike the event-argument wrappers around it.
    /// </summary>
    internal static unsafe object DocumentPreviewSettings_DocumentPreviewSettings_Creator(DocumentPreviewSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.DocumentPreviewSettings(pNativeObj, @owned);
    }

    internal static unsafe object DocumentPrintedEventArgs_DocumentPrintedEventArgs_Creator(DocumentPrintedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentPrintedEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentPrintingEventArgs_DocumentPrintingEventArgs_Creator(DocumentPrintingEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentPrintingEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentSavedAsEventArgs_DocumentSavedAsEventArgs_Creator(DocumentSavedAsEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentSavedAsEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentSavedEventArgs_DocumentSavedEventArgs_Creator(DocumentSavedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentSavedEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentSavingAsEventArgs_DocumentSavingAsEventArgs_Creator(DocumentSavingAsEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentSavingAsEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentSavingEventArgs_DocumentSavingEventArgs_Creator(DocumentSavingEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentSavingEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentSynchronizedWithCentralEventArgs_DocumentSynchronizedWithCentralEventArgs_Creator(DocumentSynchronizedWithCentralEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentSynchronizedWithCentralEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentSynchronizingWithCentralEventArgs_DocumentSynchronizingWithCentralEventArgs_Creator(DocumentSynchronizingWithCentralEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentSynchronizingWithCentralEventArgs(pNativeObj, @owned);
    }

    internal static unsafe object DocumentWorksharingEnabledEventArgs_DocumentWorksharingEnabledEventArgs_Creator(DocumentWorksharingEnabledEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool @owned)
    {
        return new global::Autodesk.Revit.DB.Events.DocumentWorksharingEnabledEventArgs(pNativeObj, @owned);
    }

    /// <summary>
    /// Takes ownership out of a slot. It reads the 64-bit handle stored at nativeObj, and zero
    /// gives a null managedObj. Otherwise it zeroes the slot and then creates the wrapper with
    /// owned true. For example, a slot holding a non-zero handle H ends up holding 0, while
    /// managedObj wraps H as its owner. A second call on the same slot then yields null.
    /// </summary>
    internal static unsafe void DuctFittingConnectorDataFromNative(NativeCppTicketStub* nativeObj, ref global::Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryConnectorData managedObj)
    {
        // The stub pointer is treated purely as an eight-byte holder; its value is read as a raw
        // long and later cast back to a DuctFittingAndAccessoryConnectorData pointer.
        long handle = *(long*)nativeObj;
        if (handle == 0L)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            // owned is true here because the slot was just cleared, so this wrapper is now the
            // only holder of the handle.
            managedObj = new global::Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryConnectorData((DuctFittingAndAccessoryConnectorData*)handle, true);
        }
    }

    /// <summary>
    /// Tears down DuctFittingAndAccessoryConnectorData with fapf, and calls delete only when bit 0
    /// of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseDuctFittingConnectorData(DuctFittingAndAccessoryConnectorData* nativeObject, uint flags)
    {
        fapf(nativeObject);
        if ((flags & 1u) != 0u)
        {
            delete((void*)nativeObject);
        }
        return nativeObject;
    }

    /// <summary>
    /// Same release shape as the connector data above, with fapg for DuctFittingAndAccessoryData.
    /// </summary>
    internal static unsafe void* ReleaseDuctFittingData(DuctFittingAndAccessoryData* nativeObject, uint flags)
    {
        fapg(nativeObject);
        if ((flags & 1u) != 0u)
        {
            delete((void*)nativeObject);
        }
        return nativeObject;
    }

    /// <summary>
    /// Works like DuctFittingConnectorDataFromNative: a zero handle gives null, and a non-zero
    /// handle is moved out of the slot into an owning DuctFittingAndAccessoryData wrapper.
    /// </summary>
    internal static unsafe void DuctFittingDataFromNative(NativeCppUplinkStub* nativeObj, ref global::Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryData managedObj)
    {
        long handle = *(long*)nativeObj;
        if (handle == 0L)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            // Because the slot was cleared first, reading the same slot again cannot produce a
            // second owning wrapper for this handle.
            managedObj = new global::Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryData((DuctFittingAndAccessoryData*)handle, true);
        }
    }

    /// <summary>
    /// Borrowed read, unlike the two slot readers above: the pointer is wrapped with owned false
    /// and the source is not modified.
    /// </summary>
    internal static unsafe void DuctFittingPressureDropItemFromNative(DuctFittingAndAccessoryPressureDropItem* nativeObj, ref global::Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropItem managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new global::Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropItem(nativeObj, false);
        }
    }

    /// <summary>
    /// Releases a pressure-drop item with fapn. When bit 0 of flags is set, the memory is then
    /// freed with delete.
    /// </summary>
    internal static unsafe void* ReleaseDuctFittingPressureDropItem(DuctFittingAndAccessoryPressureDropItem* nativeObject, uint flags)
    {
        fapn(nativeObject);
        if ((flags & 1u) != 0u)
        {
            delete((void*)nativeObject);
        }
        return nativeObject;
    }

    /// <summary>
    /// Releases DuctFittingAndAccessoryPressureDropData with fapo, and frees it only when bit 0 of
    /// flags is set.
    /// </summary>
    internal static unsafe void* ReleaseDuctFittingPressureDropData(DuctFittingAndAccessoryPressureDropData* nativeObject, uint flags)
    {
        fapo(nativeObject);
        if ((flags & 1u) != 0u)
        {
            delete((void*)nativeObject);
        }
        return nativeObject;
    }

    /// <summary>
    /// Releases DuctPressureDropData with faqo. It uses the same flag test and returns the pointer
    /// whether or not it was freed.
    /// </summary>
    internal static unsafe void* ReleaseDuctPressureDropData(DuctPressureDropData* nativeObject, uint flags)
    {
        faqo(nativeObject);
        if ((flags & 1u) != 0u)
        {
            delete((void*)nativeObject);
        }
        return nativeObject;
    }

    /// <summary>
    /// Wraps DuctFittingAndAccessoryPressureDropItem-style borrowed data for
    /// DuplicateTypeNamesHandlerArgs. Null stays null, and any other pointer becomes a non-owning
    /// wrapper, so the native arguments must remain valid while the managed object is used.
    /// </summary>
    internal static unsafe void DuplicateTypeNamesHandlerArgsFromNative(DuplicateTypeNamesHandlerArgs* nativeObj, ref global::Autodesk.Revit.DB.DuplicateTypeNamesHandlerArgs managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new global::Autodesk.Revit.DB.DuplicateTypeNamesHandlerArgs(nativeObj, false);
        }
    }
}

/*
 * Converts values between managed Revit API objects and native structures by working directly on
 * pointers. Enum converters reinterpret the native enum storage as a 32-bit integer and cast it to
 * or from the managed enum, with no lookup table and no range check. Reference-type converters
 * hand their arguments on to other conversion routines and pass along the conversion parameter;
 * three FromNative converters instead build a managed wrapper themselves and turn a null pointer
 * into null. Iterator helpers treat a mutable list or map iterator as its const counterpart, so
 * comparison and increment reuse the const routines.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Native.Layouts;

internal partial class Module1
{
    /// <summary>
    /// Imported from the RevitAPI library with the cdecl calling convention. SetLastError makes the
    /// runtime capture the native last-error value after each call, so Marshal.GetLastWin32Error
    /// can read it afterwards. SuppressUnmanagedCodeSecurity removes the per-call code-access
    /// security stack walk on runtimes that perform one.
    /// </summary>
    [DllImport("RevitAPI", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static unsafe void evci( AString* p0);

    /// <summary>
    /// Compares a mutable list iterator with a const one by casting the mutable pointer to the
    /// const iterator type, which assumes both iterator types have the same layout, and then
    /// negating the const equality test. The U1 return marshaling makes the bool one byte wide at
    /// the native boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool NativeListIteratorNotEqual( NativeList.iterator* e,  NativeList.const_iterator* _X)
    {
        // The cast only changes the pointer's static type: no iterator is copied and nothing is
        // read until the equality routine runs.
        return !NativeListConstIteratorEquals((NativeList.const_iterator*)e, _X);
    }

    /// <summary>
    /// Follows the same negation pattern as the list version, applied to map iterators. For any
    /// given pair of iterators the result is the exact opposite of what NativeMapIteratorEquals
    /// returns.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool NativeMapIteratorNotEqual( NativeMap.iterator* e,  NativeMap.const_iterator* _X)
    {
        return !NativeMapConstIteratorEquals((NativeMap.const_iterator*)e, _X);
    }

    /// <summary>
    /// Only the string pointer reaches evci. The list pointer is accepted but never read, so its
    /// value has no effect on the call.
    /// </summary>
    internal unsafe static void ReleaseNativeListString( NativeList* e,  AString* _P)
    {
        Module1.evci(_P);
    }

    /// <summary>
    /// Reinterprets the node address as the address of a node pointer, so the result points at the
    /// node's first pointer-sized slot. No memory is read or written, and a null node gives a null
    /// result.
    /// </summary>
    internal unsafe static  NativeMap._Node** NativeMapNodeAsPointer( NativeMap._Node* _P)
    {
        return (NativeMap._Node**)_P;
    }

    /// <summary>
    /// The body is empty. Neither the map pointer nor the element id pointer is touched, so any
    /// arguments, including null, leave everything unchanged.
    /// </summary>
    internal unsafe static void NoopNativeMapHostLink( NativeMap* e,  HostOrLinkElementId* _P)
    {
    }

    /// <summary>
    /// Advances the iterator in place through the const increment routine. It then returns the same
    /// pointer it received, not a new iterator, so the caller can chain the call or compare the
    /// result directly.
    /// </summary>
    internal unsafe static  NativeList.iterator* IncrementNativeListIterator( NativeList.iterator* e)
    {
        IncrementNativeListConstIterator((NativeList.const_iterator*)e);
        return e;
    }

    /// <summary>
    /// Checks equality of a mutable list iterator against a const one by viewing the mutable
    /// iterator as const. NativeListIteratorNotEqual is defined as the negation of this same test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool NativeListIteratorEquals( NativeList.iterator* e,  NativeList.const_iterator* _X)
    {
        return NativeListConstIteratorEquals((NativeList.const_iterator*)e, _X);
    }

    /// <summary>
    /// This is the map counterpart of IncrementNativeListIterator. The iterator moves in place, and
    /// the returned pointer is the one that was passed in.
    /// </summary>
    internal unsafe static  NativeMap.iterator* IncrementNativeMapIterator( NativeMap.iterator* e)
    {
        IncrementNativeMapConstIterator((NativeMap.const_iterator*)e);
        return e;
    }

    /// <summary>
    /// Checks equality of map iterators through the const routine, using the same pointer cast as
    /// the not-equal helper, so the two always give opposite answers for the same inputs.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool NativeMapIteratorEquals( NativeMap.iterator* e,  NativeMap.const_iterator* _X)
    {
        return NativeMapConstIteratorEquals((NativeMap.const_iterator*)e, _X);
    }

    /// <summary>
    /// Reads the four bytes at nativeObj as an int and casts them to the managed enum. A C# enum
    /// cast accepts any integer, so a native value with no matching managed member passes through
    /// unchanged: 7 would become (PartsVisibility)7. nativeObj must point to readable storage, and
    /// the tag argument is never read.
    /// </summary>
    internal unsafe static void ConvertPartsVisibilityFromNative( PartsVisibility.Enum* nativeObj, ref Autodesk.Revit.DB.PartsVisibility managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.PartsVisibility)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the managed value's underlying integer into the four bytes at nativeObj, replacing
    /// what was there. convParam and the tag are not used, and managedObj is only read even though
    /// it is passed by ref.
    /// </summary>
    internal unsafe static void ConvertPartsVisibilityToNative(ref Autodesk.Revit.DB.PartsVisibility managedObj, PartsVisibility.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Uses the same int reinterpretation as the PartsVisibility reader. A value written with
    /// ConvertViewDetailLevelToNative and read back here comes out as the identical integer.
    /// </summary>
    internal unsafe static void ConvertViewDetailLevelFromNative( ViewDetailLevel.Enum* nativeObj, ref Autodesk.Revit.DB.ViewDetailLevel managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.ViewDetailLevel)(*((int*)nativeObj));
    }

    /// <summary>
    /// Mirrors the reader above. The managed enum becomes its int value at nativeObj with no
    /// mapping step, so the managed and native numbering have to match member for member.
    /// </summary>
    internal unsafe static void ConvertViewDetailLevelToNative(ref Autodesk.Revit.DB.ViewDetailLevel managedObj, ViewDetailLevel.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads the stored integer and casts it to DisplayStyle. Out-of-range integers are kept as
    /// they are rather than rejected.
    /// </summary>
    internal unsafe static void ConvertDisplayStyleFromNative( DisplayStyle.Enum* nativeObj, ref Autodesk.Revit.DB.DisplayStyle managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.DisplayStyle)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores DisplayStyle as a raw int. Nothing is allocated, and convParam plays no part in the
    /// write.
    /// </summary>
    internal unsafe static void ConvertDisplayStyleToNative(ref Autodesk.Revit.DB.DisplayStyle managedObj, DisplayStyle.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Passes the pointer and the managed reference on, with a default value in place of the tag it
    /// received. C# overload resolution on those argument types decides which method receives them.
    /// </summary>
    internal unsafe static void ConvertViewCropRegionShapeManagerFromNative( ViewCropRegionShapeManager* nativeObj, ref Autodesk.Revit.DB.ViewCropRegionShapeManager managedObj,  _api_type_tag_refclass __unnamed002)
    {
        ConvertViewCropRegionShapeManagerFromNative(nativeObj, ref managedObj, default);
    }

    /// <summary>
    /// Writes the option's integer value at nativeObj, with the same four-byte store as the other
    /// enum writers.
    /// </summary>
    internal unsafe static void ConvertViewDuplicateOptionToNative(ref Autodesk.Revit.DB.ViewDuplicateOption managedObj, ViewDuplicateOption.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Stores TemporaryViewMode as its underlying int. The caller must provide writable storage at
    /// nativeObj.
    /// </summary>
    internal unsafe static void ConvertTemporaryViewModeToNative(ref Autodesk.Revit.DB.TemporaryViewMode managedObj, TemporaryViewMode.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reinterprets the native enum slot as an int to produce the managed WorksetVisibility. No
    /// validation is done.
    /// </summary>
    internal unsafe static void ConvertWorksetVisibilityFromNative( WorksetVisibility.Enum* nativeObj, ref Autodesk.Revit.DB.WorksetVisibility managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.WorksetVisibility)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes WorksetVisibility back as an int. Reading it again with the converter above returns
    /// the same value.
    /// </summary>
    internal unsafe static void ConvertWorksetVisibilityToNative(ref Autodesk.Revit.DB.WorksetVisibility managedObj, WorksetVisibility.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Writes the worksharing display mode's integer value at nativeObj. convParam is ignored.
    /// </summary>
    internal unsafe static void ConvertWorksharingDisplayModeToNative(ref Autodesk.Revit.DB.WorksharingDisplayMode managedObj, WorksharingDisplayMode.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads four bytes at nativeObj into the managed WorksharingDisplayMode by a direct cast.
    /// </summary>
    internal unsafe static void ConvertWorksharingDisplayModeFromNative( WorksharingDisplayMode.Enum* nativeObj, ref Autodesk.Revit.DB.WorksharingDisplayMode managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.WorksharingDisplayMode)(*((int*)nativeObj));
    }

    /// <summary>
    /// Takes the address of a native pointer slot and forwards it, together with the managed object
    /// and convParam, to the three-argument overload. The slot's address is forwarded, not its
    /// contents. managedObj is passed on by value, so this wrapper never reassigns the caller's
    /// variable, and the tag is not read.
    /// </summary>
    internal unsafe static void ConvertOverrideGraphicSettingsToNative(ref Autodesk.Revit.DB.OverrideGraphicSettings managedObj, OverrideGraphicSettings** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertOverrideGraphicSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to another routine with a default tag, leaving the choice of target to overload
    /// resolution on the native pointer and ref argument types.
    /// </summary>
    internal unsafe static void ConvertOverrideGraphicSettingsFromNative( OverrideGraphicSettings* nativeObj, ref Autodesk.Revit.DB.OverrideGraphicSettings managedObj,  _api_type_tag_refclass __unnamed002)
    {
        ConvertOverrideGraphicSettingsFromNative(nativeObj, ref managedObj, default);
    }

    /// <summary>
    /// Reads a ViewDisplayBackground by forwarding the native pointer and the ref target, in the
    /// same way as the other reference-type readers in this class.
    /// </summary>
    internal unsafe static void ConvertViewDisplayBackgroundFromNative( ViewDisplayBackground* nativeObj, ref Autodesk.Revit.DB.ViewDisplayBackground managedObj,  _api_type_tag_refclass __unnamed002)
    {
        ConvertViewDisplayBackgroundFromNative(nativeObj, ref managedObj, default);
    }

    /// <summary>
    /// Passes the managed background, the native pointer slot and convParam to the three-argument
    /// overload. The slot itself is handed over, not a value read from it.
    /// </summary>
    internal unsafe static void ConvertViewDisplayBackgroundToNative(ref Autodesk.Revit.DB.ViewDisplayBackground managedObj, ViewDisplayBackground** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertViewDisplayBackgroundToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the native sketchy-lines pointer and the ref target with a default tag.
    /// </summary>
    internal unsafe static void ConvertViewDisplaySketchyLinesFromNative( ViewDisplaySketchyLines* nativeObj, ref Autodesk.Revit.DB.ViewDisplaySketchyLines managedObj,  _api_type_tag_refclass __unnamed002)
    {
        ConvertViewDisplaySketchyLinesFromNative(nativeObj, ref managedObj, default);
    }

    /// <summary>
    /// Hands the managed sketchy-lines object to the three-argument overload along with the pointer
    /// slot and convParam.
    /// </summary>
    internal unsafe static void ConvertViewDisplaySketchyLinesToNative(ref Autodesk.Revit.DB.ViewDisplaySketchyLines managedObj, ViewDisplaySketchyLines** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertViewDisplaySketchyLinesToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the ViewDisplayModel reader with a default tag value.
    /// </summary>
    internal unsafe static void ConvertViewDisplayModelFromNative( ViewDisplayModel* nativeObj, ref Autodesk.Revit.DB.ViewDisplayModel managedObj,  _api_type_tag_refclass __unnamed002)
    {
        ConvertViewDisplayModelFromNative(nativeObj, ref managedObj, default);
    }

    /// <summary>
    /// Forwards the managed ViewDisplayModel by value to the three-argument overload, together with
    /// the native slot and the conversion parameter.
    /// </summary>
    internal unsafe static void ConvertViewDisplayModelToNative(ref Autodesk.Revit.DB.ViewDisplayModel managedObj, ViewDisplayModel** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertViewDisplayModelToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Turns a null native pointer into a null managed reference instead of a wrapper. Any other
    /// pointer is wrapped in a new managed object on each call, so converting the same pointer
    /// twice yields two distinct managed instances. The false argument is passed unchanged to the
    /// wrapper's constructor.
    /// </summary>
    internal unsafe static void ConvertPointCloudOverridesFromNative( PointCloudOverrides* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCloudOverrides managedObj,  _api_type_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        } else
        {
            managedObj = new Autodesk.Revit.DB.PointClouds.PointCloudOverrides(nativeObj, false);
        }
    }

    /// <summary>
    /// The native type here is GRenderSettings while the managed type is RenderingSettings. The
    /// names differ, but the forwarding is the same as for the other readers.
    /// </summary>
    internal unsafe static void ConvertRenderingSettingsFromNative( GRenderSettings* nativeObj, ref Autodesk.Revit.DB.RenderingSettings managedObj,  _api_type_tag_refclass __unnamed002)
    {
        ConvertRenderingSettingsFromNative(nativeObj, ref managedObj, default);
    }

    /// <summary>
    /// Sends the managed rendering settings, the GRenderSettings pointer slot and convParam to the
    /// three-argument overload.
    /// </summary>
    internal unsafe static void ConvertRenderingSettingsToNative(ref Autodesk.Revit.DB.RenderingSettings managedObj, GRenderSettings** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertRenderingSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the 3D view orientation reader with a default tag.
    /// </summary>
    internal unsafe static void ConvertViewOrientation3DFromNative( ViewOrientation3D* nativeObj, ref Autodesk.Revit.DB.ViewOrientation3D managedObj,  _api_type_tag_refclass __unnamed002)
    {
        ConvertViewOrientation3DFromNative(nativeObj, ref managedObj, default);
    }

    /// <summary>
    /// Forwards the managed orientation by value to the three-argument overload, together with the
    /// native slot.
    /// </summary>
    internal unsafe static void ConvertViewOrientation3DToNative(ref Autodesk.Revit.DB.ViewOrientation3D managedObj, ViewOrientation3D** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertViewOrientation3DToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Maps the managed bounding box onto a native BoundedSpace slot. The work is done by
    /// ConvertBoundingBoxToNative, a method with a different name from this one, so it is not an
    /// overload of it.
    /// </summary>
    internal unsafe static void ConvertBoundingBoxXYZToNative(ref Autodesk.Revit.DB.BoundingBoxXYZ managedObj, BoundedSpace** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertBoundingBoxToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the managed viewport, the native Viewport slot and convParam to the three-argument
    /// overload.
    /// </summary>
    internal unsafe static void ConvertViewportToNative(ref Autodesk.Revit.DB.Viewport managedObj, Viewport** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertViewportToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the plan view range reader with a default tag value.
    /// </summary>
    internal unsafe static void ConvertPlanViewRangeFromNative( PlanViewRange* nativeObj, ref Autodesk.Revit.DB.PlanViewRange managedObj,  _api_type_tag_refclass __unnamed002)
    {
        ConvertPlanViewRangeFromNative(nativeObj, ref managedObj, default);
    }

    /// <summary>
    /// Passes the managed PlanViewRange by value to the three-argument overload, together with the
    /// pointer slot.
    /// </summary>
    internal unsafe static void ConvertPlanViewRangeToNative(ref Autodesk.Revit.DB.PlanViewRange managedObj, PlanViewRange** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertPlanViewRangeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Gives the same null handling as the PointCloudOverrides reader: null becomes null, and any
    /// other ScheduleSchema pointer gets a new managed ScheduleDefinition wrapper, constructed with
    /// false.
    /// </summary>
    internal unsafe static void ConvertScheduleDefinitionFromNative( ScheduleSchema* nativeObj, ref Autodesk.Revit.DB.ScheduleDefinition managedObj,  _api_type_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        } else
        {
            managedObj = new Autodesk.Revit.DB.ScheduleDefinition(nativeObj, false);
        }
    }

    /// <summary>
    /// Forwards the schedule export options to the three-argument overload, together with the
    /// native slot and convParam.
    /// </summary>
    internal unsafe static void ConvertViewScheduleExportOptionsToNative(ref Autodesk.Revit.DB.ViewScheduleExportOptions managedObj, ViewScheduleExportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertViewScheduleExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads four bytes at nativeObj as the managed PlanViewDirection, passing through any integer
    /// unchecked.
    /// </summary>
    internal unsafe static void ConvertPlanViewDirectionFromNative( PlanViewDirection.Enum* nativeObj, ref Autodesk.Revit.DB.PlanViewDirection managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.PlanViewDirection)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes PlanViewDirection as its int value. It round-trips exactly with the reader above.
    /// </summary>
    internal unsafe static void ConvertPlanViewDirectionToNative(ref Autodesk.Revit.DB.PlanViewDirection managedObj, PlanViewDirection.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Casts the stored int directly to ViewFamily. An integer outside the managed members still
    /// produces a value of that enum type.
    /// </summary>
    internal unsafe static void ConvertViewFamilyFromNative( ViewFamily.Enum* nativeObj, ref Autodesk.Revit.DB.ViewFamily managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.ViewFamily)(*((int*)nativeObj));
    }

    /// <summary>
    /// The native counterpart of Face is GFace. The managed face, the slot and convParam go to the
    /// three-argument overload.
    /// </summary>
    internal unsafe static void ConvertFaceToNative(ref Autodesk.Revit.DB.Face managedObj, GFace** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertFaceToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reinterprets the native storage as an int to obtain PropOverrideMode.
    /// </summary>
    internal unsafe static void ConvertPropOverrideModeFromNative( PropOverrideMode.Enum* nativeObj, ref Autodesk.Revit.DB.PropOverrideMode managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.PropOverrideMode)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores PropOverrideMode as its integer value. convParam and the tag are ignored.
    /// </summary>
    internal unsafe static void ConvertPropOverrideModeToNative(ref Autodesk.Revit.DB.PropOverrideMode managedObj, PropOverrideMode.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads the export color mode with the same four-byte cast used by every enum reader here.
    /// </summary>
    internal unsafe static void ConvertExportColorModeFromNative( ExportColorMode.Enum* nativeObj, ref Autodesk.Revit.DB.ExportColorMode managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.ExportColorMode)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the export color mode as an int at nativeObj.
    /// </summary>
    internal unsafe static void ConvertExportColorModeToNative(ref Autodesk.Revit.DB.ExportColorMode managedObj, ExportColorMode.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Forwards the layer table to the three-argument overload, passing the native slot rather than
    /// its contents.
    /// </summary>
    internal unsafe static void ConvertExportLayerTableToNative(ref Autodesk.Revit.DB.ExportLayerTable managedObj, ExportLayerTable** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertExportLayerTableToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the linetype table in the same way: managed object by value, the slot, and
    /// convParam.
    /// </summary>
    internal unsafe static void ConvertExportLinetypeTableToNative(ref Autodesk.Revit.DB.ExportLinetypeTable managedObj, ExportLinetypeTable** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertExportLinetypeTableToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the pattern table to the three-argument overload.
    /// </summary>
    internal unsafe static void ConvertExportPatternTableToNative(ref Autodesk.Revit.DB.ExportPatternTable managedObj, ExportPatternTable** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertExportPatternTableToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the font table to the three-argument overload.
    /// </summary>
    internal unsafe static void ConvertExportFontTableToNative(ref Autodesk.Revit.DB.ExportFontTable managedObj, ExportFontTable** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertExportFontTableToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The global:: qualifier looks up Autodesk.Revit.Enums from the root namespace, so no nested
    /// namespace with a matching name can shadow it. The conversion itself is the usual four-byte
    /// cast.
    /// </summary>
    internal unsafe static void ConvertLineScalingFromNative( LineScaling.Enum* nativeObj, ref global::Autodesk.Revit.Enums.LineScaling managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (global::Autodesk.Revit.Enums.LineScaling)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes LineScaling as its underlying int, with the same global-qualified managed type as the
    /// reader.
    /// </summary>
    internal unsafe static void ConvertLineScalingToNative(ref global::Autodesk.Revit.Enums.LineScaling managedObj, LineScaling.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Casts the stored integer to TextTreatment without checking it against the defined members.
    /// </summary>
    internal unsafe static void ConvertTextTreatmentFromNative( TextTreatment.Enum* nativeObj, ref Autodesk.Revit.DB.TextTreatment managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.TextTreatment)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores TextTreatment as its int value.
    /// </summary>
    internal unsafe static void ConvertTextTreatmentToNative(ref Autodesk.Revit.DB.TextTreatment managedObj, TextTreatment.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads SolidGeometry by reinterpreting the enum slot as an int.
    /// </summary>
    internal unsafe static void ConvertSolidGeometryFromNative( SolidGeometry.Enum* nativeObj, ref Autodesk.Revit.DB.SolidGeometry managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.SolidGeometry)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes SolidGeometry back as an int, so a write followed by a read returns the same member.
    /// </summary>
    internal unsafe static void ConvertSolidGeometryToNative(ref Autodesk.Revit.DB.SolidGeometry managedObj, SolidGeometry.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads the native preference value and casts it to ACAObjectPreference.
    /// </summary>
    internal unsafe static void ConvertACAObjectPreferenceFromNative( ACAObjectPreference.Enum* nativeObj, ref Autodesk.Revit.DB.ACAObjectPreference managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.ACAObjectPreference)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores ACAObjectPreference as its int value at nativeObj.
    /// </summary>
    internal unsafe static void ConvertACAObjectPreferenceToNative(ref Autodesk.Revit.DB.ACAObjectPreference managedObj, ACAObjectPreference.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads ExportUnit through global:: qualification, using the same int cast as the other enum
    /// readers.
    /// </summary>
    internal unsafe static void ConvertExportUnitFromNative( ExportUnit.Enum* nativeObj, ref global::Autodesk.Revit.Enums.ExportUnit managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (global::Autodesk.Revit.Enums.ExportUnit)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes ExportUnit as an int. convParam is not used.
    /// </summary>
    internal unsafe static void ConvertExportUnitToNative(ref global::Autodesk.Revit.Enums.ExportUnit managedObj, ExportUnit.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Casts the four native bytes to the managed ACADVersion enum.
    /// </summary>
    internal unsafe static void ConvertACADVersionFromNative( ACADVersion.Enum* nativeObj, ref global::Autodesk.Revit.Enums.ACADVersion managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (global::Autodesk.Revit.Enums.ACADVersion)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores ACADVersion's underlying integer at nativeObj.
    /// </summary>
    internal unsafe static void ConvertACADVersionToNative(ref global::Autodesk.Revit.Enums.ACADVersion managedObj, ACADVersion.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Forwards to ConvertDwgExportOptionsToNative. That name uses different casing, so it is a
    /// separate method rather than an overload of this one.
    /// </summary>
    internal unsafe static void ConvertDWGExportOptionsToNative(ref Autodesk.Revit.DB.DWGExportOptions managedObj, DWGExportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertDwgExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to ConvertDxfExportOptionsToNative, which likewise differs in casing from this
    /// method's name.
    /// </summary>
    internal unsafe static void ConvertDXFExportOptionsToNative(ref Autodesk.Revit.DB.DXFExportOptions managedObj, DXFExportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertDxfExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to SatExportOptionsToNative. That method has no Convert prefix, but the arguments
    /// are the same: managed object, slot and convParam.
    /// </summary>
    internal unsafe static void ConvertSATExportOptionsToNative(ref Autodesk.Revit.DB.SATExportOptions managedObj, SATExportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        SatExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to ConvertDgnExportOptionsToNative, with the managed object passed by value.
    /// </summary>
    internal unsafe static void ConvertDGNExportOptionsToNative(ref Autodesk.Revit.DB.DGNExportOptions managedObj, DGNExportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertDgnExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Casts the native DGN file format integer to the managed enum.
    /// </summary>
    internal unsafe static void ConvertDGNFileFormatFromNative( DGNFileFormat.Enum* nativeObj, ref Autodesk.Revit.DB.DGNFileFormat managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.DGNFileFormat)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the DGN file format as its int value.
    /// </summary>
    internal unsafe static void ConvertDGNFileFormatToNative(ref Autodesk.Revit.DB.DGNFileFormat managedObj, DGNFileFormat.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Forwards the lineweight table to the three-argument overload, together with the native slot.
    /// </summary>
    internal unsafe static void ConvertExportLineweightTableToNative(ref Autodesk.Revit.DB.ExportLineweightTable managedObj, ExportLineweightTable** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertExportLineweightTableToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads ImportUnit from the enum slot as an int.
    /// </summary>
    internal unsafe static void ConvertImportUnitFromNative( ImportUnit.Enum* nativeObj, ref global::Autodesk.Revit.Enums.ImportUnit managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (global::Autodesk.Revit.Enums.ImportUnit)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores ImportUnit as an int. Reading it back gives the identical value.
    /// </summary>
    internal unsafe static void ConvertImportUnitToNative(ref global::Autodesk.Revit.Enums.ImportUnit managedObj, ImportUnit.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Casts the stored integer to ImportColorMode, accepting values that match no member.
    /// </summary>
    internal unsafe static void ConvertImportColorModeFromNative( ImportColorMode.Enum* nativeObj, ref global::Autodesk.Revit.Enums.ImportColorMode managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (global::Autodesk.Revit.Enums.ImportColorMode)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes ImportColorMode as its underlying int.
    /// </summary>
    internal unsafe static void ConvertImportColorModeToNative(ref global::Autodesk.Revit.Enums.ImportColorMode managedObj, ImportColorMode.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads ImportPlacement by the same four-byte reinterpretation.
    /// </summary>
    internal unsafe static void ConvertImportPlacementFromNative( ImportPlacement.Enum* nativeObj, ref global::Autodesk.Revit.Enums.ImportPlacement managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (global::Autodesk.Revit.Enums.ImportPlacement)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores ImportPlacement as an int at nativeObj.
    /// </summary>
    internal unsafe static void ConvertImportPlacementToNative(ref global::Autodesk.Revit.Enums.ImportPlacement managedObj, ImportPlacement.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads the pointer-sized slot at nativeObj as a long, which on a 64-bit process holds the
    /// address stored there. It then hands that number, rather than the XYZ** itself, to the
    /// overload that takes a long. nativeObj must be readable, but the stored address is not
    /// dereferenced here.
    /// </summary>
    internal unsafe static void ConvertXYZFromNative( XYZ** nativeObj, ref Autodesk.Revit.DB.XYZ managedObj,  _api_type_tag_xyz __unnamed002)
    {
        ConvertXYZFromNative(*((long*)nativeObj), ref managedObj, default);
    }

    /// <summary>
    /// Forwards DWG import options to ConvertDwgImportOptionsToNative, which has different casing.
    /// </summary>
    internal unsafe static void ConvertDWGImportOptionsToNative(ref Autodesk.Revit.DB.DWGImportOptions managedObj, DWGImportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertDwgImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards DGN import options to ConvertDgnImportOptionsToNative.
    /// </summary>
    internal unsafe static void ConvertDGNImportOptionsToNative(ref Autodesk.Revit.DB.DGNImportOptions managedObj, DGNImportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertDgnImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards SAT import options to ConvertSatImportOptionsToNative.
    /// </summary>
    internal unsafe static void ConvertSATImportOptionsToNative(ref Autodesk.Revit.DB.SATImportOptions managedObj, SATImportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertSatImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards DWF import options to ConvertDwfImportOptionsToNative.
    /// </summary>
    internal unsafe static void ConvertDWFImportOptionsToNative(ref Autodesk.Revit.DB.DWFImportOptions managedObj, DWFImportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertDwfImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards SKP import options to ConvertSkpImportOptionsToNative.
    /// </summary>
    internal unsafe static void ConvertSKPImportOptionsToNative(ref Autodesk.Revit.DB.SKPImportOptions managedObj, SKPImportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertSkpImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads SpacingRuleLayout from the enum slot as an int.
    /// </summary>
    internal unsafe static void ConvertSpacingRuleLayoutFromNative( SpacingRuleLayout.Enum* nativeObj, ref global::Autodesk.Revit.Enums.SpacingRuleLayout managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (global::Autodesk.Revit.Enums.SpacingRuleLayout)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes SpacingRuleLayout as its underlying int.
    /// </summary>
    internal unsafe static void ConvertSpacingRuleLayoutToNative(ref global::Autodesk.Revit.Enums.SpacingRuleLayout managedObj, SpacingRuleLayout.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Casts the native measurement type integer to the managed enum.
    /// </summary>
    internal unsafe static void ConvertDividedPathMeasurementTypeFromNative( DividedPathMeasurementType.Enum* nativeObj, ref Autodesk.Revit.DB.DividedPathMeasurementType managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.DividedPathMeasurementType)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores the measurement type as an int.
    /// </summary>
    internal unsafe static void ConvertDividedPathMeasurementTypeToNative(ref Autodesk.Revit.DB.DividedPathMeasurementType managedObj, DividedPathMeasurementType.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Writes UVGridlineType's integer value at nativeObj.
    /// </summary>
    internal unsafe static void ConvertUVGridlineTypeToNative(ref Autodesk.Revit.DB.UVGridlineType managedObj, UVGridlineType.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads DimensionStyleType with the unchecked int cast.
    /// </summary>
    internal unsafe static void ConvertDimensionStyleTypeFromNative( DimensionStyleType.Enum* nativeObj, ref Autodesk.Revit.DB.DimensionStyleType managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.DimensionStyleType)(*((int*)nativeObj));
    }

    /// <summary>
    /// Reads AlternateUnits by reinterpreting the slot as an int.
    /// </summary>
    internal unsafe static void ConvertAlternateUnitsFromNative( AlternateUnits.Enum* nativeObj, ref Autodesk.Revit.DB.AlternateUnits managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.AlternateUnits)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes AlternateUnits back as its int value.
    /// </summary>
    internal unsafe static void ConvertAlternateUnitsToNative(ref Autodesk.Revit.DB.AlternateUnits managedObj, AlternateUnits.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Stores DirectShapeTargetViewType as an int. convParam is ignored.
    /// </summary>
    internal unsafe static void ConvertDirectShapeTargetViewTypeToNative(ref Autodesk.Revit.DB.DirectShapeTargetViewType managedObj, DirectShapeTargetViewType.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// A null pointer gives a null managed library. Otherwise a new DirectShapeLibrary wrapper is
    /// created on every call, constructed with false.
    /// </summary>
    internal unsafe static void ConvertDirectShapeLibraryFromNative( DirectShapeLibrary* nativeObj, ref Autodesk.Revit.DB.DirectShapeLibrary managedObj,  _api_type_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        } else
        {
            managedObj = new Autodesk.Revit.DB.DirectShapeLibrary(nativeObj, false);
        }
    }

    /// <summary>
    /// Unlike the other reference-type writers, this one keeps managedObj passed by ref and makes a
    /// four-argument call, with a default value in place of the tag it received.
    /// </summary>
    internal unsafe static void ConvertDisplacementElementToNative(ref Autodesk.Revit.DB.DisplacementElement managedObj, DisplacementElement** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ConvertDisplacementElementToNative(ref managedObj, nativeObj, convParam, default);
    }

    /// <summary>
    /// Casts the native path style integer to DisplacementPathStyle.
    /// </summary>
    internal unsafe static void ConvertDisplacementPathStyleFromNative( DisplacementPathStyle.Enum* nativeObj, ref Autodesk.Revit.DB.DisplacementPathStyle managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.DisplacementPathStyle)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes DisplacementPathStyle as an int.
    /// </summary>
    internal unsafe static void ConvertDisplacementPathStyleToNative(ref Autodesk.Revit.DB.DisplacementPathStyle managedObj, DisplacementPathStyle.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads SpacingRuleJustification from the four native bytes.
    /// </summary>
    internal unsafe static void ConvertSpacingRuleJustificationFromNative( SpacingRuleJustification.Enum* nativeObj, ref Autodesk.Revit.DB.SpacingRuleJustification managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.SpacingRuleJustification)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores SpacingRuleJustification as its int value.
    /// </summary>
    internal unsafe static void ConvertSpacingRuleJustificationToNative(ref Autodesk.Revit.DB.SpacingRuleJustification managedObj, SpacingRuleJustification.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reads the temporary mass display override type with the unchecked cast.
    /// </summary>
    internal unsafe static void ConvertMassDisplayTemporaryOverrideTypeFromNative( MassDisplayTemporaryOverrideType.Enum* nativeObj, ref Autodesk.Revit.DB.MassDisplayTemporaryOverrideType managedObj,  _api_type_tag_enum __unnamed002)
    {
        managedObj = (Autodesk.Revit.DB.MassDisplayTemporaryOverrideType)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the override type's integer value at nativeObj.
    /// </summary>
    internal unsafe static void ConvertMassDisplayTemporaryOverrideTypeToNative(ref Autodesk.Revit.DB.MassDisplayTemporaryOverrideType managedObj, MassDisplayTemporaryOverrideType.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// The native side is AUnits. The pointer and the ref target are forwarded with a default tag.
    /// </summary>
    internal unsafe static void ConvertUnitsFromNative( AUnits* nativeObj, ref Autodesk.Revit.DB.Units managedObj,  _api_type_tag_refclass __unnamed002)
    {
        ConvertUnitsFromNative(nativeObj, ref managedObj, default);
    }

    /// <summary>
    /// Forwards to UnitsToNative, which has neither the Convert prefix nor a tag parameter.
    /// </summary>
    internal unsafe static void ConvertUnitsToNative(ref Autodesk.Revit.DB.Units managedObj, AUnits** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        UnitsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to SaveOptionsToNative, with the managed object passed by value.
    /// </summary>
    internal unsafe static void ConvertSaveOptionsToNative(ref Autodesk.Revit.DB.SaveOptions managedObj, SaveOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        SaveOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to SaveAsOptionsToNative with the same three arguments.
    /// </summary>
    internal unsafe static void ConvertSaveAsOptionsToNative(ref Autodesk.Revit.DB.SaveAsOptions managedObj, SaveAsOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        SaveAsOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards image export options to ImageExportOptionsToNative.
    /// </summary>
    internal unsafe static void ConvertImageExportOptionsToNative(ref Autodesk.Revit.DB.ImageExportOptions managedObj, ImageExportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ImageExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards IFC export options to IfcExportOptionsToNative, whose casing differs.
    /// </summary>
    internal unsafe static void ConvertIFCExportOptionsToNative(ref Autodesk.Revit.DB.IFCExportOptions managedObj, IFCExportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        IfcExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards Navisworks export options to NavisworksExportOptionsToNative.
    /// </summary>
    internal unsafe static void ConvertNavisworksExportOptionsToNative(ref Autodesk.Revit.DB.NavisworksExportOptions managedObj, NavisworksExportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        NavisworksExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the failure message key to FailureMessageKeyToNative, passing the native slot and
    /// convParam.
    /// </summary>
    internal unsafe static void ConvertFailureMessageKeyToNative(ref Autodesk.Revit.DB.FailureMessageKey managedObj, FailureMessageKey** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        FailureMessageKeyToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the failure message to FailureMessageToNative.
    /// </summary>
    internal unsafe static void ConvertFailureMessageToNative(ref Autodesk.Revit.DB.FailureMessage managedObj, FailureMessage** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        FailureMessageToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the key reader with a default tag, in the same way as the other reference-type
    /// readers.
    /// </summary>
    internal unsafe static void ConvertFailureMessageKeyFromNative( FailureMessageKey* nativeObj, ref Autodesk.Revit.DB.FailureMessageKey managedObj,  _api_type_tag_refclass __unnamed002)
    {
        ConvertFailureMessageKeyFromNative(nativeObj, ref managedObj, default);
    }

    /// <summary>
    /// The managed type lives in the Analysis namespace. The work is done by
    /// MassGbxmlExportOptionsToNative.
    /// </summary>
    internal unsafe static void ConvertMassGBXMLExportOptionsToNative(ref Autodesk.Revit.DB.Analysis.MassGBXMLExportOptions managedObj, MassGBXMLExportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        MassGbxmlExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards gbXML export options to GbxmlExportOptionsToNative.
    /// </summary>
    internal unsafe static void ConvertGBXMLExportOptionsToNative(ref Autodesk.Revit.DB.GBXMLExportOptions managedObj, GBXMLExportOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        GbxmlExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Writes ElementTypeGroup as its underlying int at nativeObj.
    /// </summary>
    internal unsafe static void ConvertElementTypeGroupToNative(ref Autodesk.Revit.DB.ElementTypeGroup managedObj, ElementTypeGroup.Enum* nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Forwards the reload options to ReloadLatestOptionsToNative, together with the native slot
    /// and convParam.
    /// </summary>
    internal unsafe static void ConvertReloadLatestOptionsToNative(ref Autodesk.Revit.DB.ReloadLatestOptions managedObj, ReloadLatestOptions** nativeObj,  ManagedToNativeParameter convParam,  _api_type_tag_refclass __unnamed003)
    {
        ReloadLatestOptionsToNative(managedObj, nativeObj, convParam);
    }
}

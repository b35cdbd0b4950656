/*
 * Converts values between managed Revit API types and native pointers or enum slots for rebar,
 * routing, revision, spatial, fluid and related types. Enum conversions reinterpret the 32-bit
 * integer at the native address. Reference-type conversions forward to ConvertXToNative or
 * ConvertXFromNative helpers elsewhere in Module1. Handle and block structs keep a native pointer
 * in their first eight bytes: IsXNull tests it against zero, ReadX returns it and leaves the slot
 * intact, ReleaseX returns it and zeroes the slot, and TransferX moves it from a block into a
 * handle and leaves the block zeroed. A later group of overloads repeats several conversions with
 * an extra tag argument that the bodies never read.
 */
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.IFC;
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;

internal partial class Module1
{
    #region Symbols

    /// <summary>
    /// Reads the first eight bytes of the handle as a 64-bit integer and reports whether that
    /// stored pointer is zero. The second argument is ignored. The MarshalAs attribute makes the
    /// bool cross the native boundary as a single byte: 1 means the handle is empty, and 0 means it
    /// holds a pointer.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsConstraintsManagerHandleNull(RebarConstraintsManagerHandle* x, void* unused)
    {
        return *(long*)x == 0;
    }

    /// <summary>
    /// Moves a constraints-manager pointer out of the CorbelBlock p and into the handle e. The
    /// pointer is copied into e, and p's slot is set to zero. Example: p holds 0x1000 and e holds
    /// 0; after the call p holds 0, e holds 0x1000, and the returned pointer is e itself.
    /// </summary>
    internal unsafe static RebarConstraintsManagerHandle* TransferConstraintsManagerHandle(RebarConstraintsManagerHandle* e, CorbelBlock* p)
    {
        // The pointer is captured before p is cleared. Swapping these two steps would copy zero
        // into e and lose the pointer.
        RebarConstraintsManager* h = (RebarConstraintsManager*)*(long*)p;
        *(long*)p = 0;
        *(long*)e = (long)h;
        // Returning e lets a caller use the filled handle directly in the same expression.
        return e;
    }

    /// <summary>
    /// Applies the same zero test as the other IsXNull methods to a NativeRecord10 slot.
    /// ReadRoundingManagerHandle reads a rounding-manager pointer from that same type.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRoundingManagerHandleNull(NativeRecord10* x, void* unused)
    {
        return *(long*)x == 0;
    }
    /// <summary>
    /// Reinterprets the 32-bit integer at nativeObj as the managed RebarLayoutRule. The cast has no
    /// range check, so the two enums must share numeric values. A native 2 becomes managed value 2,
    /// and a number with no named managed member passes through unchanged.
    /// </summary>
    internal unsafe static void FromNativeRebarLayoutRule(RebarLayoutRule.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarLayoutRule managedObj)
    {
        managedObj = (global::Autodesk.Revit.Structural.Enums.RebarLayoutRule)(*(int*)nativeObj);
    }
    /// <summary>
    /// Writes the managed enum's underlying integer into the native slot as a 32-bit int. convParam
    /// is not read here, nor in any other enum conversion in this class section.
    /// </summary>
    internal unsafe static void ToNativeRebarStyle(ref global::Autodesk.Revit.Structural.Enums.RebarStyle managedObj, RebarStyle.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Delegates to ConvertRebarBarTypeToNative. nativeObj is a pointer to a pointer, which lets
    /// the helper write the resulting native object address into the caller's variable.
    /// </summary>
    internal unsafe static void ToNativeRebarBarType(ref Autodesk.Revit.DB.Structure.RebarBarType managedObj, RebarBarType** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRebarBarTypeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Uses the same forwarding pattern as ToNativeRebarBarType, here for hook types.
    /// </summary>
    internal unsafe static void ToNativeRebarHookType(ref Autodesk.Revit.DB.Structure.RebarHookType managedObj, RebarHookType** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRebarHookTypeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Copies the hook orientation as an integer. FromNativeRebarHookOrientation below reads it
    /// back at the same 32-bit width.
    /// </summary>
    internal unsafe static void ToNativeRebarHookOrientation(ref global::Autodesk.Revit.Structural.Enums.RebarHookOrientation managedObj, RebarHookOrientation.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Forwards the rebar shape to ConvertRebarShapeToNative, passing the output pointer slot and
    /// the conversion parameter along unchanged.
    /// </summary>
    internal unsafe static void ToNativeRebarShape(ref Autodesk.Revit.DB.Structure.RebarShape managedObj, RebarShape** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRebarShapeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// MultiplanarOption values cross the boundary as their 32-bit integer.
    /// </summary>
    internal unsafe static void ToNativeMultiplanarOption(ref Autodesk.Revit.DB.Structure.MultiplanarOption managedObj, MultiplanarOption.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// FromNative conversions take the native object by plain pointer and fill the managed value
    /// through ref. Here ConvertRebarBendDataFromNative does the work.
    /// </summary>
    internal unsafe static void FromNativeRebarBendData(RebarBendData* nativeObj, ref Autodesk.Revit.DB.Structure.RebarBendData managedObj)
    {
        ConvertRebarBendDataFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Pairs with FromNativeRebarPresentationMode below. A value written here and read back there
    /// gives the same managed value, because both sides use the raw integer.
    /// </summary>
    internal unsafe static void ToNativeRebarPresentationMode(ref Autodesk.Revit.DB.Structure.RebarPresentationMode managedObj, RebarPresentationMode.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void FromNativeRebarPresentationMode(RebarPresentationMode.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.RebarPresentationMode managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.RebarPresentationMode)(*(int*)nativeObj);
    }
    internal unsafe static void FromNativeRebarHookOrientation(RebarHookOrientation.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarHookOrientation managedObj)
    {
        managedObj = (global::Autodesk.Revit.Structural.Enums.RebarHookOrientation)(*(int*)nativeObj);
    }
    /// <summary>
    /// RebarDeformationType is read here and written by the next method, both times as its raw
    /// integer.
    /// </summary>
    internal unsafe static void FromNativeRebarDeformationType(RebarDeformationType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.RebarDeformationType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.RebarDeformationType)(*(int*)nativeObj);
    }
    internal unsafe static void ToNativeRebarDeformationType(ref Autodesk.Revit.DB.Structure.RebarDeformationType managedObj, RebarDeformationType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Reads a RebarHandleType as its raw integer, with no check that the value names a member.
    /// </summary>
    internal unsafe static void FromNativeRebarHandleType(RebarHandleType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.RebarHandleType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.RebarHandleType)(*(int*)nativeObj);
    }

    /// <summary>
    /// Empty test for a constrained-handle wrapper. ReadConstrainedHandleWrapper returns the
    /// pointer in this same slot without clearing it.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsConstrainedHandleWrapperNull(RebarConstrainedHandleWrapper* x, void* unused)
    {
        return *(long*)x == 0;
    }

    /// <summary>
    /// Moves a SpatialElementBoundaryOptions pointer out of an ImpostBlock into the handle and
    /// zeroes the block. ReleaseSpatialBoundaryOptionsHandle also empties this block type, but
    /// hands the pointer back to the caller instead.
    /// </summary>
    internal unsafe static SpatialBoundaryOptionsHandle* TransferSpatialBoundaryOptionsHandle(SpatialBoundaryOptionsHandle* e, ImpostBlock* p)
    {
        // Reads first, then clears p, then writes e, the same order as the other Transfer methods,
        // so the pointer is never lost in between.
        SpatialElementBoundaryOptions* h = (SpatialElementBoundaryOptions*)*(long*)p;
        *(long*)p = 0;
        *(long*)e = (long)h;
        return e;
    }

    /// <summary>
    /// Zero test for the slot that ReadRebarConstraintHandle reads from.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRebarConstraintHandleNull(NativeRecord06* x, void* unused)
    {
        return *(long*)x == 0;
    }
    /// <summary>
    /// Constraint-related enums cross as plain integers with no validation, just like the rebar
    /// enums above.
    /// </summary>
    internal unsafe static void FromNativeRebarConstraintType(RebarConstraintType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.RebarConstraintType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.RebarConstraintType)(*(int*)nativeObj);
    }
    internal unsafe static void FromNativeRebarConstraintTargetHostFaceType(RebarConstraintTargetHostFaceType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.RebarConstraintTargetHostFaceType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.RebarConstraintTargetHostFaceType)(*(int*)nativeObj);
    }
    internal unsafe static void FromNativeTargetRebarConstraintType(TargetRebarConstraintType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.TargetRebarConstraintType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.TargetRebarConstraintType)(*(int*)nativeObj);
    }
    /// <summary>
    /// Forwards rebar constraints to their helper. The managed object arrives by ref but is passed
    /// to the helper by value, so the helper cannot replace the caller's reference.
    /// </summary>
    internal unsafe static void ToNativeRebarConstraint(ref Autodesk.Revit.DB.Structure.RebarConstraint managedObj, RebarConstraint** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRebarConstraintToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void ToNativeRebarConstrainedHandle(ref Autodesk.Revit.DB.Structure.RebarConstrainedHandle managedObj, RebarConstrainedHandle** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRebarConstrainedHandleToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Reverse of ToNativeRebarStyle: reads back the integer that method writes.
    /// </summary>
    internal unsafe static void FromNativeRebarStyle(RebarStyle.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarStyle managedObj)
    {
        managedObj = (global::Autodesk.Revit.Structural.Enums.RebarStyle)(*(int*)nativeObj);
    }
    /// <summary>
    /// The managed RebarCoverType maps to a native CoverType pointer slot, which the helper fills.
    /// </summary>
    internal unsafe static void ToNativeRebarCoverType(ref Autodesk.Revit.DB.Structure.RebarCoverType managedObj, CoverType** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRebarCoverTypeToNative(managedObj, nativeObj, convParam);
    }

    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRebarShapeDefinitionHandleNull(RebarShapeDefinitionHandle* x, void* unused)
    {
        return *(long*)x == 0;
    }

    /// <summary>
    /// Moves a RebarShapeDefinition pointer from a LinchpinBlock into its handle. Afterwards,
    /// ReadRebarShapeDefinitionHandle on e returns that pointer, and
    /// ReleaseRebarShapeDefinitionHandle on p returns a null pointer.
    /// </summary>
    internal unsafe static RebarShapeDefinitionHandle* TransferRebarShapeDefinitionHandle(RebarShapeDefinitionHandle* e, LinchpinBlock* p)
    {
        RebarShapeDefinition* h = (RebarShapeDefinition*)*(long*)p;
        *(long*)p = 0;
        *(long*)e = (long)h;
        return e;
    }

    /// <summary>
    /// Zero test for a multiplanar-shape handle.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRebarShapeMultiplanarHandleNull(RebarShapeMultiplanarHandle* x, void* unused)
    {
        return *(long*)x == 0;
    }
    internal unsafe static void FromNativeStirrupTieAttachmentType(StirrupTieAttachmentType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StirrupTieAttachmentType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.StirrupTieAttachmentType)(*(int*)nativeObj);
    }
    /// <summary>
    /// Shape definitions and multiplanar definitions each go through their own ConvertXToNative
    /// helper.
    /// </summary>
    internal unsafe static void ToNativeRebarShapeDefinition(ref Autodesk.Revit.DB.Structure.RebarShapeDefinition managedObj, RebarShapeDefinition** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRebarShapeDefinitionToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void ToNativeRebarShapeMultiplanarDefinition(ref Autodesk.Revit.DB.Structure.RebarShapeMultiplanarDefinition managedObj, RebarShapeMultiplanarDefinition** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRebarShapeMultiplanarDefinitionToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void ToNativeStirrupTieAttachmentType(ref Autodesk.Revit.DB.Structure.StirrupTieAttachmentType managedObj, StirrupTieAttachmentType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// The arc reference type is written as an integer, and the following method reads it back.
    /// </summary>
    internal unsafe static void ToNativeRebarShapeArcReferenceType(ref global::Autodesk.Revit.Structural.Enums.RebarShapeArcReferenceType managedObj, RebarShapeArcReferenceType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void FromNativeRebarShapeArcReferenceType(RebarShapeArcReferenceType.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarShapeArcReferenceType managedObj)
    {
        managedObj = (global::Autodesk.Revit.Structural.Enums.RebarShapeArcReferenceType)(*(int*)nativeObj);
    }
    /// <summary>
    /// Segment end reference types convert both ways as raw integers.
    /// </summary>
    internal unsafe static void ToNativeRebarShapeSegmentEndReferenceType(ref Autodesk.Revit.DB.Structure.RebarShapeSegmentEndReferenceType managedObj, RebarShapeSegmentEndReferenceType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void FromNativeRebarShapeSegmentEndReferenceType(RebarShapeSegmentEndReferenceType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.RebarShapeSegmentEndReferenceType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.RebarShapeSegmentEndReferenceType)(*(int*)nativeObj);
    }

    /// <summary>
    /// Zero test on a NativeRecord15 slot, the same type ReadRebarShapeConstraintHandle reads from.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRebarShapeConstraintHandleNull(NativeRecord15* x, void* unused)
    {
        return *(long*)x == 0;
    }
    internal unsafe static void ToNativeRebarShapeDefinitionByArcType(ref global::Autodesk.Revit.Structural.Enums.RebarShapeDefinitionByArcType managedObj, RebarShapeDefinitionByArcType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void FromNativeRebarShapeDefinitionByArcType(RebarShapeDefinitionByArcType.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarShapeDefinitionByArcType managedObj)
    {
        managedObj = (global::Autodesk.Revit.Structural.Enums.RebarShapeDefinitionByArcType)(*(int*)nativeObj);
    }
    /// <summary>
    /// Unlike the enum conversions, this one checks the native pointer first. A null RebarShapeEdge
    /// produces a null managed segment rather than a wrapper around address zero.
    /// </summary>
    internal unsafe static void FromNativeRebarShapeSegment(RebarShapeEdge* nativeObj, ref Autodesk.Revit.DB.Structure.RebarShapeSegment managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // Wraps the native edge in a new managed RebarShapeSegment, with false as the
            // constructor's second argument. Each call creates a new wrapper, so two calls on the
            // same edge give two distinct managed objects.
            managedObj = new Autodesk.Revit.DB.Structure.RebarShapeSegment(nativeObj, false);
        }
    }
    /// <summary>
    /// Applies the same null rule as FromNativeRebarShapeSegment, here to vertices.
    /// </summary>
    internal unsafe static void FromNativeRebarShapeVertex(RebarShapeVertex* nativeObj, ref Autodesk.Revit.DB.Structure.RebarShapeVertex managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.DB.Structure.RebarShapeVertex(nativeObj, false);
        }
    }
    /// <summary>
    /// Vertex turn and bend angle values convert in both directions as 32-bit integers.
    /// </summary>
    internal unsafe static void ToNativeRebarShapeVertexTurn(ref Autodesk.Revit.DB.Structure.RebarShapeVertexTurn managedObj, RebarShapeVertexTurn.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void ToNativeRebarShapeBendAngle(ref global::Autodesk.Revit.Structural.Enums.RebarShapeBendAngle managedObj, RebarShapeBendAngle.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void FromNativeRebarShapeVertexTurn(RebarShapeVertexTurn.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.RebarShapeVertexTurn managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.RebarShapeVertexTurn)(*(int*)nativeObj);
    }
    internal unsafe static void FromNativeRebarShapeBendAngle(RebarShapeBendAngle.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarShapeBendAngle managedObj)
    {
        managedObj = (global::Autodesk.Revit.Structural.Enums.RebarShapeBendAngle)(*(int*)nativeObj);
    }
    /// <summary>
    /// Lighting shapes use the same forwarding pattern as the rebar reference types.
    /// </summary>
    internal unsafe static void ToNativeRectangleLightShape(ref Autodesk.Revit.DB.Lighting.RectangleLightShape managedObj, RectangleLightShape** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRectangleLightShapeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Zero test for the element-filter slot that ReadElementFilterHandle reads.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsElementFilterHandleNull(ElementFilterHandle* x, void* unused)
    {
        return *(long*)x == 0;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReferenceContextHandleNull(ReferenceContextHandle* x, void* unused)
    {
        return *(long*)x == 0;
    }

    /// <summary>
    /// Moves a ReferenceWithContext pointer from a RotundaBlock into its handle and zeroes the
    /// block. ReleaseReferenceContextHandle empties the same block type and returns the pointer
    /// instead.
    /// </summary>
    internal unsafe static ReferenceContextHandle* TransferReferenceContextHandle(ReferenceContextHandle* e, RotundaBlock* p)
    {
        ReferenceWithContext* h = (ReferenceWithContext*)*(long*)p;
        *(long*)p = 0;
        *(long*)e = (long)h;
        return e;
    }
    /// <summary>
    /// FindReferenceTarget crosses in both directions as its integer value.
    /// </summary>
    internal unsafe static void ToNativeFindReferenceTarget(ref Autodesk.Revit.DB.FindReferenceTarget managedObj, FindReferenceTarget.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void FromNativeFindReferenceTarget(FindReferenceTarget.Enum* nativeObj, ref Autodesk.Revit.DB.FindReferenceTarget managedObj)
    {
        managedObj = (Autodesk.Revit.DB.FindReferenceTarget)(*(int*)nativeObj);
    }
    internal unsafe static void FromNativeReinforcementRoundingSource(ReinforcementRoundingSource.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.ReinforcementRoundingSource managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.ReinforcementRoundingSource)(*(int*)nativeObj);
    }
    /// <summary>
    /// Reinforcement settings go through their helper, which receives the output slot.
    /// </summary>
    internal unsafe static void ToNativeReinforcementSettings(ref Autodesk.Revit.DB.Structure.ReinforcementSettings managedObj, ReinforcementSettings** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertReinforcementSettingsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Repeater coordinates have helpers in both directions, here and in the next method.
    /// </summary>
    internal unsafe static void ToNativeRepeaterCoordinates(ref Autodesk.Revit.DB.RepeaterCoordinates managedObj, RepeaterCoordinates** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRepeaterCoordinatesToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void FromNativeRepeaterCoordinates(RepeaterCoordinates* nativeObj, ref Autodesk.Revit.DB.RepeaterCoordinates managedObj)
    {
        ConvertRepeaterCoordinatesFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Zero tests for the repeater-bounds and repeating-reference-source slots, which the matching
    /// ReadX methods below read.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRepeaterBoundsHandleNull(NativeRecord40* x, void* unused)
    {
        return *(long*)x == 0;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRepeatingReferenceSourceHandleNull(NativeRecord42* x, void* unused)
    {
        return *(long*)x == 0;
    }
    /// <summary>
    /// The global:: prefix names the native enum in the global namespace, keeping it apart from the
    /// managed Autodesk.Revit.DB type of the same name.
    /// </summary>
    internal unsafe static void FromNativeRevisionVisibility(global::RevisionVisibility.Enum* nativeObj, ref Autodesk.Revit.DB.RevisionVisibility managedObj)
    {
        managedObj = (Autodesk.Revit.DB.RevisionVisibility)(*(int*)nativeObj);
    }
    internal unsafe static void ToNativeRevisionVisibility(ref Autodesk.Revit.DB.RevisionVisibility managedObj, global::RevisionVisibility.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void FromNativeRevisionNumberType(global::RevisionNumberType.Enum* nativeObj, ref Autodesk.Revit.DB.RevisionNumberType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.RevisionNumberType)(*(int*)nativeObj);
    }
    internal unsafe static void ToNativeRevisionNumberType(ref Autodesk.Revit.DB.RevisionNumberType managedObj, global::RevisionNumberType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void FromNativeRevisionNumbering(global::RevisionNumbering.Enum* nativeObj, ref Autodesk.Revit.DB.RevisionNumbering managedObj)
    {
        managedObj = (Autodesk.Revit.DB.RevisionNumbering)(*(int*)nativeObj);
    }
    internal unsafe static void ToNativeRevisionNumbering(ref Autodesk.Revit.DB.RevisionNumbering managedObj, global::RevisionNumbering.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Link options are converted to a native RevitLinkOptions pointer through their helper.
    /// </summary>
    internal unsafe static void ToNativeRevitLinkOptions(ref Autodesk.Revit.DB.RevitLinkOptions managedObj, RevitLinkOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRevitLinkOptionsToNative(managedObj, nativeObj, convParam);
    }

    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSpatialBoundarySubfaceHandleNull(SpatialBoundarySubfaceHandle* x, void* unused)
    {
        return *(long*)x == 0;
    }

    /// <summary>
    /// Zero test on a NativeBlock0045 slot, which ReadSpatialGeometryResultsHandle reads as spatial
    /// geometry results.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSpatialGeometryResultsHandleNull(NativeBlock0045* x, void* unused)
    {
        return *(long*)x == 0;
    }
    /// <summary>
    /// Reads SubfaceType as its raw integer.
    /// </summary>
    internal unsafe static void FromNativeSubfaceType(global::SubfaceType.Enum* nativeObj, ref Autodesk.Revit.DB.SubfaceType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.SubfaceType)(*(int*)nativeObj);
    }
    /// <summary>
    /// Geometry faces arrive as GFace pointers and solids as GBRep pointers, and helpers build the
    /// managed objects from each.
    /// </summary>
    internal unsafe static void FromNativeFace(GFace* nativeObj, ref Autodesk.Revit.DB.Face managedObj)
    {
        ConvertFaceFromNative(nativeObj, ref managedObj);
    }
    internal unsafe static void FromNativeSolid(GBRep* nativeObj, ref Autodesk.Revit.DB.Solid managedObj)
    {
        ConvertSolidFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// A managed SpatialElement is converted into a RoomElem pointer slot by its helper.
    /// </summary>
    internal unsafe static void ToNativeSpatialElement(ref Autodesk.Revit.DB.SpatialElement managedObj, RoomElem** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertSpatialElementToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void FromNativeSpatialElementBoundaryOptions(SpatialElementBoundaryOptions* nativeObj, ref Autodesk.Revit.DB.SpatialElementBoundaryOptions managedObj)
    {
        ConvertSpatialElementBoundaryOptionsFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Routing preference error levels and junction types convert both ways as integers.
    /// </summary>
    internal unsafe static void ToNativeRoutingPreferenceErrorLevel(ref Autodesk.Revit.DB.RoutingPreferenceErrorLevel managedObj, global::RoutingPreferenceErrorLevel.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void FromNativeRoutingPreferenceErrorLevel(global::RoutingPreferenceErrorLevel.Enum* nativeObj, ref Autodesk.Revit.DB.RoutingPreferenceErrorLevel managedObj)
    {
        managedObj = (Autodesk.Revit.DB.RoutingPreferenceErrorLevel)(*(int*)nativeObj);
    }
    internal unsafe static void FromNativePreferredJunctionType(global::PreferredJunctionType.Enum* nativeObj, ref Autodesk.Revit.DB.PreferredJunctionType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.PreferredJunctionType)(*(int*)nativeObj);
    }
    internal unsafe static void ToNativePreferredJunctionType(ref Autodesk.Revit.DB.PreferredJunctionType managedObj, global::PreferredJunctionType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// RoutingCondition has helpers in both directions, here and in the next method.
    /// </summary>
    internal unsafe static void ToNativeRoutingCondition(ref Autodesk.Revit.DB.RoutingCondition managedObj, RoutingCondition** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRoutingConditionToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void FromNativeRoutingCondition(RoutingCondition* nativeObj, ref Autodesk.Revit.DB.RoutingCondition managedObj)
    {
        ConvertRoutingConditionFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Zero tests for routing criterion and rule slots, read by ReadRoutingCriterionHandle and
    /// ReadRoutingPreferenceRuleHandle.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRoutingCriterionHandleNull(NativeRecord60* x, void* unused)
    {
        return *(long*)x == 0;
    }
    internal unsafe static void ToNativeRoutingCriterionBase(ref Autodesk.Revit.DB.RoutingCriterionBase managedObj, RoutingCriterionBase** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRoutingCriterionBaseToNative(managedObj, nativeObj, convParam);
    }

    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRoutingPreferenceRuleHandleNull(NativeRecord62* x, void* unused)
    {
        return *(long*)x == 0;
    }
    internal unsafe static void ToNativeRoutingPreferenceRuleGroupType(ref Autodesk.Revit.DB.RoutingPreferenceRuleGroupType managedObj, RoutingPreferenceRuleGroupType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// The routing conditions collection is converted by its own helper, separate from the single
    /// RoutingCondition helper.
    /// </summary>
    internal unsafe static void ToNativeRoutingConditions(ref Autodesk.Revit.DB.RoutingConditions managedObj, RoutingConditions** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRoutingConditionsToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void FromNativeAttachmentType(AttachmentType.Enum* nativeObj, ref Autodesk.Revit.DB.AttachmentType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.AttachmentType)(*(int*)nativeObj);
    }
    internal unsafe static void ToNativeAttachmentType(ref Autodesk.Revit.DB.AttachmentType managedObj, AttachmentType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// A native LinkLoadResult becomes a managed RevitLinkLoadResult through its helper.
    /// </summary>
    internal unsafe static void FromNativeRevitLinkLoadResult(LinkLoadResult* nativeObj, ref Autodesk.Revit.DB.RevitLinkLoadResult managedObj)
    {
        ConvertRevitLinkLoadResultFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Turns a managed callback interface into a native callback pointer through its helper.
    /// </summary>
    internal unsafe static void ToNativeSaveSharedCoordinatesCallback(ref Autodesk.Revit.DB.ISaveSharedCoordinatesCallback managedObj, ISaveSharedCoordinatesCallback** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertSaveSharedCoordinatesCallbackToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Returns the fluid-temperature pointer stored in the first eight bytes of the record. The
    /// record keeps its copy.
    /// </summary>
    internal unsafe static RbsFluidTemperature* ReadFluidTemperatureHandle(LongRecord66* e)
    {
        return (RbsFluidTemperature*)*(long*)e;
    }
    /// <summary>
    /// Hands the RebarBendData pointer to the caller and zeroes the block, so a later Release on
    /// the same block returns a null pointer. Example: the block holds 0x2000; this returns 0x2000,
    /// and the block then holds 0.
    /// </summary>
    internal unsafe static RebarBendData* ReleaseRebarBendDataHandle(ZenithBlock* e)
    {
        // The value goes into a local before the slot is cleared, because the slot is the only
        // place it is read from.
        long h = *(long*)e;
        *(long*)e = 0;
        return (RebarBendData*)h;
    }
    /// <summary>
    /// Release counterpart of TransferConstraintsManagerHandle. Both empty a CorbelBlock, but this
    /// method returns the pointer instead of storing it in a handle.
    /// </summary>
    internal unsafe static RebarConstraintsManager* ReleaseConstraintsManagerHandle(CorbelBlock* e)
    {
        long h = *(long*)e;
        *(long*)e = 0;
        return (RebarConstraintsManager*)h;
    }
    /// <summary>
    /// Reads the manager pointer from the handle that TransferConstraintsManagerHandle fills,
    /// leaving the handle unchanged, so repeated calls return the same pointer.
    /// </summary>
    internal unsafe static RebarConstraintsManager* ReadConstraintsManagerHandle(RebarConstraintsManagerHandle* e)
    {
        return (RebarConstraintsManager*)*(long*)e;
    }
    internal unsafe static RebarRoundingManager* ReadRoundingManagerHandle(NativeRecord10* e)
    {
        return (RebarRoundingManager*)*(long*)e;
    }
    /// <summary>
    /// Returns the shape-definition pointer and zeroes the LinchpinBlock, the same block type
    /// TransferRebarShapeDefinitionHandle empties.
    /// </summary>
    internal unsafe static RebarShapeDefinition* ReleaseRebarShapeDefinitionHandle(LinchpinBlock* e)
    {
        long h = *(long*)e;
        *(long*)e = 0;
        return (RebarShapeDefinition*)h;
    }
    /// <summary>
    /// Reads without clearing, so the handle keeps the pointer after this call.
    /// </summary>
    internal unsafe static RebarShapeDefinition* ReadRebarShapeDefinitionHandle(RebarShapeDefinitionHandle* e)
    {
        return (RebarShapeDefinition*)*(long*)e;
    }
    internal unsafe static RebarConstrainedHandle* ReadConstrainedHandleWrapper(RebarConstrainedHandleWrapper* e)
    {
        return (RebarConstrainedHandle*)*(long*)e;
    }
    /// <summary>
    /// Reads the element-filter pointer from the slot that IsElementFilterHandleNull tests.
    /// </summary>
    internal unsafe static ElementFilter* ReadElementFilterHandle(ElementFilterHandle* e)
    {
        return (ElementFilter*)*(long*)e;
    }
    /// <summary>
    /// Returns the boundary-options pointer and zeroes the ImpostBlock.
    /// </summary>
    internal unsafe static SpatialElementBoundaryOptions* ReleaseSpatialBoundaryOptionsHandle(ImpostBlock* e)
    {
        long h = *(long*)e;
        *(long*)e = 0;
        return (SpatialElementBoundaryOptions*)h;
    }
    internal unsafe static RebarConstraint* ReadRebarConstraintHandle(NativeRecord06* e)
    {
        return (RebarConstraint*)*(long*)e;
    }
    internal unsafe static RebarShapeConstraint* ReadRebarShapeConstraintHandle(NativeRecord15* e)
    {
        return (RebarShapeConstraint*)*(long*)e;
    }
    /// <summary>
    /// Returns the reference-with-context pointer and zeroes the RotundaBlock.
    /// </summary>
    internal unsafe static ReferenceWithContext* ReleaseReferenceContextHandle(RotundaBlock* e)
    {
        long h = *(long*)e;
        *(long*)e = 0;
        return (ReferenceWithContext*)h;
    }
    internal unsafe static ReferenceWithContext* ReadReferenceContextHandle(ReferenceContextHandle* e)
    {
        return (ReferenceWithContext*)*(long*)e;
    }
    /// <summary>
    /// These ReadX methods each cast the stored 64-bit value to the native type without clearing
    /// it. A zero slot gives a null pointer, which the matching IsXNull method detects.
    /// </summary>
    internal unsafe static RepeaterBounds* ReadRepeaterBoundsHandle(NativeRecord40* e)
    {
        return (RepeaterBounds*)*(long*)e;
    }
    internal unsafe static RepeatingReferenceSource* ReadRepeatingReferenceSourceHandle(NativeRecord42* e)
    {
        return (RepeatingReferenceSource*)*(long*)e;
    }
    internal unsafe static SpatialElementBoundarySubface* ReadSpatialBoundarySubfaceHandle(SpatialBoundarySubfaceHandle* e)
    {
        return (SpatialElementBoundarySubface*)*(long*)e;
    }
    internal unsafe static SpatialElementGeometryResults* ReadSpatialGeometryResultsHandle(NativeBlock0045* e)
    {
        return (SpatialElementGeometryResults*)*(long*)e;
    }
    internal unsafe static RoutingCriterionBase* ReadRoutingCriterionHandle(NativeRecord60* e)
    {
        return (RoutingCriterionBase*)*(long*)e;
    }
    internal unsafe static RoutingPreferenceRule* ReadRoutingPreferenceRuleHandle(NativeRecord62* e)
    {
        return (RoutingPreferenceRule*)*(long*)e;
    }
    /// <summary>
    /// Tagged overloads start here. They take an extra _api_type_tag_enum or _api_type_tag_refclass
    /// argument that the bodies never read. Overload resolution on the tag's type picks the enum or
    /// reference-class form, and each conversion itself matches the untagged style.
    /// </summary>
    internal unsafe static void FromNativeFittingAngleUsage(FittingAngleUsage.Enum* nativeObj, ref Autodesk.Revit.DB.FittingAngleUsage managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.FittingAngleUsage)(*(int*)nativeObj);
    }
    internal unsafe static void ToNativeFittingAngleUsage(ref Autodesk.Revit.DB.FittingAngleUsage managedObj, FittingAngleUsage.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// The calculation server info is built from native by its helper, and the tag argument is
    /// dropped.
    /// </summary>
    internal unsafe static void FromNativeCYVEVIACalculationServerInfo(CYVEVIACalculationServerInfo* nativeObj, ref Autodesk.Revit.DB.CYVEVIACalculationServerInfo managedObj, _api_type_tag_refclass tag)
    {
        ConvertCYVEVIACalculationServerInfoFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// A native RbsSize maps to the managed CYVEVIASize through its helper.
    /// </summary>
    internal unsafe static void FromNativeCYVEVIASize(RbsSize* nativeObj, ref Autodesk.Revit.DB.CYVEVIASize managedObj, _api_type_tag_refclass tag)
    {
        ConvertCYVEVIASizeFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Native iterators are wrapped by their helpers, here for duct sizes and below for size
    /// settings and fluid temperature sets.
    /// </summary>
    internal unsafe static void FromNativeDuctSizeIterator(DuctSizeIterator* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctSizeIterator managedObj, _api_type_tag_refclass tag)
    {
        ConvertDuctSizeIteratorFromNative(nativeObj, ref managedObj);
    }
    internal unsafe static void FromNativeDuctShape(global::DuctShape.Enum* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctShape managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Mechanical.DuctShape)(*(int*)nativeObj);
    }
    internal unsafe static void FromNativeDuctSizeSettingIterator(DuctSizeSettingIterator* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctSizeSettingIterator managedObj, _api_type_tag_refclass tag)
    {
        ConvertDuctSizeSettingIteratorFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Fluid temperature converts in both directions via helpers; the ToNative form takes an
    /// RbsFluidTemperature pointer slot.
    /// </summary>
    internal unsafe static void FromNativeFluidTemperature(RbsFluidTemperature* nativeObj, ref Autodesk.Revit.DB.Plumbing.FluidTemperature managedObj, _api_type_tag_refclass tag)
    {
        ConvertFluidTemperatureFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Fluid types are converted into an RbsFluidType pointer slot by their helper.
    /// </summary>
    internal unsafe static void ToNativeFluidType(ref Autodesk.Revit.DB.Plumbing.FluidType managedObj, RbsFluidType** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ConvertFluidTypeToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void ToNativeFluidTemperature(ref Autodesk.Revit.DB.Plumbing.FluidTemperature managedObj, RbsFluidTemperature** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ConvertFluidTemperatureToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void FromNativeFluidTemperatureSetIterator(FluidTemperatureSetIterator* nativeObj, ref Autodesk.Revit.DB.Plumbing.FluidTemperatureSetIterator managedObj, _api_type_tag_refclass tag)
    {
        ConvertFluidTemperatureSetIteratorFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Rise-drop symbols convert both ways as integers, ignoring the tag.
    /// </summary>
    internal unsafe static void FromNativeRiseDropSymbol(global::RiseDropSymbol.Enum* nativeObj, ref Autodesk.Revit.DB.Mechanical.RiseDropSymbol managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Mechanical.RiseDropSymbol)(*(int*)nativeObj);
    }
    internal unsafe static void ToNativeRiseDropSymbol(ref Autodesk.Revit.DB.Mechanical.RiseDropSymbol managedObj, global::RiseDropSymbol.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void ToNativeFlowConversionMode(ref Autodesk.Revit.DB.Plumbing.FlowConversionMode managedObj, FlowConversionMode.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void ToNativeSystemCalculationLevel(ref Autodesk.Revit.DB.Mechanical.SystemCalculationLevel managedObj, SystemCalculationLevel.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Wiring types convert both ways as integers, ignoring the tag.
    /// </summary>
    internal unsafe static void FromNativeWiringType(global::WiringType.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.WiringType managedObj, _api_type_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.DB.Electrical.WiringType)(*(int*)nativeObj);
    }
    internal unsafe static void ToNativeWiringType(ref Autodesk.Revit.DB.Electrical.WiringType managedObj, global::WiringType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Same body as the untagged FromNativeRebarLayoutRule above. Only the tag parameter differs,
    /// so both overloads give the same result for the same input.
    /// </summary>
    internal unsafe static void FromNativeRebarLayoutRule(RebarLayoutRule.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarLayoutRule managedObj, _api_type_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Structural.Enums.RebarLayoutRule)(*(int*)nativeObj);
    }
    internal unsafe static void ToNativeRebarStyle(ref global::Autodesk.Revit.Structural.Enums.RebarStyle managedObj, RebarStyle.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Tagged form of ToNativeRebarBarType, forwarding to the same helper with the same arguments.
    /// </summary>
    internal unsafe static void ToNativeRebarBarType(ref Autodesk.Revit.DB.Structure.RebarBarType managedObj, RebarBarType** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ConvertRebarBarTypeToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void ToNativeRebarHookType(ref Autodesk.Revit.DB.Structure.RebarHookType managedObj, RebarHookType** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ConvertRebarHookTypeToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void ToNativeRebarHookOrientation(ref global::Autodesk.Revit.Structural.Enums.RebarHookOrientation managedObj, RebarHookOrientation.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Tagged form of ToNativeRebarShape, forwarding to the same ConvertRebarShapeToNative helper.
    /// </summary>
    internal unsafe static void ToNativeRebarShape(ref Autodesk.Revit.DB.Structure.RebarShape managedObj, RebarShape** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
    {
        ConvertRebarShapeToNative(managedObj, nativeObj, convParam);
    }
    #endregion
}

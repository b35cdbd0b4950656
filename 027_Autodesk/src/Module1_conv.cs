/*
 * Converts values between Revit API managed types and their native counterparts, and moves native
 * pointers between holder records. Enum conversions read or write the native storage as a 32-bit
 * integer and cast it, so the numeric value passes through unchanged in both directions.
 * Reference-class conversions forward to marshal helpers. Owner-tagged FromNative methods read a
 * pointer from a holder slot and yield null for zero; otherwise the slot is cleared before the
 * pointer goes to a new wrapper, or the slot is passed to a helper. Move returns its argument,
 * TakeOwnership shifts a pointer between slots and nulls the source, MoveConstruct nulls its
 * destination before calling a helper, and the Dispose methods act only on a non-null pointer.
 */
using System;

#pragma warning disable 1591

internal unsafe partial class Module1
{
/// <summary>
/// Writes the managed enum's numeric value into the native slot through an Int32 pointer, so the
/// native enum storage must be four bytes wide and the numbering of both enums must agree. The cast
/// does no range check: a value with no named member, such as 99, is written as 99. Neither
/// convParam nor typeTag is read; typeTag's type (enum, refclass, interface, owner) only shows
/// which conversion family the method belongs to.
/// </summary>
internal unsafe static void MultiplanarOptionToNative(ref Autodesk.Revit.DB.Structure.MultiplanarOption managedObj, MultiplanarOption.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

/// <summary>
/// Passes the native pointer and the managed reference straight to eqsq. This method makes no null
/// check of its own, unlike the segment and vertex conversions further down.
/// </summary>
internal unsafe static void RebarBendDataFromNative(RebarBendData * nativeObj, ref Autodesk.Revit.DB.Structure.RebarBendData managedObj, _api_type_tag_refclass typeTag)
{
  eqsq(nativeObj, ref managedObj);
}

/// <summary>
/// Paired with the FromNative method that follows, so a round trip keeps the integer intact: a
/// managed value 2 is stored as 2 and read back as the same member.
/// </summary>
internal unsafe static void RebarPresentationModeToNative(ref Autodesk.Revit.DB.Structure.RebarPresentationMode managedObj, RebarPresentationMode.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

/// <summary>
/// Reads the first four bytes of the native enum as Int32 and casts them to the managed enum. An
/// unknown native value is carried over as that number, not rejected.
/// </summary>
internal unsafe static void RebarPresentationModeFromNative(RebarPresentationMode.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.RebarPresentationMode managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.Structure.RebarPresentationMode)(*(System.Int32*) nativeObj);
}

/// <summary>
/// The managed type here comes from the Structural.Enums namespace, not DB.Structure, and global::
/// forces name lookup to start at the root namespace.
/// </summary>
internal unsafe static void RebarHookOrientationFromNative(RebarHookOrientation.Enum * nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarHookOrientation managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (global::Autodesk.Revit.Structural.Enums.RebarHookOrientation)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Same integer reinterpretation as the other enum readers; paired with the writer below for the
/// same type.
/// </summary>
internal unsafe static void RebarDeformationTypeFromNative(RebarDeformationType.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.RebarDeformationType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.Structure.RebarDeformationType)(*(System.Int32*) nativeObj);
}

internal unsafe static void RebarDeformationTypeToNative(ref Autodesk.Revit.DB.Structure.RebarDeformationType managedObj, RebarDeformationType.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

/// <summary>
/// Read-only direction for this enum: no ToNative counterpart appears in this class.
/// </summary>
internal unsafe static void RebarHandleTypeFromNative(RebarHandleType.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.RebarHandleType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.Structure.RebarHandleType)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Same Int32 read-and-cast pattern; the managed value takes whatever number the native slot holds.
/// </summary>
internal unsafe static void RebarConstraintTypeFromNative(RebarConstraintType.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.RebarConstraintType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.Structure.RebarConstraintType)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Same Int32 read-and-cast pattern as the neighbouring enum readers.
/// </summary>
internal unsafe static void RebarConstraintTargetHostFaceTypeFromNative(RebarConstraintTargetHostFaceType.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.RebarConstraintTargetHostFaceType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.Structure.RebarConstraintTargetHostFaceType)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Same Int32 read-and-cast pattern; an out-of-range native value becomes an unnamed managed enum
/// value.
/// </summary>
internal unsafe static void TargetRebarConstraintTypeFromNative(TargetRebarConstraintType.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.TargetRebarConstraintType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.Structure.TargetRebarConstraintType)(*(System.Int32*) nativeObj);
}

/// <summary>
/// The native side is a pointer to a pointer: the helper receives the slot in which the native
/// object pointer is to be stored. managedObj is passed on by value, so the helper cannot replace
/// the caller's reference.
/// </summary>
internal unsafe static void RebarConstraintToNative(ref Autodesk.Revit.DB.Structure.RebarConstraint managedObj, RebarConstraint ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  MarshalRebarConstraint(managedObj, nativeObj, convParam);
}

/// <summary>
/// Same forwarding shape as RebarConstraintToNative: the managed handle and the destination slot go
/// to MarshalConstrainedHandle along with convParam.
/// </summary>
internal unsafe static void RebarConstrainedHandleToNative(ref Autodesk.Revit.DB.Structure.RebarConstrainedHandle managedObj, RebarConstrainedHandle ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  MarshalConstrainedHandle(managedObj, nativeObj, convParam);
}

/// <summary>
/// The managed type comes from Structural.Enums; the numeric value is copied unchanged.
/// </summary>
internal unsafe static void RebarStyleFromNative(RebarStyle.Enum * nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarStyle managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (global::Autodesk.Revit.Structural.Enums.RebarStyle)(*(System.Int32*) nativeObj);
}

/// <summary>
/// The native type is named CoverType while the managed one is RebarCoverType; the pair is fixed by
/// this signature, and the work is done by MarshalRebarCoverTypeToNative.
/// </summary>
internal unsafe static void RebarCoverTypeToNative(ref Autodesk.Revit.DB.Structure.RebarCoverType managedObj, CoverType ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  MarshalRebarCoverTypeToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reader for the enum whose writer appears a few methods below; both use the same four-byte
/// layout.
/// </summary>
internal unsafe static void StirrupTieAttachmentTypeFromNative(StirrupTieAttachmentType.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.StirrupTieAttachmentType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.Structure.StirrupTieAttachmentType)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Forwards to the marshal helper, which fills the RebarShapeDefinition slot. The reverse direction
/// is the owner-tagged RebarShapeDefinitionFromNative further down, which reads the same kind of
/// pointer from a holder record.
/// </summary>
internal unsafe static void RebarShapeDefinitionToNative(ref Autodesk.Revit.DB.Structure.RebarShapeDefinition managedObj, RebarShapeDefinition ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  MarshalRebarShapeDefinitionToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Forwards to the multiplanar marshal helper. Its reverse is the owner-tagged
/// RebarShapeMultiplanarDefinitionFromNative, and the holder it fills can be released with
/// DisposeRebarShapeMultiplanarDefinitionHandle.
/// </summary>
internal unsafe static void RebarShapeMultiplanarDefinitionToNative(ref Autodesk.Revit.DB.Structure.RebarShapeMultiplanarDefinition managedObj, RebarShapeMultiplanarDefinition ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  MarshalRebarShapeMultiplanarDefinitionToNative(managedObj, nativeObj, convParam);
}

internal unsafe static void StirrupTieAttachmentTypeToNative(ref Autodesk.Revit.DB.Structure.StirrupTieAttachmentType managedObj, StirrupTieAttachmentType.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

/// <summary>
/// Writer for an enum from the Structural.Enums namespace; the numeric value is copied as is.
/// </summary>
internal unsafe static void RebarShapeArcReferenceTypeToNative(ref global::Autodesk.Revit.Structural.Enums.RebarShapeArcReferenceType managedObj, RebarShapeArcReferenceType.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

internal unsafe static void RebarShapeArcReferenceTypeFromNative(RebarShapeArcReferenceType.Enum * nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarShapeArcReferenceType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (global::Autodesk.Revit.Structural.Enums.RebarShapeArcReferenceType)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Writer half of a pair with the reader that follows; both cast through Int32.
/// </summary>
internal unsafe static void RebarShapeSegmentEndReferenceTypeToNative(ref Autodesk.Revit.DB.Structure.RebarShapeSegmentEndReferenceType managedObj, RebarShapeSegmentEndReferenceType.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

internal unsafe static void RebarShapeSegmentEndReferenceTypeFromNative(RebarShapeSegmentEndReferenceType.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.RebarShapeSegmentEndReferenceType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.Structure.RebarShapeSegmentEndReferenceType)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Writer half of a pair whose reader follows; the managed type is from Structural.Enums.
/// </summary>
internal unsafe static void RebarShapeDefinitionByArcTypeToNative(ref global::Autodesk.Revit.Structural.Enums.RebarShapeDefinitionByArcType managedObj, RebarShapeDefinitionByArcType.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

internal unsafe static void RebarShapeDefinitionByArcTypeFromNative(RebarShapeDefinitionByArcType.Enum * nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarShapeDefinitionByArcType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (global::Autodesk.Revit.Structural.Enums.RebarShapeDefinitionByArcType)(*(System.Int32*) nativeObj);
}

/// <summary>
/// The native edge type RebarShapeEdge maps to the managed RebarShapeSegment. A null pointer gives
/// a null managed reference, so no wrapper ever holds a null native pointer.
/// </summary>
internal unsafe static void RebarShapeSegmentFromNative(RebarShapeEdge * nativeObj, ref Autodesk.Revit.DB.Structure.RebarShapeSegment managedObj, _api_type_tag_refclass typeTag)
{
  if(nativeObj == null)
  {
    managedObj = null;
  }
  else
  {
    // Passes false as the second constructor argument, whereas RebarConstraintsManager,
    // ReferenceWithContext and RepeatingReferenceSource below pass true. Nothing here clears or
    // takes over the native pointer.
    managedObj = new Autodesk.Revit.DB.Structure.RebarShapeSegment(nativeObj, false);
  }
}

/// <summary>
/// Same null check and construction pattern as RebarShapeSegmentFromNative.
/// </summary>
internal unsafe static void RebarShapeVertexFromNative(RebarShapeVertex * nativeObj, ref Autodesk.Revit.DB.Structure.RebarShapeVertex managedObj, _api_type_tag_refclass typeTag)
{
  if(nativeObj == null)
  {
    managedObj = null;
  }
  else
  {
    // Same false second argument as the segment wrapper; the native pointer is passed as given.
    managedObj = new Autodesk.Revit.DB.Structure.RebarShapeVertex(nativeObj, false);
  }
}

/// <summary>
/// Writer for the vertex-turn enum; the matching reader follows the bend-angle writer.
/// </summary>
internal unsafe static void RebarShapeVertexTurnToNative(ref Autodesk.Revit.DB.Structure.RebarShapeVertexTurn managedObj, RebarShapeVertexTurn.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

/// <summary>
/// Writer for an enum from Structural.Enums, cast through Int32.
/// </summary>
internal unsafe static void RebarShapeBendAngleToNative(ref global::Autodesk.Revit.Structural.Enums.RebarShapeBendAngle managedObj, RebarShapeBendAngle.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

/// <summary>
/// Reader matching RebarShapeVertexTurnToNative above.
/// </summary>
internal unsafe static void RebarShapeVertexTurnFromNative(RebarShapeVertexTurn.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.RebarShapeVertexTurn managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.Structure.RebarShapeVertexTurn)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Reader matching RebarShapeBendAngleToNative above.
/// </summary>
internal unsafe static void RebarShapeBendAngleFromNative(RebarShapeBendAngle.Enum * nativeObj, ref global::Autodesk.Revit.Structural.Enums.RebarShapeBendAngle managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (global::Autodesk.Revit.Structural.Enums.RebarShapeBendAngle)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Forwards the light shape, its destination slot and convParam to eqwo.
/// </summary>
internal unsafe static void RectangleLightShapeToNative(ref Autodesk.Revit.DB.Lighting.RectangleLightShape managedObj, RectangleLightShape ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  eqwo(managedObj, nativeObj, convParam);
}

/// <summary>
/// Writer half of a FindReferenceTarget pair; the reader follows.
/// </summary>
internal unsafe static void FindReferenceTargetToNative(ref Autodesk.Revit.DB.FindReferenceTarget managedObj, FindReferenceTarget.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

internal unsafe static void FindReferenceTargetFromNative(FindReferenceTarget.Enum * nativeObj, ref Autodesk.Revit.DB.FindReferenceTarget managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.FindReferenceTarget)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Read-only enum conversion in this class.
/// </summary>
internal unsafe static void ReinforcementRoundingSourceFromNative(ReinforcementRoundingSource.Enum * nativeObj, ref Autodesk.Revit.DB.Structure.ReinforcementRoundingSource managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.Structure.ReinforcementRoundingSource)(*(System.Int32*) nativeObj);
}

/// <summary>
/// Forwards to eqxd with the managed object, the destination slot and convParam.
/// </summary>
internal unsafe static void ReinforcementSettingsToNative(ref Autodesk.Revit.DB.Structure.ReinforcementSettings managedObj, ReinforcementSettings ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  eqxd(managedObj, nativeObj, convParam);
}

/// <summary>
/// The to-native direction goes through a named marshal helper, while the reverse below uses eqxp.
/// </summary>
internal unsafe static void RepeaterCoordinatesToNative(ref Autodesk.Revit.DB.RepeaterCoordinates managedObj, RepeaterCoordinates ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  MarshalRepeaterCoordinatesToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Delegates to eqxp, passing the managed reference by ref so the helper can assign it.
/// </summary>
internal unsafe static void RepeaterCoordinatesFromNative(RepeaterCoordinates * nativeObj, ref Autodesk.Revit.DB.RepeaterCoordinates managedObj, _api_type_tag_refclass typeTag)
{
  eqxp(nativeObj, ref managedObj);
}

/// <summary>
/// The three revision enums that follow each have a reader and a writer using the same Int32 cast.
/// </summary>
internal unsafe static void RevisionVisibilityFromNative(RevisionVisibility.Enum * nativeObj, ref Autodesk.Revit.DB.RevisionVisibility managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.RevisionVisibility)(*(System.Int32*) nativeObj);
}

internal unsafe static void RevisionVisibilityToNative(ref Autodesk.Revit.DB.RevisionVisibility managedObj, RevisionVisibility.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

internal unsafe static void RevisionNumberTypeFromNative(RevisionNumberType.Enum * nativeObj, ref Autodesk.Revit.DB.RevisionNumberType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.RevisionNumberType)(*(System.Int32*) nativeObj);
}

internal unsafe static void RevisionNumberTypeToNative(ref Autodesk.Revit.DB.RevisionNumberType managedObj, RevisionNumberType.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

internal unsafe static void RevisionNumberingFromNative(RevisionNumbering.Enum * nativeObj, ref Autodesk.Revit.DB.RevisionNumbering managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.RevisionNumbering)(*(System.Int32*) nativeObj);
}

internal unsafe static void RevisionNumberingToNative(ref Autodesk.Revit.DB.RevisionNumbering managedObj, RevisionNumbering.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

/// <summary>
/// Forwards to the link-options marshal helper. A native RevitLinkOptions pointer is also the
/// target of the MoveConstruct overloads that null a RevitLinkOptions slot.
/// </summary>
internal unsafe static void RevitLinkOptionsToNative(ref Autodesk.Revit.DB.RevitLinkOptions managedObj, RevitLinkOptions ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  MarshalRevitLinkOptionsToNative(managedObj, nativeObj, convParam);
}

internal unsafe static void SubfaceTypeFromNative(SubfaceType.Enum * nativeObj, ref Autodesk.Revit.DB.SubfaceType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.SubfaceType)(*(System.Int32*) nativeObj);
}

/// <summary>
/// A native GBRep becomes a managed Solid through ggoa; this method does no null check of its own.
/// </summary>
internal unsafe static void SolidFromNative(GBRep * nativeObj, ref Autodesk.Revit.DB.Solid managedObj, _api_type_tag_refclass typeTag)
{
  ggoa(nativeObj, ref managedObj);
}

/// <summary>
/// A managed SpatialElement maps to the native RoomElem type; the helper fills the slot.
/// </summary>
internal unsafe static void SpatialElementToNative(ref Autodesk.Revit.DB.SpatialElement managedObj, RoomElem ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  MarshalSpatialElementToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Delegates to eqtf with the native pointer and a ref to the managed options.
/// </summary>
internal unsafe static void SpatialElementBoundaryOptionsFromNative(SpatialElementBoundaryOptions * nativeObj, ref Autodesk.Revit.DB.SpatialElementBoundaryOptions managedObj, _api_type_tag_refclass typeTag)
{
  eqtf(nativeObj, ref managedObj);
}

/// <summary>
/// The routing-preference enums below follow the same read and write cast pattern.
/// </summary>
internal unsafe static void RoutingPreferenceErrorLevelToNative(ref Autodesk.Revit.DB.RoutingPreferenceErrorLevel managedObj, RoutingPreferenceErrorLevel.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

internal unsafe static void RoutingPreferenceErrorLevelFromNative(RoutingPreferenceErrorLevel.Enum * nativeObj, ref Autodesk.Revit.DB.RoutingPreferenceErrorLevel managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.RoutingPreferenceErrorLevel)(*(System.Int32*) nativeObj);
}

internal unsafe static void PreferredJunctionTypeFromNative(PreferredJunctionType.Enum * nativeObj, ref Autodesk.Revit.DB.PreferredJunctionType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.PreferredJunctionType)(*(System.Int32*) nativeObj);
}

internal unsafe static void PreferredJunctionTypeToNative(ref Autodesk.Revit.DB.PreferredJunctionType managedObj, PreferredJunctionType.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

/// <summary>
/// The to-native direction uses a Convert helper, and the reverse direction below uses eraf.
/// </summary>
internal unsafe static void RoutingConditionToNative(ref Autodesk.Revit.DB.RoutingCondition managedObj, RoutingCondition ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  ConvertRoutingConditionToNative(managedObj, nativeObj, convParam);
}

internal unsafe static void RoutingConditionFromNative(RoutingCondition * nativeObj, ref Autodesk.Revit.DB.RoutingCondition managedObj, _api_type_tag_refclass typeTag)
{
  eraf(nativeObj, ref managedObj);
}

/// <summary>
/// Only a to-native conversion for the criterion base appears here.
/// </summary>
internal unsafe static void RoutingCriterionBaseToNative(ref Autodesk.Revit.DB.RoutingCriterionBase managedObj, RoutingCriterionBase ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  ConvertRoutingCriterionBaseToNative(managedObj, nativeObj, convParam);
}

internal unsafe static void RoutingPreferenceRuleGroupTypeToNative(ref Autodesk.Revit.DB.RoutingPreferenceRuleGroupType managedObj, RoutingPreferenceRuleGroupType.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

/// <summary>
/// Forwards the conditions collection to its Convert helper with convParam.
/// </summary>
internal unsafe static void RoutingConditionsToNative(ref Autodesk.Revit.DB.RoutingConditions managedObj, RoutingConditions ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  ConvertRoutingConditionsToNative(managedObj, nativeObj, convParam);
}

internal unsafe static void AttachmentTypeFromNative(AttachmentType.Enum * nativeObj, ref Autodesk.Revit.DB.AttachmentType managedObj, _api_type_tag_enum typeTag)
{
  managedObj = (Autodesk.Revit.DB.AttachmentType)(*(System.Int32*) nativeObj);
}

internal unsafe static void AttachmentTypeToNative(ref Autodesk.Revit.DB.AttachmentType managedObj, AttachmentType.Enum * nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum typeTag)
{
  *(System.Int32*) nativeObj = (System.Int32) managedObj;
}

/// <summary>
/// The native LinkLoadResult becomes a managed RevitLinkLoadResult through a helper named
/// ToManaged, passed by ref so the helper assigns it.
/// </summary>
internal unsafe static void RevitLinkLoadResultFromNative(LinkLoadResult * nativeObj, ref Autodesk.Revit.DB.RevitLinkLoadResult managedObj, _api_type_tag_refclass typeTag)
{
  ConvertRevitLinkLoadResultToManaged(nativeObj, ref managedObj);
}

/// <summary>
/// Interface conversion: the managed callback and the destination slot go to erbc; the typeTag type
/// marks the interface family.
/// </summary>
internal unsafe static void SaveSharedCoordinatesCallbackToNative(ref Autodesk.Revit.DB.ISaveSharedCoordinatesCallback managedObj, ISaveSharedCoordinatesCallback ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface typeTag)
{
  erbc(managedObj, nativeObj, convParam);
}

/// <summary>
/// The record holds a RebarRoundingManager pointer in its first pointer-sized slot. When that
/// pointer is non-null, ffyf is called before delete, so it runs while the object still exists. A
/// null pointer leaves the call as a no-op.
/// </summary>
internal unsafe static void DisposeRebarRoundingManagerHandle(NativeRecord10 * e)
{
  RebarRoundingManager *h = *(RebarRoundingManager **)e;
  if (h != null)
  {
    ffyf(h);
    delete(h);
  }
}

/// <summary>
/// Sets e's first pointer slot to null, then calls escx with ret first and e second, the same escx
/// that Swap(NativeSlot090, NativeAddress) uses. Returns e so the call can be used as an
/// expression.
/// </summary>
internal unsafe static PackedLongRecord34 * ClearRebarShapeHolder(PackedLongRecord34 * e, OpaqueRecord017 * ret)
{
  *(RepeaterBounds **)e = null;
  escx((NativeAddress *)ret, (NativeAddress *)e);
  return e;
}

/// <summary>
/// Unlike the other Dispose methods, this one calls two helpers, ffwc then ffur, and does not call
/// delete. A null pointer skips both.
/// </summary>
internal unsafe static void DisposeRebarShapeMultiplanarDefinitionHandle(RebarShapeMultiplanarHandle * e)
{
  RebarShapeMultiplanarDefinition *h = *(RebarShapeMultiplanarDefinition **)e;
  if (h != null)
  {
    ffwc(h);
    ffur(h);
  }
}

/// <summary>
/// MoveConstruct pattern: the destination slot is nulled first, so escy sees a known value in e,
/// and then escy is called with the source ret and the destination e. Returns e. The same escy is
/// called by Swap(NativeSlot087, NativeAnchor2).
/// </summary>
internal unsafe static PackedLongRecord32 * MoveConstruct(PackedLongRecord32 * e, OpaqueRecord014 * ret)
{
  *(RebarShapeConstraint **)e = null;
  escy((NativeAnchor2 *)ret, (NativeAnchor2 *)e);
  return e;
}

/// <summary>
/// Same MoveConstruct shape for a RebarShapeMultiplanarDefinition slot, using escz, which
/// Swap(NativeSlot088, NativeBeacon2) also calls.
/// </summary>
internal unsafe static PackedLongRecord33 * MoveConstruct(PackedLongRecord33 * e, OpaqueRecord015 * ret)
{
  *(RebarShapeMultiplanarDefinition **)e = null;
  escz((NativeBeacon2 *)ret, (NativeBeacon2 *)e);
  return e;
}

/// <summary>
/// e is already a NativeHook, so only ret is cast. escm is the helper shared with
/// Swap(GeometryHandle, NativeHook).
/// </summary>
internal unsafe static NativeHook * MoveConstruct(NativeHook * e, GeometryHandle * ret)
{
  *(RebarSystemHostInfo **)e = null;
  escm((NativeHook *)ret, e);
  return e;
}

/// <summary>
/// Nulls the RebarConstraintsManager slot, then calls escn, which is shared with
/// Swap(NativeSlot018, NativeHandle21).
/// </summary>
internal unsafe static NativeHandle21 * MoveConstruct(NativeHandle21 * e, NativeSlot018 * ret)
{
  *(RebarConstraintsManager **)e = null;
  escn((NativeHandle21 *)ret, e);
  return e;
}

/// <summary>
/// Same shape with esco, which is shared with Swap(NativeSlot100, NativeSentinel).
/// </summary>
internal unsafe static NativeSentinel * MoveConstruct(NativeSentinel * e, NativeSlot100 * ret)
{
  *(RebarConstraintsNumberManager **)e = null;
  esco((NativeSentinel *)ret, e);
  return e;
}

/// <summary>
/// Same shape with escp, which is shared with Swap(NativeSlot050, NativeBlock263).
/// </summary>
internal unsafe static NativeBlock263 * MoveConstruct(NativeBlock263 * e, NativeSlot050 * ret)
{
  *(RebarConstraintsSpacingManager **)e = null;
  escp((NativeBlock263 *)ret, e);
  return e;
}

/// <summary>
/// Same shape with escq, which is shared with Swap(NativeSlot049, NativeBlock253).
/// </summary>
internal unsafe static NativeBlock253 * MoveConstruct(NativeBlock253 * e, NativeSlot049 * ret)
{
  *(RebarConstraintsLengthManager **)e = null;
  escq((NativeBlock253 *)ret, e);
  return e;
}

/// <summary>
/// Nulls an ElementFilter slot in an ode record, then calls esda with both pointers viewed as
/// ReferenceWithContextSource.
/// </summary>
internal unsafe static ode * MoveConstruct(ode * e, OpaqueRecord019 * ret)
{
  *(ElementFilter **)e = null;
  esda((ReferenceWithContextSource *)ret, (ReferenceWithContextSource *)e);
  return e;
}

/// <summary>
/// Calls ffxb on the held RepeatingReferenceSource and then deletes it, only when the pointer is
/// non-null. The slot itself is not reset here.
/// </summary>
internal unsafe static void DisposeRepeatingReferenceSourceHandle(NativeRecord42 * e)
{
  RepeatingReferenceSource *h = *(RepeatingReferenceSource **)e;
  if (h != null)
  {
    ffxb(h);
    delete(h);
  }
}

/// <summary>
/// Same dispose order for SpatialElementGeometryResults: ffxo first, then delete, and only for a
/// non-null pointer.
/// </summary>
internal unsafe static void DisposeSpatialElementGeometryResultsHandle(NativeBlock0045 * e)
{
  SpatialElementGeometryResults *h = *(SpatialElementGeometryResults **)e;
  if (h != null)
  {
    ffxo(h);
    delete(h);
  }
}

/// <summary>
/// Nulls a RevitLinkOptions slot, then calls esdb, which is shared with Swap(NativeSlot093,
/// NativeDescriptor).
/// </summary>
internal unsafe static PackedLongRecord35 * MoveConstruct(PackedLongRecord35 * e, OpaqueRecord020 * ret)
{
  *(RevitLinkOptions **)e = null;
  esdb((NativeDescriptor *)ret, (NativeDescriptor *)e);
  return e;
}

/// <summary>
/// Exchanges the first pointer-sized words of the two handles through a temporary, reading both as
/// CfdHandle pointers. Example: if e holds A and other holds B, afterwards e holds B and other
/// holds A. If e and other are the same address, nothing changes.
/// </summary>
internal unsafe static void SwapPointers(Native.CpoHandle * e, Native.CpoHandle * other)
{
  Native.Layouts.CfdHandle *h = *(Native.Layouts.CfdHandle **)e;
  *(Native.Layouts.CfdHandle **)e = *(Native.Layouts.CfdHandle **)other;
  *(Native.Layouts.CfdHandle **)other = h;
}

/// <summary>
/// Same body as ClearRebarShapeHolder except that e is already a NativeAddress and ret is a
/// NativeSlot090.
/// </summary>
internal unsafe static NativeAddress * ClearHandleNxy(NativeAddress * e, NativeSlot090 * ret)
{
  *(RepeaterBounds **)e = null;
  escx((NativeAddress *)ret, e);
  return e;
}

/// <summary>
/// Both AllocateStorage overloads make the same evgc call; only the handle type differs, and it is
/// reinterpreted as sbyte** to fit evgc's parameter.
/// </summary>
internal unsafe static void AllocateStorage(NativeAddress * e, int n_objects, int extSize)
{
  evgc((sbyte **)e, n_objects, 8, extSize);
}

/// <summary>
/// Overload of the escy MoveConstruct for an already typed NativeAnchor2 destination; ret is a
/// NativeSlot087.
/// </summary>
internal unsafe static NativeAnchor2 * MoveConstruct(NativeAnchor2 * e, NativeSlot087 * ret)
{
  *(RebarShapeConstraint **)e = null;
  escy((NativeAnchor2 *)ret, e);
  return e;
}

/// <summary>
/// Overload of the escz MoveConstruct for a NativeBeacon2 destination; ret is a NativeSlot088.
/// </summary>
internal unsafe static NativeBeacon2 * MoveConstruct(NativeBeacon2 * e, NativeSlot088 * ret)
{
  *(RebarShapeMultiplanarDefinition **)e = null;
  escz((NativeBeacon2 *)ret, e);
  return e;
}

/// <summary>
/// Each Swap overload calls the same helper as the matching MoveConstruct, but without first
/// nulling either side.
/// </summary>
internal unsafe static void Swap(GeometryHandle * e, NativeHook * other)
{
  escm((NativeHook *)e, other);
}

internal unsafe static void Swap(NativeSlot018 * e, NativeHandle21 * other)
{
  escn((NativeHandle21 *)e, other);
}

internal unsafe static void Swap(NativeSlot100 * e, NativeSentinel * other)
{
  esco((NativeSentinel *)e, other);
}

internal unsafe static void Swap(NativeSlot050 * e, NativeBlock263 * other)
{
  escp((NativeBlock263 *)e, other);
}

internal unsafe static void Swap(NativeSlot049 * e, NativeBlock253 * other)
{
  escq((NativeBlock253 *)e, other);
}

/// <summary>
/// Typed-destination overload of the ElementFilter MoveConstruct; like the ode version, it calls
/// esda.
/// </summary>
internal unsafe static ReferenceWithContextSource * MoveConstruct(ReferenceWithContextSource * e, NativeSlot092 * ret)
{
  *(ElementFilter **)e = null;
  esda((ReferenceWithContextSource *)ret, e);
  return e;
}

internal unsafe static void AllocateStorage(NativeStamp * e, int n_objects, int extSize)
{
  evgc((sbyte **)e, n_objects, 8, extSize);
}

/// <summary>
/// Typed-destination overload of the RevitLinkOptions MoveConstruct, calling esdb.
/// </summary>
internal unsafe static NativeDescriptor * MoveConstruct(NativeDescriptor * e, NativeSlot093 * ret)
{
  *(RevitLinkOptions **)e = null;
  esdb((NativeDescriptor *)ret, e);
  return e;
}

/// <summary>
/// Same three-step exchange as the CpoHandle overload; the words are read through the CfdHandle
/// layout even though the handles are CyiHandle.
/// </summary>
internal unsafe static void SwapPointers(Native.Layouts.CyiHandle * e, Native.Layouts.CyiHandle * other)
{
  Native.Layouts.CfdHandle *h = *(Native.Layouts.CfdHandle **)e;
  *(Native.Layouts.CfdHandle **)e = *(Native.Layouts.CfdHandle **)other;
  *(Native.Layouts.CfdHandle **)other = h;
}

internal unsafe static void Swap(NativeSlot087 * e, NativeAnchor2 * other)
{
  escy((NativeAnchor2 *)e, other);
}

internal unsafe static void Swap(NativeSlot088 * e, NativeBeacon2 * other)
{
  escz((NativeBeacon2 *)e, other);
}

/// <summary>
/// Stores p in e's slot and returns e. Whatever pointer was there before is overwritten, not
/// released here.
/// </summary>
internal unsafe static NativeRecord15 * AssignPointer(NativeRecord15 * e, RebarShapeConstraint * p)
{
  *(RebarShapeConstraint **)e = p;
  return e;
}

internal unsafe static void Swap(NativeSlot090 * e, NativeAddress * other)
{
  escx((NativeAddress *)e, other);
}

internal unsafe static void Swap(NativeSlot092 * e, ReferenceWithContextSource * other)
{
  esda((ReferenceWithContextSource *)e, other);
}

internal unsafe static void Swap(NativeSlot093 * e, NativeDescriptor * other)
{
  esdb((NativeDescriptor *)e, other);
}

/// <summary>
/// Same overwrite-and-return shape as the RebarShapeConstraint AssignPointer, for a GCurve slot.
/// </summary>
internal unsafe static GCurveHandle * AssignPointer(GCurveHandle * e, GCurve * p)
{
  *(GCurve **)e = p;
  return e;
}

/// <summary>
/// Returns the pointer unchanged; nothing is copied or cleared. In this class, clearing a source
/// slot is done by TakeOwnership and by the owner-tagged FromNative methods that clear inline.
/// </summary>
internal unsafe static YokeBlock * Move(YokeBlock * arg)
{
  return arg;
}

/// <summary>
/// Reads p's pointer before nulling p, so the value is not lost, then stores it in e. Example: p
/// holds X and e holds Y; afterwards e holds X, p holds null, and Y is overwritten without being
/// released here. If p holds null, e ends up null.
/// </summary>
internal unsafe static LongRecord66 * TakeOwnership(LongRecord66 * e, YokeBlock * p)
{
  RbsFluidTemperature *h = *(RbsFluidTemperature **)p;
  *(RbsFluidTemperature **)p = null;
  *(RbsFluidTemperature **)e = h;
  return e;
}

/// <summary>
/// Owner-tagged conversion. A zero slot yields null. Otherwise the slot is zeroed before the
/// wrapper is built, so the holder no longer refers to the object, and a second call on the same
/// holder returns null. The wrapper constructor takes only the pointer.
/// </summary>
internal unsafe static void FluidTemperatureFromNative(LongRecord66 * nativeObj, ref Autodesk.Revit.DB.Plumbing.FluidTemperature managedObj, _api_type_tag_owner typeTag)
{
  RbsFluidTemperature *native = (RbsFluidTemperature *)(*(RbsFluidTemperature **)nativeObj);
  if (native == (RbsFluidTemperature *)0 )
  {
    managedObj = null;
  }
  else
  {
    RbsFluidTemperature *owned = (RbsFluidTemperature *)native;
    *(RbsFluidTemperature **)nativeObj = (RbsFluidTemperature *)(long)0;
    managedObj = new Autodesk.Revit.DB.Plumbing.FluidTemperature(owned);
  }
}

internal unsafe static NativeSlot8Love * Move(NativeSlot8Love * arg)
{
  return arg;
}

internal unsafe static CorbelBlock * Move(CorbelBlock * arg)
{
  return arg;
}

/// <summary>
/// Same take-and-clear pattern as FluidTemperatureFromNative, but the wrapper is built with true as
/// a second argument.
/// </summary>
internal unsafe static void RebarConstraintsManagerFromNative(RebarConstraintsManagerHandle * nativeObj, ref Autodesk.Revit.DB.Structure.RebarConstraintsManager managedObj, _api_type_tag_owner typeTag)
{
  RebarConstraintsManager *native = (RebarConstraintsManager *)(*(RebarConstraintsManager **)nativeObj);
  if (native == (RebarConstraintsManager *)0 )
  {
    managedObj = null;
  }
  else
  {
    RebarConstraintsManager *owned = (RebarConstraintsManager *)native;
    *(RebarConstraintsManager **)nativeObj = (RebarConstraintsManager *)(long)0;
    managedObj = new Autodesk.Revit.DB.Structure.RebarConstraintsManager(owned, true);
  }
}

internal unsafe static KilnBlock * Move(KilnBlock * arg)
{
  return arg;
}

/// <summary>
/// Moves the RebarRoundingManager pointer from the KilnBlock into the NativeRecord10 and nulls the
/// source. NativeRecord10 is the record type that DisposeRebarRoundingManagerHandle releases.
/// </summary>
internal unsafe static NativeRecord10 * TakeOwnership(NativeRecord10 * e, KilnBlock * p)
{
  RebarRoundingManager *h = *(RebarRoundingManager **)p;
  *(RebarRoundingManager **)p = null;
  *(RebarRoundingManager **)e = h;
  return e;
}

/// <summary>
/// Only the null check happens inline. For a non-null slot, the whole holder goes to eqsv, and this
/// method does not clear the slot itself.
/// </summary>
internal unsafe static void RebarRoundingManagerFromNative(NativeRecord10 * nativeObj, ref Autodesk.Revit.DB.Structure.RebarRoundingManager managedObj, _api_type_tag_owner typeTag)
{
  if (*(RebarRoundingManager **)nativeObj == (RebarRoundingManager *)0 )
  {
    managedObj = null;
  }
  else
  {
    eqsv(nativeObj, ref managedObj);
  }
}

internal unsafe static OpaqueRecord014 * Move(OpaqueRecord014 * arg)
{
  return arg;
}

internal unsafe static BraceBlock * Move(BraceBlock * arg)
{
  return arg;
}

/// <summary>
/// Pointer transfer used ahead of RebarConstraintFromNative: the source BraceBlock slot is nulled
/// after its value is copied to e.
/// </summary>
internal unsafe static NativeRecord06 * TakeOwnership(NativeRecord06 * e, BraceBlock * p)
{
  RebarConstraint *h = *(RebarConstraint **)p;
  *(RebarConstraint **)p = null;
  *(RebarConstraint **)e = h;
  return e;
}

/// <summary>
/// Take-and-clear pattern with a one-argument wrapper constructor, as for FluidTemperature.
/// </summary>
internal unsafe static void RebarConstraintFromNative(NativeRecord06 * nativeObj, ref Autodesk.Revit.DB.Structure.RebarConstraint managedObj, _api_type_tag_owner typeTag)
{
  RebarConstraint *native = (RebarConstraint *)(*(RebarConstraint **)nativeObj);
  if (native == (RebarConstraint *)0 )
  {
    managedObj = null;
  }
  else
  {
    RebarConstraint *owned = (RebarConstraint *)native;
    *(RebarConstraint **)nativeObj = (RebarConstraint *)(long)0;
    managedObj = new Autodesk.Revit.DB.Structure.RebarConstraint(owned);
  }
}

internal unsafe static OpaqueRecord015 * Move(OpaqueRecord015 * arg)
{
  return arg;
}

internal unsafe static GeometryHandle * Move(GeometryHandle * arg)
{
  return arg;
}

internal unsafe static NativeSlot018 * Move(NativeSlot018 * arg)
{
  return arg;
}

internal unsafe static NativeSlot100 * Move(NativeSlot100 * arg)
{
  return arg;
}

internal unsafe static NativeSlot050 * Move(NativeSlot050 * arg)
{
  return arg;
}

internal unsafe static NativeSlot049 * Move(NativeSlot049 * arg)
{
  return arg;
}

internal unsafe static LinchpinBlock * Move(LinchpinBlock * arg)
{
  return arg;
}

/// <summary>
/// A zero slot gives null; otherwise the holder is passed to eqtu, and this method does not clear
/// the slot.
/// </summary>
internal unsafe static void RebarShapeDefinitionFromNative(RebarShapeDefinitionHandle * nativeObj, ref Autodesk.Revit.DB.Structure.RebarShapeDefinition managedObj, _api_type_tag_owner typeTag)
{
  if (*(RebarShapeDefinition **)nativeObj == (RebarShapeDefinition *)0 )
  {
    managedObj = null;
  }
  else
  {
    eqtu(nativeObj, ref managedObj);
  }
}

internal unsafe static OrielBlock * Move(OrielBlock * arg)
{
  return arg;
}

/// <summary>
/// Transfers a RebarShapeMultiplanarDefinition pointer out of an OrielBlock into the handle type
/// that the matching Dispose and FromNative methods take, and nulls the source.
/// </summary>
internal unsafe static RebarShapeMultiplanarHandle * TakeOwnership(RebarShapeMultiplanarHandle * e, OrielBlock * p)
{
  RebarShapeMultiplanarDefinition *h = *(RebarShapeMultiplanarDefinition **)p;
  *(RebarShapeMultiplanarDefinition **)p = null;
  *(RebarShapeMultiplanarDefinition **)e = h;
  return e;
}

/// <summary>
/// Null check inline, then the holder goes to eqtw; no slot clearing happens in this method.
/// </summary>
internal unsafe static void RebarShapeMultiplanarDefinitionFromNative(RebarShapeMultiplanarHandle * nativeObj, ref Autodesk.Revit.DB.Structure.RebarShapeMultiplanarDefinition managedObj, _api_type_tag_owner typeTag)
{
  if (*(RebarShapeMultiplanarDefinition **)nativeObj == (RebarShapeMultiplanarDefinition *)0 )
  {
    managedObj = null;
  }
  else
  {
    eqtw(nativeObj, ref managedObj);
  }
}

internal unsafe static OpaqueRecord017 * Move(OpaqueRecord017 * arg)
{
  return arg;
}

internal unsafe static void RebarShapeConstraintToNative(ref Autodesk.Revit.DB.Structure.RebarShapeConstraint managedObj, RebarShapeConstraint ** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass typeTag)
{
  MarshalRebarShapeConstraintToNative(managedObj, nativeObj, convParam);
}

internal unsafe static OpaqueRecord019 * Move(OpaqueRecord019 * arg)
{
  return arg;
}

internal unsafe static RotundaBlock * Move(RotundaBlock * arg)
{
  return arg;
}

/// <summary>
/// Take-and-clear pattern: the slot is zeroed before the wrapper is constructed with true.
/// </summary>
internal unsafe static void ReferenceWithContextFromNative(ReferenceContextHandle * nativeObj, ref Autodesk.Revit.DB.ReferenceWithContext managedObj, _api_type_tag_owner typeTag)
{
  ReferenceWithContext *native = (ReferenceWithContext *)(*(ReferenceWithContext **)nativeObj);
  if (native == (ReferenceWithContext *)0 )
  {
    managedObj = null;
  }
  else
  {
    ReferenceWithContext *owned = (ReferenceWithContext *)native;
    *(ReferenceWithContext **)nativeObj = (ReferenceWithContext *)(long)0;
    managedObj = new Autodesk.Revit.DB.ReferenceWithContext(owned, true);
  }
}

internal unsafe static OpaqueRecord075 * Move(OpaqueRecord075 * arg)
{
  return arg;
}

/// <summary>
/// Moves an ElementFilter pointer from the OpaqueRecord075 into the handle and nulls the source, as
/// the other TakeOwnership overloads do.
/// </summary>
internal unsafe static ElementFilterHandle * TakeOwnership(ElementFilterHandle * e, OpaqueRecord075 * p)
{
  ElementFilter *h = *(ElementFilter **)p;
  *(ElementFilter **)p = null;
  *(ElementFilter **)e = h;
  return e;
}

/// <summary>
/// Zero gives null; otherwise the handle goes to epoq without being cleared here.
/// </summary>
internal unsafe static void ElementFilterFromNative(ElementFilterHandle * nativeObj, ref Autodesk.Revit.DB.ElementFilter managedObj, _api_type_tag_owner typeTag)
{
  if (*(ElementFilter **)nativeObj == (ElementFilter *)0 )
  {
    managedObj = null;
  }
  else
  {
    epoq(nativeObj, ref managedObj);
  }
}

internal unsafe static UnderpassBlock * Move(UnderpassBlock * arg)
{
  return arg;
}

/// <summary>
/// Fills the NativeRecord42 that DisposeRepeatingReferenceSourceHandle and
/// RepeatingReferenceSourceFromNative both read, and leaves the UnderpassBlock slot null.
/// </summary>
internal unsafe static NativeRecord42 * TakeOwnership(NativeRecord42 * e, UnderpassBlock * p)
{
  RepeatingReferenceSource *h = *(RepeatingReferenceSource **)p;
  *(RepeatingReferenceSource **)p = null;
  *(RepeatingReferenceSource **)e = h;
  return e;
}

/// <summary>
/// Take-and-clear pattern with true passed to the wrapper; a later
/// DisposeRepeatingReferenceSourceHandle on the same record would find null and do nothing.
/// </summary>
internal unsafe static void RepeatingReferenceSourceFromNative(NativeRecord42 * nativeObj, ref Autodesk.Revit.DB.RepeatingReferenceSource managedObj, _api_type_tag_owner typeTag)
{
  RepeatingReferenceSource *native = (RepeatingReferenceSource *)(*(RepeatingReferenceSource **)nativeObj);
  if (native == (RepeatingReferenceSource *)0 )
  {
    managedObj = null;
  }
  else
  {
    RepeatingReferenceSource *owned = (RepeatingReferenceSource *)native;
    *(RepeatingReferenceSource **)nativeObj = (RepeatingReferenceSource *)(long)0;
    managedObj = new Autodesk.Revit.DB.RepeatingReferenceSource(owned, true);
  }
}

internal unsafe static TrestleBlock * Move(TrestleBlock * arg)
{
  return arg;
}

/// <summary>
/// Moves a RepeaterBounds pointer from a TrestleBlock into a NativeRecord40 and nulls the source; a
/// null source leaves the destination null.
/// </summary>
internal unsafe static NativeRecord40 * TakeOwnership(NativeRecord40 * e, TrestleBlock * p)
{
  RepeaterBounds *h = *(RepeaterBounds **)p;
  *(RepeaterBounds **)p = null;
  *(RepeaterBounds **)e = h;
  return e;
}

} // end of class Module1

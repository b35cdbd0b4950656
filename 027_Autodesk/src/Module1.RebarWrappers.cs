internal unsafe partial class Module1
{
 /// <summary>
 /// Wraps a native RebarHookType pointer in a new managed RebarHookType and returns it typed as
 /// object. The owned flag is marshalled as a single byte (UnmanagedType.U1) and passed to the
 /// wrapper unchanged. pNativeObj is not checked, so a null pointer goes straight into the
 /// constructor.
 /// </summary>
 internal static object RebarHookType_RebarHookType_Creator(global::RebarHookType* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarHookType(pNativeObj, owned);
 }

 /// <summary>
 /// Writes into the caller's slot the native CoverType pointer behind a managed RebarCoverType. The
 /// slot receives either the object's own native pointer or, when convParam permits, null. It is
 /// not written on any other path.
 /// </summary>
 internal static void MarshalRebarCoverTypeToNative(global::Autodesk.Revit.DB.Structure.RebarCoverType managedObj, global::CoverType** nativeObj, ManagedToNativeParameter convParam)
 {
  // A null managed object has three outcomes, and they depend on convParam in the order checked
  // below.
  if (managedObj is null) {
   // With no conversion parameters the method returns without writing *nativeObj, so the slot
   // keeps whatever the caller stored there before the call.
   if (convParam is null) return;
   // NullAllowed is the only option that turns a null argument into a null native pointer.
   if (convParam.Option == ManagedToNativeOption.NullAllowed) {
    *nativeObj = null;
    return;
   }
   // Any other option rejects the null by throwing ArgumentNullException, which carries
   // convParam.ArgName so the error names the caller's argument.
   throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APICoverTypeTypeConverter.h", 81, "APICoverTypeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
  }
  *nativeObj = managedObj.getNativeObjectAsCoverType();
 }

 /// <summary>
 /// Releases a native RebarHostData in two steps. fgnb is always called on the object, and ffup is
 /// called on the same address only when bit 0 of flags is set. The input pointer is returned
 /// whichever branch ran.
 /// </summary>
 internal static void* ReleaseNativeRebarHostData(global::RebarHostData* nativeObj, uint flags)
 {
  fgnb(nativeObj);
  // Only the lowest bit matters. For example, flags 1 or 3 call ffup, while flags 0 or 2 skip it;
  // higher bits have no effect here.
  if ((flags & 1u) != 0u)
  ffup((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Managed RebarHostData creator. It follows the same pattern as the hook-type creator, passing
 /// the owned byte on unchanged with no null check.
 /// </summary>
 internal static object RebarHostData_RebarHostData_Creator(global::RebarHostData* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarHostData(pNativeObj, owned);
 }

 /// <summary>
 /// Builds a managed RebarInSystem around the native pointer and hands the owned flag to its
 /// constructor.
 /// </summary>
 internal static object RebarInSystem_RebarInSystem_Creator(global::RebarInSystem* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarInSystem(pNativeObj, owned);
 }

 /// <summary>
 /// Builds a managed RebarRoundingManager around the native pointer with the given ownership.
 /// </summary>
 internal static object RebarRoundingManager_RebarRoundingManager_Creator(global::RebarRoundingManager* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarRoundingManager(pNativeObj, owned);
 }

 /// <summary>
 /// Uses the same three-way null handling as the cover-type marshaller. With no convParam the slot
 /// is left untouched, NullAllowed writes null, and any other option throws. A non-null definition
 /// supplies its pointer through getNativeObjectAsRebarShapeDefinition.
 /// </summary>
 internal static void MarshalRebarShapeDefinitionToNative(global::Autodesk.Revit.DB.Structure.RebarShapeDefinition managedObj, global::RebarShapeDefinition** nativeObj, ManagedToNativeParameter convParam)
 {
  if (managedObj is null) {
   if (convParam is null) return;
   if (convParam.Option == ManagedToNativeOption.NullAllowed) {
    *nativeObj = null;
    return;
   }
   throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRebarShapeDefinitionTypeConverter.h", 75, "APIRebarShapeDefinitionTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
  }
  *nativeObj = managedObj.getNativeObjectAsRebarShapeDefinition();
 }

 /// <summary>
 /// Marshals a RebarShapeMultiplanarDefinition to its native pointer with the same null rules. The
 /// ArgumentNullException thrown for a disallowed null names convParam.ArgName.
 /// </summary>
 internal static void MarshalRebarShapeMultiplanarDefinitionToNative(global::Autodesk.Revit.DB.Structure.RebarShapeMultiplanarDefinition managedObj, global::RebarShapeMultiplanarDefinition** nativeObj, ManagedToNativeParameter convParam)
 {
  if (managedObj is null) {
   if (convParam is null) return;
   if (convParam.Option == ManagedToNativeOption.NullAllowed) {
    *nativeObj = null;
    return;
   }
   throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRebarShapeMultiplanarDefinitionTypeConverter.h", 81, "APIRebarShapeMultiplanarDefinitionTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
  }
  *nativeObj = managedObj.getNativeObjectAsRebarShapeMultiplanarDefinition();
 }

 /// <summary>
 /// Wraps a native RebarShapeConstraint180DegreeBendArcLength in the managed class of the same
 /// name.
 /// </summary>
 internal static object RebarShapeConstraint180DegreeBendArcLength_RebarShapeConstraint180DegreeBendArcLength_Creator(global::RebarShapeConstraint180DegreeBendArcLength* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraint180DegreeBendArcLength(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RebarShapeConstraint180DegreeBendRadius, keeping the caller's ownership flag.
 /// </summary>
 internal static object RebarShapeConstraint180DegreeBendRadius_RebarShapeConstraint180DegreeBendRadius_Creator(global::RebarShapeConstraint180DegreeBendRadius* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraint180DegreeBendRadius(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RebarShapeConstraint180DegreeDefaultBend, keeping the caller's ownership flag.
 /// </summary>
 internal static object RebarShapeConstraint180DegreeDefaultBend_RebarShapeConstraint180DegreeDefaultBend_Creator(global::RebarShapeConstraint180DegreeDefaultBend* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraint180DegreeDefaultBend(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RebarShapeConstraintAngleFromFixedDir in its managed counterpart.
 /// </summary>
 internal static object RebarShapeConstraintAngleFromFixedDir_RebarShapeConstraintAngleFromFixedDir_Creator(global::RebarShapeConstraintAngleFromFixedDir* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraintAngleFromFixedDir(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RebarShapeConstraintArcLength in its managed counterpart.
 /// </summary>
 internal static object RebarShapeConstraintArcLength_RebarShapeConstraintArcLength_Creator(global::RebarShapeConstraintArcLength* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraintArcLength(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RebarShapeConstraintChordLength in its managed counterpart.
 /// </summary>
 internal static object RebarShapeConstraintChordLength_RebarShapeConstraintChordLength_Creator(global::RebarShapeConstraintChordLength* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraintChordLength(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RebarShapeConstraintCircumference in its managed counterpart.
 /// </summary>
 internal static object RebarShapeConstraintCircumference_RebarShapeConstraintCircumference_Creator(global::RebarShapeConstraintCircumference* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraintCircumference(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RebarShapeConstraintDiameter in its managed counterpart.
 /// </summary>
 internal static object RebarShapeConstraintDiameter_RebarShapeConstraintDiameter_Creator(global::RebarShapeConstraintDiameter* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraintDiameter(pNativeObj, owned);
 }

 /// <summary>
 /// The names differ across the boundary here. The native RebarShapeConstraintEdgeLength is exposed
 /// as the managed RebarShapeConstraintSegmentLength, with Edge on the native side becoming Segment
 /// on the managed side.
 /// </summary>
 internal static object RebarShapeConstraintSegmentLength_RebarShapeConstraintEdgeLength_Creator(global::RebarShapeConstraintEdgeLength* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraintSegmentLength(pNativeObj, owned);
 }

 /// <summary>
 /// Uses the same Edge-to-Segment naming. A native RebarShapeConstraintFixedEdgeDir becomes a
 /// managed RebarShapeConstraintFixedSegmentDir.
 /// </summary>
 internal static object RebarShapeConstraintFixedSegmentDir_RebarShapeConstraintFixedEdgeDir_Creator(global::RebarShapeConstraintFixedEdgeDir* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraintFixedSegmentDir(pNativeObj, owned);
 }

 /// <summary>
 /// A native RebarShapeConstraintProjectedEdgeLength becomes a managed
 /// RebarShapeConstraintProjectedSegmentLength, following the same renaming.
 /// </summary>
 internal static object RebarShapeConstraintProjectedSegmentLength_RebarShapeConstraintProjectedEdgeLength_Creator(global::RebarShapeConstraintProjectedEdgeLength* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraintProjectedSegmentLength(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RebarShapeConstraintRadius with the given ownership.
 /// </summary>
 internal static object RebarShapeConstraintRadius_RebarShapeConstraintRadius_Creator(global::RebarShapeConstraintRadius* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraintRadius(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RebarShapeConstraintSagittaLength with the given ownership.
 /// </summary>
 internal static object RebarShapeConstraintSagittaLength_RebarShapeConstraintSagittaLength_Creator(global::RebarShapeConstraintSagittaLength* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraintSagittaLength(pNativeObj, owned);
 }

 /// <summary>
 /// Marshals any managed RebarShapeConstraint to its native pointer through
 /// getNativeObjectAsRebarShapeConstraint. A null argument follows the same convParam rules as the
 /// other ToNative marshallers in this class.
 /// </summary>
 internal static void MarshalRebarShapeConstraintToNative(global::Autodesk.Revit.DB.Structure.RebarShapeConstraint managedObj, global::RebarShapeConstraint** nativeObj, ManagedToNativeParameter convParam)
 {
  if (managedObj is null) {
   if (convParam is null) return;
   if (convParam.Option == ManagedToNativeOption.NullAllowed) {
    *nativeObj = null;
    return;
   }
   throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRebarShapeConstraintTypeConverter.h", 81, "APIRebarShapeConstraintTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
  }
  *nativeObj = managedObj.getNativeObjectAsRebarShapeConstraint();
 }

 /// <summary>
 /// Creator for the base RebarShapeConstraint type. It builds the base wrapper directly, with no
 /// check of the native object's concrete kind.
 /// </summary>
 internal static object RebarShapeConstraint_RebarShapeConstraint_Creator(global::RebarShapeConstraint* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeConstraint(pNativeObj, owned);
 }

 /// <summary>
 /// Sets the first 8 bytes of the record to zero and returns the same pointer, so the call can be
 /// used inline. Only that leading long is cleared; any later bytes keep their values.
 /// </summary>
 internal static global::PackedLongRecord43* ZeroNativePointer(global::PackedLongRecord43* record)
 {
  *(long*)record = 0L;
  return record;
 }

 /// <summary>
 /// Unlike the plain creators, this one refuses to build a non-owning wrapper. When owned is false
 /// it throws ArgumentException naming the "owned" parameter. As a result, every
 /// RebarShapeDefinitionByArc it returns is constructed with owned true.
 /// </summary>
 internal static object RebarShapeDefinitionByArc_RebarShapeDefinitionByArc_Creator(global::RebarShapeDefinitionByArc* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  // The check runs before construction, so a failed call leaves no partly built wrapper behind.
  if (!owned)
  throw new global::Autodesk.Revit.Exceptions.ArgumentException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRebarShapeDefinitionByArcTypeConverter.cpp", 13, "RebarShapeDefinitionByArc_RebarShapeDefinitionByArc_Creator"), "owned should not be true for the Creator of class RebarShapeDefinitionByArc", "owned");
  return new global::Autodesk.Revit.DB.Structure.RebarShapeDefinitionByArc(pNativeObj, owned);
 }

 /// <summary>
 /// Converts a native RebarShapeEdge into a managed RebarShapeSegment without taking ownership. The
 /// wrapper is built with owned false, so the native object stays with whoever already holds it. A
 /// null pointer yields a null reference rather than an empty wrapper.
 /// </summary>
 internal static void UnmarshalRebarShapeSegment(global::RebarShapeEdge* nativeObj, ref global::Autodesk.Revit.DB.Structure.RebarShapeSegment managedObj)
 {
  if (nativeObj == null)
  managedObj = null;
  else
  managedObj = new global::Autodesk.Revit.DB.Structure.RebarShapeSegment(nativeObj, false);
 }

 /// <summary>
 /// Gives the same non-owning conversion for vertices. A non-null RebarShapeVertex pointer gets a
 /// wrapper with owned false, and a null pointer clears managedObj.
 /// </summary>
 internal static void UnmarshalRebarShapeVertex(global::RebarShapeVertex* nativeObj, ref global::Autodesk.Revit.DB.Structure.RebarShapeVertex managedObj)
 {
  if (nativeObj == null)
  managedObj = null;
  else
  managedObj = new global::Autodesk.Revit.DB.Structure.RebarShapeVertex(nativeObj, false);
 }

 /// <summary>
 /// Applies the same ownership rule as the by-arc creator. It throws ArgumentException when owned
 /// is false, so only owning RebarShapeDefinitionBySegments wrappers are produced.
 /// </summary>
 internal static object RebarShapeDefinitionBySegments_RebarShapeDefinitionBySegments_Creator(global::RebarShapeDefinitionBySegments* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  if (!owned)
  throw new global::Autodesk.Revit.Exceptions.ArgumentException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRebarShapeDefinitionBySegmentsTypeConverter.cpp", 13, "RebarShapeDefinitionBySegments_RebarShapeDefinitionBySegments_Creator"), "owned should not be true for the Creator of class RebarShapeDefinitionBySegments", "owned");
  return new global::Autodesk.Revit.DB.Structure.RebarShapeDefinitionBySegments(pNativeObj, owned);
 }

 /// <summary>
 /// The base RebarShapeDefinition creator also rejects owned false. This means a definition reached
 /// through this path is always an owning wrapper.
 /// </summary>
 internal static object RebarShapeDefinition_RebarShapeDefinition_Creator(global::RebarShapeDefinition* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  if (!owned)
  throw new global::Autodesk.Revit.Exceptions.ArgumentException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRebarShapeDefinitionTypeConverter.cpp", 13, "RebarShapeDefinition_RebarShapeDefinition_Creator"), "owned should not be true for the Creator of class RebarShapeDefinition", "owned");
  return new global::Autodesk.Revit.DB.Structure.RebarShapeDefinition(pNativeObj, owned);
 }

 /// <summary>
 /// Releases a native RebarShapeEdge. fghh always runs, ffvx runs only when flags has bit 0 set,
 /// and the input address is returned.
 /// </summary>
 internal static void* ReleaseNativeRebarShapeEdge(global::RebarShapeEdge* nativeObj, uint flags)
 {
  fghh(nativeObj);
  if ((flags & 1u) != 0u)
  ffvx((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Releases a native RebarShapeMultiplanarDefinition. ffwc always runs, then ffur runs when bit 0
 /// of flags is set, for example with flags 1 but not with flags 2.
 /// </summary>
 internal static void* ReleaseNativeRebarShapeMultiplanarDefinition(global::RebarShapeMultiplanarDefinition* nativeObj, uint flags)
 {
  ffwc(nativeObj);
  if ((flags & 1u) != 0u)
  ffur((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Wraps a native RebarShapeMultiplanarDefinition. Unlike the other definition creators, it
 /// accepts either ownership value.
 /// </summary>
 internal static object RebarShapeMultiplanarDefinition_RebarShapeMultiplanarDefinition_Creator(global::RebarShapeMultiplanarDefinition* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShapeMultiplanarDefinition(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RebarShape with the given ownership.
 /// </summary>
 internal static object RebarShape_RebarShape_Creator(global::RebarShape* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarShape(pNativeObj, owned);
 }

 /// <summary>
 /// Releases a native RebarShapeVertex. fggw always runs, followed by ffvy when bit 0 of flags is
 /// set; the pointer is returned unchanged.
 /// </summary>
 internal static void* ReleaseNativeRebarShapeVertex(global::RebarShapeVertex* nativeObj, uint flags)
 {
  fggw(nativeObj);
  if ((flags & 1u) != 0u)
  ffvy((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Wraps a native RebarSystemSpanSymbol in its managed counterpart.
 /// </summary>
 internal static object RebarSystemSpanSymbol_RebarSystemSpanSymbol_Creator(global::RebarSystemSpanSymbol* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.RebarSystemSpanSymbol(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native Rebar with the given ownership.
 /// </summary>
 internal static object Rebar_Rebar_Creator(global::Rebar* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.Rebar(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RectangleLightShape in the managed Lighting namespace type.
 /// </summary>
 internal static object RectangleLightShape_RectangleLightShape_Creator(global::RectangleLightShape* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Lighting.RectangleLightShape(pNativeObj, owned);
 }

 /// <summary>
 /// The names differ here: the native RefPlane is exposed as the managed ReferencePlane.
 /// </summary>
 internal static object ReferencePlane_RefPlane_Creator(global::RefPlane* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.ReferencePlane(pNativeObj, owned);
 }

 /// <summary>
 /// Moves ownership of the ReferenceWithContext pointer held in the handle's first 8 bytes to a new
 /// managed wrapper. If that pointer is null, managedObj becomes null and the handle is left as it
 /// was.
 /// </summary>
 internal static void UnmarshalReferenceWithContext(global::ReferenceContextHandle* nativeObj, ref global::Autodesk.Revit.DB.ReferenceWithContext managedObj)
 {
  // The handle is read as a pointer to a pointer, and its leading field holds the native object.
  global::ReferenceWithContext* h = *(global::ReferenceWithContext**)nativeObj;
  if (h == null) {
   managedObj = null;
  } else {
   *(long*)nativeObj = 0L;
   // The handle's field is zeroed before the wrapper is built with owned true, which leaves the
   // wrapper as the sole holder of the pointer. Without that step, the handle and the wrapper
   // would both still reference the same native object.
   managedObj = new global::Autodesk.Revit.DB.ReferenceWithContext(h, true);
  }
 }

 /// <summary>
 /// Releases a native ReferenceIntersector. ffwj always runs; when bit 0 of flags is set, the
 /// memory is then passed to delete rather than to a separate helper.
 /// </summary>
 internal static void* ReleaseNativeReferenceIntersector(global::ReferenceIntersector* nativeObj, uint flags)
 {
  ffwj(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Wraps a native ReferencePoint with the given ownership.
 /// </summary>
 internal static object ReferencePoint_ReferencePoint_Creator(global::ReferencePoint* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.ReferencePoint(pNativeObj, owned);
 }

 /// <summary>
 /// Releases a native ReferenceWithContext. It calls ffwk, then delete when flags has bit 0 set,
 /// and returns the same pointer.
 /// </summary>
 internal static void* ReleaseNativeReferenceWithContext(global::ReferenceWithContext* nativeObj, uint flags)
 {
  ffwk(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// The result is the global ReinforcementRoundingManager type, not a class under the Autodesk
 /// namespaces like the other creators here.
 /// </summary>
 internal static object ReinforcementRoundingManager_ReinforcementRoundingManager_Creator(global::ReinforcementRoundingManager* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::ReinforcementRoundingManager(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps native ReinforcementSettings in the managed Structure type.
 /// </summary>
 internal static object ReinforcementSettings_ReinforcementSettings_Creator(global::ReinforcementSettings* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Structure.ReinforcementSettings(pNativeObj, owned);
 }

 /// <summary>
 /// Releases native RelinquishOptions. ffwv always runs, and delete runs only when bit 0 of flags
 /// is set.
 /// </summary>
 internal static void* ReleaseNativeRelinquishOptions(global::RelinquishOptions* nativeObj, uint flags)
 {
  ffwv(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Releases native RelinquishedItems in the same two steps, using ffww followed by an optional
 /// delete.
 /// </summary>
 internal static void* ReleaseNativeRelinquishedItems(global::RelinquishedItems* nativeObj, uint flags)
 {
  ffww(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Releases native ReloadLatestOptions. ffwx always runs, then delete runs when flags is odd.
 /// </summary>
 internal static void* ReleaseNativeReloadLatestOptions(global::ReloadLatestOptions* nativeObj, uint flags)
 {
  ffwx(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Wraps a native RenderNode with the given ownership.
 /// </summary>
 internal static object RenderNode_RenderNode_Creator(global::RenderNode* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.RenderNode(pNativeObj, owned);
 }

 /// <summary>
 /// Marshals RepeaterCoordinates to native with the shared null rules. A non-null object supplies
 /// its pointer through getNativeObjectAsRepeaterCoordinates.
 /// </summary>
 internal static void MarshalRepeaterCoordinatesToNative(global::Autodesk.Revit.DB.RepeaterCoordinates managedObj, global::RepeaterCoordinates** nativeObj, ManagedToNativeParameter convParam)
 {
  if (managedObj is null) {
   if (convParam is null) return;
   if (convParam.Option == ManagedToNativeOption.NullAllowed) {
    *nativeObj = null;
    return;
   }
   throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRepeaterCoordinatesTypeConverter.h", 85, "APIRepeaterCoordinatesTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
  }
  *nativeObj = managedObj.getNativeObjectAsRepeaterCoordinates();
 }

 /// <summary>
 /// Takes the RepeaterBounds pointer from the record's first field and clears that field when it is
 /// non-null. Unlike the other ownership-taking unmarshallers, it calls a constructor with no owned
 /// argument. A null pointer yields null and leaves the record unchanged.
 /// </summary>
 internal static void UnmarshalRepeaterBounds(global::NativeRecord40* nativeObj, ref global::Autodesk.Revit.DB.RepeaterBounds managedObj)
 {
  global::RepeaterBounds* h = *(global::RepeaterBounds**)nativeObj;
  if (h == null) {
   managedObj = null;
  } else {
   *(long*)nativeObj = 0L;
   managedObj = new global::Autodesk.Revit.DB.RepeaterBounds(h);
  }
 }

 /// <summary>
 /// Moves a RepeatingReferenceSource pointer out of the record and into an owning wrapper. The
 /// record's leading field is zeroed first so that the record no longer refers to the object; a
 /// null pointer yields null.
 /// </summary>
 internal static void UnmarshalRepeatingReferenceSource(global::NativeRecord42* nativeObj, ref global::Autodesk.Revit.DB.RepeatingReferenceSource managedObj)
 {
  global::RepeatingReferenceSource* h = *(global::RepeatingReferenceSource**)nativeObj;
  if (h == null) {
   managedObj = null;
  } else {
   *(long*)nativeObj = 0L;
   managedObj = new global::Autodesk.Revit.DB.RepeatingReferenceSource(h, true);
  }
 }

 /// <summary>
 /// Releases a native RepeatingReferenceSource. ffxb always runs, then delete runs if bit 0 of
 /// flags is set.
 /// </summary>
 internal static void* ReleaseNativeRepeatingReferenceSource(global::RepeatingReferenceSource* nativeObj, uint flags)
 {
  ffxb(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Zeroes the leading 8 bytes of a PackedLongRecord40 and returns the same record, in the same way
 /// as ZeroNativePointer.
 /// </summary>
 internal static global::PackedLongRecord40* ZeroNativeValueSlot(global::PackedLongRecord40* record)
 {
  *(long*)record = 0L;
  return record;
 }

 /// <summary>
 /// Wraps a native RevisionCloud with the given ownership.
 /// </summary>
 internal static object RevisionCloud_RevisionCloud_Creator(global::RevisionCloud* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.RevisionCloud(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps native RevisionSettings with the given ownership.
 /// </summary>
 internal static object RevisionSettings_RevisionSettings_Creator(global::RevisionSettings* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.RevisionSettings(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps native ValteVioEventArgs in the managed Events namespace type. The pre- and post-event
 /// creators below follow the same pattern.
 /// </summary>
 internal static object ValteVioEventArgs_ValteVioEventArgs_Creator(global::ValteVioEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Events.ValteVioEventArgs(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps native ValteVioPostDocEventArgs, passing the ownership flag through.
 /// </summary>
 internal static object ValteVioPostDocEventArgs_ValteVioPostDocEventArgs_Creator(global::ValteVioPostDocEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Events.ValteVioPostDocEventArgs(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps native ValteVioPostEventArgs, passing the ownership flag through.
 /// </summary>
 internal static object ValteVioPostEventArgs_ValteVioPostEventArgs_Creator(global::ValteVioPostEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Events.ValteVioPostEventArgs(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps native ValteVioPreDocEventArgs, passing the ownership flag through.
 /// </summary>
 internal static object ValteVioPreDocEventArgs_ValteVioPreDocEventArgs_Creator(global::ValteVioPreDocEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Events.ValteVioPreDocEventArgs(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps native ValteVioPreEventArgs, passing the ownership flag through.
 /// </summary>
 internal static object ValteVioPreEventArgs_ValteVioPreEventArgs_Creator(global::ValteVioPreEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Events.ValteVioPreEventArgs(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps native ValteVioSingleEventArgs, passing the ownership flag through.
 /// </summary>
 internal static object ValteVioSingleEventArgs_ValteVioSingleEventArgs_Creator(global::ValteVioSingleEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Events.ValteVioSingleEventArgs(pNativeObj, owned);
 }

 /// <summary>
 /// The names differ here: a native RevitApplication is exposed as the managed
 /// ApplicationServices.Application.
 /// </summary>
 internal static object Application_RevitApplication_Creator(global::RevitApplication* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.ApplicationServices.Application(pNativeObj, owned);
 }

 /// <summary>
 /// Releases native RevitLinkOperations. ffxi always runs, then delete runs when flags has bit 0
 /// set.
 /// </summary>
 internal static void* ReleaseNativeRevitLinkOperations(global::RevitLinkOperations* nativeObj, uint flags)
 {
  ffxi(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Marshals RevitLinkOptions to native. A null argument is left unwritten, written as null, or
 /// rejected, depending on convParam.
 /// </summary>
 internal static void MarshalRevitLinkOptionsToNative(global::Autodesk.Revit.DB.RevitLinkOptions managedObj, global::RevitLinkOptions** nativeObj, ManagedToNativeParameter convParam)
 {
  if (managedObj is null) {
   if (convParam is null) return;
   if (convParam.Option == ManagedToNativeOption.NullAllowed) {
    *nativeObj = null;
    return;
   }
   throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRevitLinkOptionsTypeConverter.h", 72, "APIRevitLinkOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
  }
  *nativeObj = managedObj.getNativeObjectAsRevitLinkOptions();
 }

 /// <summary>
 /// Releases native RevitLinkOptions. ffxl always runs, followed by delete when bit 0 of flags is
 /// set.
 /// </summary>
 internal static void* ReleaseNativeRevitLinkOptions(global::RevitLinkOptions* nativeObj, uint flags)
 {
  ffxl(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// The native RevolutionElem is exposed as the managed Revolution.
 /// </summary>
 internal static object Revolution_RevolutionElem_Creator(global::RevolutionElem* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Revolution(pNativeObj, owned);
 }

 /// <summary>
 /// The native RoofAttributesBase is exposed as the managed RoofType.
 /// </summary>
 internal static object RoofType_RoofAttributesBase_Creator(global::RoofAttributesBase* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.RoofType(pNativeObj, owned);
 }

 /// <summary>
 /// Wraps a native RoofBase in the managed RoofBase.
 /// </summary>
 internal static object RoofBase_RoofBase_Creator(global::RoofBase* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.RoofBase(pNativeObj, owned);
 }

 /// <summary>
 /// The native Roof is exposed as the managed ExtrusionRoof.
 /// </summary>
 internal static object ExtrusionRoof_Roof_Creator(global::Roof* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.ExtrusionRoof(pNativeObj, owned);
 }

 /// <summary>
 /// Any managed SpatialElement is marshalled to a native RoomElem through
 /// getNativeObjectAsRoomElem. Null handling follows convParam as in the other ToNative
 /// marshallers.
 /// </summary>
 internal static void MarshalSpatialElementToNative(global::Autodesk.Revit.DB.SpatialElement managedObj, global::RoomElem** nativeObj, ManagedToNativeParameter convParam)
 {
  if (managedObj is null) {
   if (convParam is null) return;
   if (convParam.Option == ManagedToNativeOption.NullAllowed) {
    *nativeObj = null;
    return;
   }
   throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIRoomElemTypeConverter.h", 81, "APIRoomElemTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
  }
  *nativeObj = managedObj.getNativeObjectAsRoomElem();
 }

 /// <summary>
 /// Wraps a native RoomFilter in the managed Architecture type.
 /// </summary>
 internal static object RoomFilter_RoomFilter_Creator(global::RoomFilter* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Architecture.RoomFilter(pNativeObj, owned);
 }

 /// <summary>
 /// Moves a SpatialElementBoundarySubface pointer out of the handle into an owning wrapper. The
 /// handle's field is zeroed first, and a null pointer gives null.
 /// </summary>
 internal static void UnmarshalSpatialElementBoundarySubface(global::SpatialBoundarySubfaceHandle* nativeObj, ref global::Autodesk.Revit.DB.SpatialElementBoundarySubface managedObj)
 {
  global::SpatialElementBoundarySubface* h = *(global::SpatialElementBoundarySubface**)nativeObj;
  if (h == null) {
   managedObj = null;
  } else {
   *(long*)nativeObj = 0L;
   managedObj = new global::Autodesk.Revit.DB.SpatialElementBoundarySubface(h, true);
  }
 }

 /// <summary>
 /// Does the same ownership transfer for SpatialElementGeometryResults. It reads the leading
 /// pointer, zeroes it, and wraps it with owned true.
 /// </summary>
 internal static void UnmarshalSpatialElementGeometryResults(global::NativeBlock0045* nativeObj, ref global::Autodesk.Revit.DB.SpatialElementGeometryResults managedObj)
 {
  global::SpatialElementGeometryResults* h = *(global::SpatialElementGeometryResults**)nativeObj;
  if (h == null) {
   managedObj = null;
  } else {
   *(long*)nativeObj = 0L;
   managedObj = new global::Autodesk.Revit.DB.SpatialElementGeometryResults(h, true);
  }
 }

 /// <summary>
 /// Releases a native SpatialElementBoundarySubface. fgbg always runs, then delete runs when bit 0
 /// of flags is set.
 /// </summary>
 internal static void* ReleaseNativeSpatialElementBoundarySubface(global::SpatialElementBoundarySubface* nativeObj, uint flags)
 {
  fgbg(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Releases native SpatialElementGeometryResults. ffxo always runs, with delete as the optional
 /// second step.
 /// </summary>
 internal static void* ReleaseNativeSpatialElementGeometryResults(global::SpatialElementGeometryResults* nativeObj, uint flags)
 {
  ffxo(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Releases a native SpatialElementGeometryCalculator. ffxp always runs, then delete runs for odd
 /// flags.
 /// </summary>
 internal static void* ReleaseNativeSpatialElementGeometryCalculator(global::SpatialElementGeometryCalculator* nativeObj, uint flags)
 {
  ffxp(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }

 /// <summary>
 /// Wraps a native RoomTagFilter in the managed Architecture type.
 /// </summary>
 internal static object RoomTagFilter_RoomTagFilter_Creator(global::RoomTagFilter* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
 {
  return new global::Autodesk.Revit.DB.Architecture.RoomTagFilter(pNativeObj, owned);
 }

 /// <summary>
 /// Releases a native RoutingCondition. fgat always runs, then delete runs when bit 0 of flags is
 /// set; the input pointer is returned.
 /// </summary>
 internal static void* ReleaseNativeRoutingCondition(global::RoutingCondition* nativeObj, uint flags)
 {
  fgat(nativeObj);
  if ((flags & 1u) != 0u)
  delete((void*)nativeObj);
  return (void*)nativeObj;
 }
}

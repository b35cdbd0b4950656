/*
 * Converts values between native records and their managed Autodesk.Revit.DB counterparts in both
 * directions. Every enum conversion is a plain numeric cast. Reference-class reads that check for
 * null turn a null native pointer into null and otherwise wrap the pointer in a new managed
 * object, and the other struct and class conversions pass their arguments straight on to helper
 * methods. The handle helpers treat the first eight bytes of an opaque holder record as a pointer:
 * the IsNull checks compare it with zero, the Copy helpers read it, and the Move and Take helpers
 * read it and then zero the holder so the address stays in one place. Several conversions appear
 * twice, once plain and once with an extra type-tag argument that the body never reads.
 */
using System;
using System.Runtime.InteropServices;

#region methods from last wrapper generation

/// <summary>
/// Container class.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// Reports an empty holder by reading its first eight bytes as a 64-bit integer and comparing
	/// them with zero; the second argument is never read. MarshalAs U1 makes the marshaled result a
	/// single byte, so a native caller must read one byte, not a four-byte BOOL.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe System.Boolean IsNullSiteSubRegionHandle(NativeRecord77* handle, void* unused)
	{
	    // Only this first slot decides the result and nothing is dereferenced, so a holder with
	    // any nonzero address reports false even if that address is no longer valid.
	    return *(long*)handle == 0;
	}

	/// <summary>
	/// Same zero test for the solid-curve intersection holder; CopySolidCurveIntersectionPointer
	/// reads the same slot, so a false result here means that copy returns a non-null pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe System.Boolean IsNullSolidCurveIntersectionHandle(NativeRecord81* handle, void* unused)
	{
	    return *(long*)handle == 0;
	}

	/// <summary>
	/// The native value is dereferenced and cast, so its number carries over unchanged with no
	/// range check; a native number with no managed name arrives as an undefined enum value, not an
	/// exception. nativeValue must point at readable memory.
	/// </summary>
	internal static unsafe void ReadCutFailureReasonEnum(CutFailureReason.Enum* nativeValue, ref Autodesk.Revit.DB.CutFailureReason managedValue)
	{
	    managedValue = (Autodesk.Revit.DB.CutFailureReason)(*nativeValue);
	}

	/// <summary>
	/// Moves the address held in source into target and returns target. Whatever target held before
	/// is overwritten without being read, so the caller must have released or copied it first.
	/// </summary>
	internal static unsafe CurveExtentsPointerHolder* MoveCurveExtentsPointer(CurveExtentsPointerHolder* target, OpaqueRecord063* source)
	{
	    // Order matters: read, then zero source, then write target. If source and target are the
	    // same address the final write restores the pointer, whereas writing target before zeroing
	    // source would leave it zero. Example: source 0x1000, target 0 becomes source 0, target
	    // 0x1000.
	    CurveExtents* extents = (CurveExtents*)*(long*)source;
	    *(long*)source = 0;
	    *(long*)target = (long)extents;
	    return target;
	}

	/// <summary>
	/// Zero test for the triangulated solid-or-shell holder; CopyTriangulatedSolidOrShellPointer
	/// reads the same eight bytes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe System.Boolean IsNullTriangulatedSolidOrShellHandle(NativeBlock0873* handle, void* unused)
	{
	    return *(long*)handle == 0;
	}

	/// <summary>
	/// The managed reference, the address of the caller's native pointer slot and the conversion
	/// setting go unchanged to esmm; nativeValue points at that slot, not at a native object, and
	/// managedValue is not reassigned here.
	/// </summary>
	internal static unsafe void WriteTriangleInShellComponentToNative(ref Autodesk.Revit.DB.TriangleInShellComponent managedValue, TriangleInShellComponent** nativeValue, ManagedToNativeParameter conversion)
	{
	    esmm(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// A null native pointer yields a null managed reference, so callers must handle null. Any
	/// non-null pointer gets a fresh wrapper on every call, so two reads of one pointer give two
	/// distinct managed objects built from the same address.
	/// </summary>
	internal static unsafe void ReadTriangleInShellComponentFromNative(TriangleInShellComponent* nativeValue, ref Autodesk.Revit.DB.TriangleInShellComponent managedValue)
	{
	    if (nativeValue == null)
	    {
	        managedValue = null;
	    }
	    else
	    {
	        managedValue = new Autodesk.Revit.DB.TriangleInShellComponent(nativeValue, false);
	    }
	}

	/// <summary>
	/// Same null-to-null, otherwise-wrap rule as the triangle read above, applied to a whole shell
	/// component.
	/// </summary>
	internal static unsafe void ReadTriangulatedShellComponentFromNative(TriangulatedShellComponent* nativeValue, ref Autodesk.Revit.DB.TriangulatedShellComponent managedValue)
	{
	    if (nativeValue == null)
	    {
	        managedValue = null;
	    }
	    else
	    {
	        managedValue = new Autodesk.Revit.DB.TriangulatedShellComponent(nativeValue, false);
	    }
	}

	/// <summary>
	/// Plain numeric cast; the number read is the number the managed side sees.
	/// </summary>
	internal static unsafe void ReadSolidCurveIntersectionModeEnum(SolidCurveIntersectionMode.Enum* nativeValue, ref Autodesk.Revit.DB.SolidCurveIntersectionMode managedValue)
	{
	    managedValue = (Autodesk.Revit.DB.SolidCurveIntersectionMode)(*nativeValue);
	}

	/// <summary>
	/// Stores the managed enum's number in the native slot. The conversion argument is not read,
	/// and an out-of-range managed value is stored as it is.
	/// </summary>
	internal static unsafe void WriteSolidCurveIntersectionModeEnum(ref Autodesk.Revit.DB.SolidCurveIntersectionMode managedValue, SolidCurveIntersectionMode.Enum* nativeValue, ManagedToNativeParameter conversion)
	{
	    *nativeValue = (SolidCurveIntersectionMode.Enum)managedValue;
	}

	/// <summary>
	/// Passes the pointer and the caller's variable by reference to esmk, so any value it assigns
	/// reaches the caller directly. Unlike the wrapper reads above, this method does no null check
	/// of its own.
	/// </summary>
	internal static unsafe void ReadCurveExtentsFromNative(CurveExtents* nativeValue, ref Autodesk.Revit.DB.CurveExtents managedValue)
	{
	    esmk(nativeValue, ref managedValue);
	}

	/// <summary>
	/// Forwards the tessellation controls, the caller's pointer slot and the conversion setting to
	/// esmj.
	/// </summary>
	internal static unsafe void WriteSolidOrShellTessellationControlsToNative(ref Autodesk.Revit.DB.SolidOrShellTessellationControls managedValue, SolidOrShellTessellationControls** nativeValue, ManagedToNativeParameter conversion)
	{
	    esmj(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Forwards the intersection options, pointer slot and conversion setting to esmh.
	/// </summary>
	internal static unsafe void WriteSolidCurveIntersectionOptionsToNative(ref Autodesk.Revit.DB.SolidCurveIntersectionOptions managedValue, SolidCurveIntersectionOptions** nativeValue, ManagedToNativeParameter conversion)
	{
	    esmh(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Same read, zero and write sequence as MoveCurveExtentsPointer, here for an analysis-result
	/// schema holder. Afterwards source reads as zero and target holds the address.
	/// </summary>
	internal static unsafe AnalysisResultSchemaPointerHolder* MoveAnalysisResultSchemaPointer(AnalysisResultSchemaPointerHolder* target, OpaqueRecord045* source)
	{
	    AnalysisResultSchema* schema = (AnalysisResultSchema*)*(long*)source;
	    *(long*)source = 0;
	    *(long*)target = (long)schema;
	    return target;
	}

	/// <summary>
	/// Managed-to-native cast only; conversion is ignored.
	/// </summary>
	internal static unsafe void WriteSpatialFieldPrimitiveHideModeEnum(ref Autodesk.Revit.DB.Analysis.SpatialFieldPrimitiveHideMode managedValue, SpatialFieldPrimitiveHideMode.Enum* nativeValue, ManagedToNativeParameter conversion)
	{
	    *nativeValue = (SpatialFieldPrimitiveHideMode.Enum)managedValue;
	}

	/// <summary>
	/// Forwards the domain points, pointer slot and conversion setting to esni.
	/// </summary>
	internal static unsafe void WriteFieldDomainPointsToNative(ref Autodesk.Revit.DB.Analysis.FieldDomainPoints managedValue, FieldDomainPoints** nativeValue, ManagedToNativeParameter conversion)
	{
	    esni(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Passes the caller's schema variable by reference to esnh; no null check happens here.
	/// </summary>
	internal static unsafe void ReadAnalysisResultSchemaFromNative(AnalysisResultSchema* nativeValue, ref Autodesk.Revit.DB.Analysis.AnalysisResultSchema managedValue)
	{
	    esnh(nativeValue, ref managedValue);
	}

	/// <summary>
	/// Forwards the spherical distribution to esnm together with the caller's pointer slot.
	/// </summary>
	internal static unsafe void WriteSphericalLightDistributionToNative(ref Autodesk.Revit.DB.Lighting.SphericalLightDistribution managedValue, SphericalLightDistribution** nativeValue, ManagedToNativeParameter conversion)
	{
	    esnm(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Forwards the spot distribution to esnu together with the caller's pointer slot.
	/// </summary>
	internal static unsafe void WriteSpotLightDistributionToNative(ref Autodesk.Revit.DB.Lighting.SpotLightDistribution managedValue, SpotLightDistribution** nativeValue, ManagedToNativeParameter conversion)
	{
	    esnu(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Writes the enum's number into the native slot unchecked.
	/// </summary>
	internal static unsafe void WriteRailingPlacementPositionEnum(ref Autodesk.Revit.DB.Architecture.RailingPlacementPosition managedValue, RailingPlacementPosition.Enum* nativeValue, ManagedToNativeParameter conversion)
	{
	    *nativeValue = (RailingPlacementPosition.Enum)managedValue;
	}

	/// <summary>
	/// The read here and the write below are mirror-image casts, so a value written and read back
	/// keeps its number, for example 2 stays 2.
	/// </summary>
	internal static unsafe void ReadHandRailPositionEnum(HandRailPosition.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.HandRailPosition managedValue)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.HandRailPosition)(*nativeValue);
	}

	internal static unsafe void WriteHandRailPositionEnum(ref Autodesk.Revit.DB.Architecture.HandRailPosition managedValue, HandRailPosition.Enum* nativeValue, ManagedToNativeParameter conversion)
	{
	    *nativeValue = (HandRailPosition.Enum)managedValue;
	}

	/// <summary>
	/// The write comes before the matching read in the file; call order between them is irrelevant
	/// because neither keeps state.
	/// </summary>
	internal static unsafe void WriteStructuralAssetClassEnum(ref Autodesk.Revit.DB.StructuralAssetClass managedValue, StructuralAssetClass.Enum* nativeValue, ManagedToNativeParameter conversion)
	{
	    *nativeValue = (StructuralAssetClass.Enum)managedValue;
	}

	/// <summary>
	/// Native number becomes the managed enum value unchanged.
	/// </summary>
	internal static unsafe void ReadStructuralAssetClassEnum(StructuralAssetClass.Enum* nativeValue, ref Autodesk.Revit.DB.StructuralAssetClass managedValue)
	{
	    managedValue = (Autodesk.Revit.DB.StructuralAssetClass)(*nativeValue);
	}

	/// <summary>
	/// Same unchecked cast, for structural behavior.
	/// </summary>
	internal static unsafe void ReadStructuralBehaviorEnum(StructuralBehavior.Enum* nativeValue, ref Autodesk.Revit.DB.StructuralBehavior managedValue)
	{
	    managedValue = (Autodesk.Revit.DB.StructuralBehavior)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteStructuralBehaviorEnum(ref Autodesk.Revit.DB.StructuralBehavior managedValue, StructuralBehavior.Enum* nativeValue, ManagedToNativeParameter conversion)
	{
	    *nativeValue = (StructuralBehavior.Enum)managedValue;
	}

	/// <summary>
	/// Unchecked cast between the native and managed connection-apply-to enums.
	/// </summary>
	internal static unsafe void ReadStructuralConnectionApplyToEnum(StructuralConnectionApplyTo.Enum* nativeValue, ref Autodesk.Revit.DB.Structure.StructuralConnectionApplyTo managedValue)
	{
	    managedValue = (Autodesk.Revit.DB.Structure.StructuralConnectionApplyTo)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteStructuralConnectionApplyToEnum(ref Autodesk.Revit.DB.Structure.StructuralConnectionApplyTo managedValue, StructuralConnectionApplyTo.Enum* nativeValue, ManagedToNativeParameter conversion)
	{
	    *nativeValue = (StructuralConnectionApplyTo.Enum)managedValue;
	}

	/// <summary>
	/// Unchecked cast for the sun-and-shadow type.
	/// </summary>
	internal static unsafe void ReadSunAndShadowTypeEnum(SunAndShadowType.Enum* nativeValue, ref Autodesk.Revit.DB.SunAndShadowType managedValue)
	{
	    managedValue = (Autodesk.Revit.DB.SunAndShadowType)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteSunAndShadowTypeEnum(ref Autodesk.Revit.DB.SunAndShadowType managedValue, SunAndShadowType.Enum* nativeValue, ManagedToNativeParameter conversion)
	{
	    *nativeValue = (SunAndShadowType.Enum)managedValue;
	}

	/// <summary>
	/// Leaves the ATime conversion to esjs, which receives the caller's DateTime by reference.
	/// Because DateTime is a struct, the caller's value changes only if that call assigns to it.
	/// </summary>
	internal static unsafe void ReadDateTimeFromNative(ATime* nativeValue, ref System.DateTime managedValue)
	{
	    esjs(nativeValue, ref managedValue);
	}

	internal static unsafe void WriteDateTimeToNative(ref System.DateTime managedValue, ATime* nativeValue, ManagedToNativeParameter conversion)
	{
	    // The copy into a local means esjt receives its own DateTime, so it cannot change the
	    // caller's variable even though this method takes it by ref.
	    System.DateTime value = managedValue;
	    esjt(value, nativeValue, conversion);
	}

	/// <summary>
	/// Unchecked cast for the sun-study time interval.
	/// </summary>
	internal static unsafe void ReadSunStudyTimeIntervalEnum(SunStudyTimeInterval.Enum* nativeValue, ref Autodesk.Revit.DB.SunStudyTimeInterval managedValue)
	{
	    managedValue = (Autodesk.Revit.DB.SunStudyTimeInterval)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteSunStudyTimeIntervalEnum(ref Autodesk.Revit.DB.SunStudyTimeInterval managedValue, SunStudyTimeInterval.Enum* nativeValue, ManagedToNativeParameter conversion)
	{
	    *nativeValue = (SunStudyTimeInterval.Enum)managedValue;
	}

	/// <summary>
	/// A null pointer gives a null result; otherwise a new wrapper is built on each call, with
	/// false as the second constructor argument.
	/// </summary>
	internal static unsafe void ReadRelinquishOptionsFromNative(RelinquishOptions* nativeValue, ref Autodesk.Revit.DB.RelinquishOptions managedValue)
	{
	    if (nativeValue == null)
	    {
	        managedValue = null;
	    }
	    else
	    {
	        managedValue = new Autodesk.Revit.DB.RelinquishOptions(nativeValue, false);
	    }
	}

	/// <summary>
	/// Forwards the options, the caller's pointer slot and the conversion setting to esrq.
	/// </summary>
	internal static unsafe void WriteRelinquishOptionsToNative(ref Autodesk.Revit.DB.RelinquishOptions managedValue, RelinquishOptions** nativeValue, ManagedToNativeParameter conversion)
	{
	    esrq(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Takes the address out of the holder: it is read, the slot is zeroed and the address is
	/// returned, so afterwards the holder tests as empty. Zeroing before the read would make every
	/// call return null.
	/// </summary>
	internal static unsafe SchedulableField* MoveSchedulableFieldPointer(ButtressBlock* holder)
	{
	    long pointer = *(long*)holder;
	    *(long*)holder = 0;
	    return (SchedulableField*) pointer;
	}

	/// <summary>
	/// Same take-and-zero sequence for a schedule-filter holder; a second call on the same holder
	/// returns null.
	/// </summary>
	internal static unsafe ScheduleFilter* MoveScheduleFilterPointer(CulvertBlock* holder)
	{
	    long pointer = *(long*)holder;
	    *(long*)holder = 0;
	    return (ScheduleFilter*) pointer;
	}

	/// <summary>
	/// Same take-and-zero sequence for a sort-group-field holder.
	/// </summary>
	internal static unsafe ScheduleSortGroupField* MoveScheduleSortGroupFieldPointer(DowelBlock* holder)
	{
	    long pointer = *(long*)holder;
	    *(long*)holder = 0;
	    return (ScheduleSortGroupField*) pointer;
	}

	/// <summary>
	/// Unlike the Take helpers this only reads the slot and leaves the holder unchanged, so the
	/// holder and the caller afterwards refer to the same native object.
	/// </summary>
	internal static unsafe SiteSubRegion* CopySiteSubRegionPointer(NativeRecord77* holder)
	{
	    return (SiteSubRegion*) *(long*)holder;
	}

	/// <summary>
	/// Zeroes the holder like MoveCurveExtentsPointer but returns the address instead of storing it
	/// in a second holder; calling it twice gives the address, then null.
	/// </summary>
	internal static unsafe CurveExtents* TakeCurveExtentsPointer(OpaqueRecord063* holder)
	{
	    long pointer = *(long*)holder;
	    *(long*)holder = 0;
	    return (CurveExtents*) pointer;
	}

	/// <summary>
	/// Read-only copy of the slot that IsNullSolidCurveIntersectionHandle tests; the holder keeps
	/// its address.
	/// </summary>
	internal static unsafe SolidCurveIntersection* CopySolidCurveIntersectionPointer(NativeRecord81* holder)
	{
	    return (SolidCurveIntersection*) *(long*)holder;
	}

	/// <summary>
	/// Read-only copy; the holder still holds the same address afterwards.
	/// </summary>
	internal static unsafe TriangulatedSolidOrShell* CopyTriangulatedSolidOrShellPointer(NativeBlock0873* holder)
	{
	    return (TriangulatedSolidOrShell*) *(long*)holder;
	}

	/// <summary>
	/// Take-and-zero counterpart to MoveAnalysisResultSchemaPointer, returning the address
	/// directly.
	/// </summary>
	internal static unsafe AnalysisResultSchema* TakeAnalysisResultSchemaPointer(OpaqueRecord045* holder)
	{
	    long pointer = *(long*)holder;
	    *(long*)holder = 0;
	    return (AnalysisResultSchema*) pointer;
	}

	/// <summary>
	/// typeTag is never read. This and the other tagged enum methods below perform the same
	/// unchecked cast as the untagged ones.
	/// </summary>
	internal static unsafe void ReadCutMarkSymbolEnum(CutMarkSymbol.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.CutMarkSymbol managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.CutMarkSymbol)(*nativeValue);
	}

	/// <summary>
	/// Writes the number unchecked; conversion and typeTag are both ignored.
	/// </summary>
	internal static unsafe void WriteCutMarkSymbolEnum(ref Autodesk.Revit.DB.Architecture.CutMarkSymbol managedValue, CutMarkSymbol.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (CutMarkSymbol.Enum)managedValue;
	}

	/// <summary>
	/// Unchecked cast for the cut line type.
	/// </summary>
	internal static unsafe void ReadCutLineTypeEnum(CutLineType.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.CutLineType managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.CutLineType)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteCutLineTypeEnum(ref Autodesk.Revit.DB.Architecture.CutLineType managedValue, CutLineType.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (CutLineType.Enum)managedValue;
	}

	/// <summary>
	/// Unchecked cast for the rail supports layout.
	/// </summary>
	internal static unsafe void ReadRailSupportsLayoutEnum(RailSupportsLayout.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.RailSupportsLayout managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.RailSupportsLayout)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteRailSupportsLayoutEnum(ref Autodesk.Revit.DB.Architecture.RailSupportsLayout managedValue, RailSupportsLayout.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (RailSupportsLayout.Enum)managedValue;
	}

	/// <summary>
	/// Unchecked cast for the support justification.
	/// </summary>
	internal static unsafe void ReadRailSupportJustificationEnum(RailSupportJustification.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.RailSupportJustification managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.RailSupportJustification)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteRailSupportJustificationEnum(ref Autodesk.Revit.DB.Architecture.RailSupportJustification managedValue, RailSupportJustification.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (RailSupportJustification.Enum)managedValue;
	}

	/// <summary>
	/// Unchecked cast for the number-system display rule.
	/// </summary>
	internal static unsafe void ReadNumberSystemDisplayRuleEnum(NumberSystemDisplayRule.Enum* nativeValue, ref Autodesk.Revit.DB.NumberSystemDisplayRule managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.NumberSystemDisplayRule)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteNumberSystemDisplayRuleEnum(ref Autodesk.Revit.DB.NumberSystemDisplayRule managedValue, NumberSystemDisplayRule.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (NumberSystemDisplayRule.Enum)managedValue;
	}

	/// <summary>
	/// Unchecked cast for the justify option.
	/// </summary>
	internal static unsafe void ReadNumberSystemJustifyOptionEnum(NumberSystemJustifyOption.Enum* nativeValue, ref Autodesk.Revit.DB.NumberSystemJustifyOption managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.NumberSystemJustifyOption)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteNumberSystemJustifyOptionEnum(ref Autodesk.Revit.DB.NumberSystemJustifyOption managedValue, NumberSystemJustifyOption.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (NumberSystemJustifyOption.Enum)managedValue;
	}

	/// <summary>
	/// The native and managed enums have different names here, so the cast maps them purely by
	/// number; if either side renumbers its members, values shift without any error.
	/// </summary>
	internal static unsafe void ReadStairsComponentConnectionEndTypeEnum(StairsComponentLogicJoinEndType.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.StairsComponentConnectionEndType managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.StairsComponentConnectionEndType)(*nativeValue);
	}

	/// <summary>
	/// Native TextOrientation maps onto the managed stairs text orientation by number alone.
	/// </summary>
	internal static unsafe void ReadStairsTextOrientationEnum(TextOrientation.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.StairsTextOrientation managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.StairsTextOrientation)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above, also purely by number.
	/// </summary>
	internal static unsafe void WriteStairsTextOrientationEnum(ref Autodesk.Revit.DB.Architecture.StairsTextOrientation managedValue, TextOrientation.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (TextOrientation.Enum)managedValue;
	}

	/// <summary>
	/// Native LineShape maps onto the managed corner shape by number.
	/// </summary>
	internal static unsafe void ReadStairsPathLineShapeAtCornerEnum(LineShape.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.StairsPathLineShapeAtCorner managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.StairsPathLineShapeAtCorner)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteStairsPathLineShapeAtCornerEnum(ref Autodesk.Revit.DB.Architecture.StairsPathLineShapeAtCorner managedValue, LineShape.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (LineShape.Enum)managedValue;
	}

	/// <summary>
	/// Unchecked cast for the path direction.
	/// </summary>
	internal static unsafe void ReadStairsPathDirectionEnum(StairsPathDirection.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.StairsPathDirection managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.StairsPathDirection)(*nativeValue);
	}

	/// <summary>
	/// Native InternalRunType maps onto StairsRunStyle by number.
	/// </summary>
	internal static unsafe void ReadStairsRunStyleEnum(InternalRunType.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.StairsRunStyle managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.StairsRunStyle)(*nativeValue);
	}

	/// <summary>
	/// Native path-justification values map onto the managed run justification by number.
	/// </summary>
	internal static unsafe void ReadStairsRunJustificationEnum(StairsRunLocationPathJustification.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.StairsRunJustification managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.StairsRunJustification)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteStairsRunJustificationEnum(ref Autodesk.Revit.DB.Architecture.StairsRunJustification managedValue, StairsRunLocationPathJustification.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (StairsRunLocationPathJustification.Enum)managedValue;
	}

	/// <summary>
	/// Writes the reference option's number unchecked.
	/// </summary>
	internal static unsafe void WriteStairsNumberSystemReferenceOptionEnum(ref Autodesk.Revit.DB.Architecture.StairsNumberSystemReferenceOption managedValue, StairsNumberSystemReferenceOption.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (StairsNumberSystemReferenceOption.Enum)managedValue;
	}

	/// <summary>
	/// Native underside surface type maps onto the managed style by number.
	/// </summary>
	internal static unsafe void ReadStairsUndersideSurfaceStyleEnum(StairsUndersideSurfaceType.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.StairsUndersideSurfaceStyle managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.StairsUndersideSurfaceStyle)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteStairsUndersideSurfaceStyleEnum(ref Autodesk.Revit.DB.Architecture.StairsUndersideSurfaceStyle managedValue, StairsUndersideSurfaceType.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (StairsUndersideSurfaceType.Enum)managedValue;
	}

	/// <summary>
	/// Native nosing placement maps onto the tread nosing position by number.
	/// </summary>
	internal static unsafe void ReadTreadNosingPositionEnum(StairsNosingPlacement.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.TreadNosingPosition managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.TreadNosingPosition)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteTreadNosingPositionEnum(ref Autodesk.Revit.DB.Architecture.TreadNosingPosition managedValue, StairsNosingPlacement.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (StairsNosingPlacement.Enum)managedValue;
	}

	/// <summary>
	/// Native riser-to-tread connection maps onto the managed option by number.
	/// </summary>
	internal static unsafe void ReadRiserToTreadConnectionOptionEnum(StairsRiserToTreadConnection.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.RiserToTreadConnectionOption managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.RiserToTreadConnectionOption)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteRiserToTreadConnectionOptionEnum(ref Autodesk.Revit.DB.Architecture.RiserToTreadConnectionOption managedValue, StairsRiserToTreadConnection.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (StairsRiserToTreadConnection.Enum)managedValue;
	}

	/// <summary>
	/// Native end cut style maps onto the managed end connection type by number.
	/// </summary>
	internal static unsafe void ReadStairsEndConnectionTypeEnum(StairsGeomUnjoinedEndCutStyle.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.StairsEndConnectionType managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.StairsEndConnectionType)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteStairsEndConnectionTypeEnum(ref Autodesk.Revit.DB.Architecture.StairsEndConnectionType managedValue, StairsGeomUnjoinedEndCutStyle.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (StairsGeomUnjoinedEndCutStyle.Enum)managedValue;
	}

	/// <summary>
	/// Unchecked cast for the construction method.
	/// </summary>
	internal static unsafe void ReadStairsConstructionMethodEnum(StairsConstructionMethod.Enum* nativeValue, ref Autodesk.Revit.DB.Architecture.StairsConstructionMethod managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.Architecture.StairsConstructionMethod)(*nativeValue);
	}

	/// <summary>
	/// Passes the caller's variable by reference to eskd; typeTag is not used.
	/// </summary>
	internal static unsafe void ReadWorksharingSaveAsOptionsFromNative(WorksharingSaveAsOptions* nativeValue, ref Autodesk.Revit.DB.WorksharingSaveAsOptions managedValue, _api_type_tag_refclass typeTag)
	{
	    eskd(nativeValue, ref managedValue);
	}

	/// <summary>
	/// Forwards to eske with the caller's pointer slot and conversion setting.
	/// </summary>
	internal static unsafe void WriteWorksharingSaveAsOptionsToNative(ref Autodesk.Revit.DB.WorksharingSaveAsOptions managedValue, WorksharingSaveAsOptions** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    eske(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Null pointer gives null; otherwise a fresh wrapper is built with false as the second
	/// argument.
	/// </summary>
	internal static unsafe void ReadSynchronizeWithCentralOptionsFromNative(SynchronizeWithCentralOptions* nativeValue, ref Autodesk.Revit.DB.SynchronizeWithCentralOptions managedValue, _api_type_tag_refclass typeTag)
	{
	    if (nativeValue == null)
	    {
	        managedValue = null;
	    }
	    else
	    {
	        managedValue = new Autodesk.Revit.DB.SynchronizeWithCentralOptions(nativeValue, false);
	    }
	}

	/// <summary>
	/// Writes the schedule field type's number unchecked.
	/// </summary>
	internal static unsafe void WriteScheduleFieldTypeEnum(ref Autodesk.Revit.DB.ScheduleFieldType managedValue, ScheduleFieldType.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (ScheduleFieldType.Enum)managedValue;
	}

	/// <summary>
	/// Inverse of the write above.
	/// </summary>
	internal static unsafe void ReadScheduleFieldTypeEnum(ScheduleFieldType.Enum* nativeValue, ref Autodesk.Revit.DB.ScheduleFieldType managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.ScheduleFieldType)(*nativeValue);
	}

	/// <summary>
	/// Unchecked cast for the horizontal alignment.
	/// </summary>
	internal static unsafe void ReadScheduleHorizontalAlignmentEnum(ScheduleHorizontalAlignment.Enum* nativeValue, ref Autodesk.Revit.DB.ScheduleHorizontalAlignment managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.ScheduleHorizontalAlignment)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteScheduleHorizontalAlignmentEnum(ref Autodesk.Revit.DB.ScheduleHorizontalAlignment managedValue, ScheduleHorizontalAlignment.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (ScheduleHorizontalAlignment.Enum)managedValue;
	}

	/// <summary>
	/// Unchecked cast for the heading orientation.
	/// </summary>
	internal static unsafe void ReadScheduleHeadingOrientationEnum(ScheduleHeadingOrientation.Enum* nativeValue, ref Autodesk.Revit.DB.ScheduleHeadingOrientation managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.ScheduleHeadingOrientation)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteScheduleHeadingOrientationEnum(ref Autodesk.Revit.DB.ScheduleHeadingOrientation managedValue, ScheduleHeadingOrientation.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (ScheduleHeadingOrientation.Enum)managedValue;
	}

	/// <summary>
	/// Passes the caller's style variable by reference to esku.
	/// </summary>
	internal static unsafe void ReadTableCellStyleFromNative(TableCellStyle* nativeValue, ref Autodesk.Revit.DB.TableCellStyle managedValue, _api_type_tag_refclass typeTag)
	{
	    esku(nativeValue, ref managedValue);
	}

	/// <summary>
	/// Forwards to eskv with the caller's pointer slot.
	/// </summary>
	internal static unsafe void WriteTableCellStyleToNative(ref Autodesk.Revit.DB.TableCellStyle managedValue, TableCellStyle** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    eskv(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Passes the caller's field variable by reference to eskl; there is no null check here.
	/// </summary>
	internal static unsafe void ReadSchedulableFieldFromNative(SchedulableField* nativeValue, ref Autodesk.Revit.DB.SchedulableField managedValue, _api_type_tag_refclass typeTag)
	{
	    eskl(nativeValue, ref managedValue);
	}

	/// <summary>
	/// Writes the filter type's number unchecked.
	/// </summary>
	internal static unsafe void WriteScheduleFilterTypeEnum(ref Autodesk.Revit.DB.ScheduleFilterType managedValue, ScheduleFilterType.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (ScheduleFilterType.Enum)managedValue;
	}

	/// <summary>
	/// Inverse of the write above.
	/// </summary>
	internal static unsafe void ReadScheduleFilterTypeEnum(ScheduleFilterType.Enum* nativeValue, ref Autodesk.Revit.DB.ScheduleFilterType managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.ScheduleFilterType)(*nativeValue);
	}

	/// <summary>
	/// Unchecked cast for the viewport rotation.
	/// </summary>
	internal static unsafe void ReadViewportRotationEnum(ViewportRotation.Enum* nativeValue, ref Autodesk.Revit.DB.ViewportRotation managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.ViewportRotation)(*nativeValue);
	}

	/// <summary>
	/// Inverse of the read above.
	/// </summary>
	internal static unsafe void WriteViewportRotationEnum(ref Autodesk.Revit.DB.ViewportRotation managedValue, ViewportRotation.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (ViewportRotation.Enum)managedValue;
	}

	/// <summary>
	/// Forwards to eskm with the caller's pointer slot and conversion setting.
	/// </summary>
	internal static unsafe void WriteSchedulableFieldToNative(ref Autodesk.Revit.DB.SchedulableField managedValue, SchedulableField** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    eskm(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Null pointer gives null; otherwise each call builds a new wrapper from the same address.
	/// </summary>
	internal static unsafe void ReadScheduleFieldFromNative(ScheduleField* nativeValue, ref Autodesk.Revit.DB.ScheduleField managedValue, _api_type_tag_refclass typeTag)
	{
	    if (nativeValue == null)
	    {
	        managedValue = null;
	    }
	    else
	    {
	        managedValue = new Autodesk.Revit.DB.ScheduleField(nativeValue, false);
	    }
	}

	/// <summary>
	/// Forwards to eslg with the caller's pointer slot.
	/// </summary>
	internal static unsafe void WriteScheduleSortGroupFieldToNative(ref Autodesk.Revit.DB.ScheduleSortGroupField managedValue, ScheduleSortGroupField** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    eslg(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Passes the caller's variable by reference to eslf.
	/// </summary>
	internal static unsafe void ReadScheduleSortGroupFieldFromNative(ScheduleSortGroupField* nativeValue, ref Autodesk.Revit.DB.ScheduleSortGroupField managedValue, _api_type_tag_refclass typeTag)
	{
	    eslf(nativeValue, ref managedValue);
	}

	/// <summary>
	/// Forwards to eslb with the caller's pointer slot.
	/// </summary>
	internal static unsafe void WriteScheduleFilterToNative(ref Autodesk.Revit.DB.ScheduleFilter managedValue, ScheduleFilter** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    eslb(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Passes the caller's variable by reference to esla.
	/// </summary>
	internal static unsafe void ReadScheduleFilterFromNative(ScheduleFilter* nativeValue, ref Autodesk.Revit.DB.ScheduleFilter managedValue, _api_type_tag_refclass typeTag)
	{
	    esla(nativeValue, ref managedValue);
	}

	/// <summary>
	/// Writes the sort order's number unchecked.
	/// </summary>
	internal static unsafe void WriteScheduleSortOrderEnum(ref Autodesk.Revit.DB.ScheduleSortOrder managedValue, ScheduleSortOrder.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (ScheduleSortOrder.Enum)managedValue;
	}

	/// <summary>
	/// Inverse of the write above.
	/// </summary>
	internal static unsafe void ReadScheduleSortOrderEnum(ScheduleSortOrder.Enum* nativeValue, ref Autodesk.Revit.DB.ScheduleSortOrder managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.ScheduleSortOrder)(*nativeValue);
	}

	/// <summary>
	/// Tagged overload of ReadCutFailureReasonEnum. It performs the same cast, and the unused
	/// typeTag is what lets both versions share one name.
	/// </summary>
	internal static unsafe void ReadCutFailureReasonEnum(CutFailureReason.Enum* nativeValue, ref Autodesk.Revit.DB.CutFailureReason managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.CutFailureReason)(*nativeValue);
	}

	/// <summary>
	/// Same call to esmm as the untagged overload; typeTag only changes the signature.
	/// </summary>
	internal static unsafe void WriteTriangleInShellComponentToNative(ref Autodesk.Revit.DB.TriangleInShellComponent managedValue, TriangleInShellComponent** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    esmm(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Same null handling as the untagged triangle read.
	/// </summary>
	internal static unsafe void ReadTriangleInShellComponentFromNative(TriangleInShellComponent* nativeValue, ref Autodesk.Revit.DB.TriangleInShellComponent managedValue, _api_type_tag_refclass typeTag)
	{
	    if (nativeValue == null)
	    {
	        managedValue = null;
	    }
	    else
	    {
	        managedValue = new Autodesk.Revit.DB.TriangleInShellComponent(nativeValue, false);
	    }
	}

	/// <summary>
	/// Same null handling as the untagged shell component read.
	/// </summary>
	internal static unsafe void ReadTriangulatedShellComponentFromNative(TriangulatedShellComponent* nativeValue, ref Autodesk.Revit.DB.TriangulatedShellComponent managedValue, _api_type_tag_refclass typeTag)
	{
	    if (nativeValue == null)
	    {
	        managedValue = null;
	    }
	    else
	    {
	        managedValue = new Autodesk.Revit.DB.TriangulatedShellComponent(nativeValue, false);
	    }
	}

	/// <summary>
	/// Same cast as the untagged overload.
	/// </summary>
	internal static unsafe void ReadSolidCurveIntersectionModeEnum(SolidCurveIntersectionMode.Enum* nativeValue, ref Autodesk.Revit.DB.SolidCurveIntersectionMode managedValue, _api_type_tag_enum typeTag)
	{
	    managedValue = (Autodesk.Revit.DB.SolidCurveIntersectionMode)(*nativeValue);
	}

	/// <summary>
	/// Same cast as the untagged overload.
	/// </summary>
	internal static unsafe void WriteSolidCurveIntersectionModeEnum(ref Autodesk.Revit.DB.SolidCurveIntersectionMode managedValue, SolidCurveIntersectionMode.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (SolidCurveIntersectionMode.Enum)managedValue;
	}

	/// <summary>
	/// Same call to esmk as the untagged overload, again without a null check.
	/// </summary>
	internal static unsafe void ReadCurveExtentsFromNative(CurveExtents* nativeValue, ref Autodesk.Revit.DB.CurveExtents managedValue, _api_type_tag_refclass typeTag)
	{
	    esmk(nativeValue, ref managedValue);
	}

	/// <summary>
	/// Same call to esmj as the untagged overload.
	/// </summary>
	internal static unsafe void WriteSolidOrShellTessellationControlsToNative(ref Autodesk.Revit.DB.SolidOrShellTessellationControls managedValue, SolidOrShellTessellationControls** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    esmj(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Same call to esmh as the untagged overload.
	/// </summary>
	internal static unsafe void WriteSolidCurveIntersectionOptionsToNative(ref Autodesk.Revit.DB.SolidCurveIntersectionOptions managedValue, SolidCurveIntersectionOptions** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    esmh(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Same unchecked write as the untagged overload.
	/// </summary>
	internal static unsafe void WriteSpatialFieldPrimitiveHideModeEnum(ref Autodesk.Revit.DB.Analysis.SpatialFieldPrimitiveHideMode managedValue, SpatialFieldPrimitiveHideMode.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (SpatialFieldPrimitiveHideMode.Enum)managedValue;
	}

	/// <summary>
	/// Same call to esni as the untagged overload.
	/// </summary>
	internal static unsafe void WriteFieldDomainPointsToNative(ref Autodesk.Revit.DB.Analysis.FieldDomainPoints managedValue, FieldDomainPoints** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    esni(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Same call to esnh as the untagged overload.
	/// </summary>
	internal static unsafe void ReadAnalysisResultSchemaFromNative(AnalysisResultSchema* nativeValue, ref Autodesk.Revit.DB.Analysis.AnalysisResultSchema managedValue, _api_type_tag_refclass typeTag)
	{
	    esnh(nativeValue, ref managedValue);
	}

	/// <summary>
	/// Same call to esnm as the untagged overload.
	/// </summary>
	internal static unsafe void WriteSphericalLightDistributionToNative(ref Autodesk.Revit.DB.Lighting.SphericalLightDistribution managedValue, SphericalLightDistribution** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    esnm(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Same call to esnu as the untagged overload.
	/// </summary>
	internal static unsafe void WriteSpotLightDistributionToNative(ref Autodesk.Revit.DB.Lighting.SpotLightDistribution managedValue, SpotLightDistribution** nativeValue, ManagedToNativeParameter conversion, _api_type_tag_refclass typeTag)
	{
	    esnu(managedValue, nativeValue, conversion);
	}

	/// <summary>
	/// Same unchecked write as the untagged overload; typeTag and conversion are ignored.
	/// </summary>
	internal static unsafe void WriteRailingPlacementPositionEnum(ref Autodesk.Revit.DB.Architecture.RailingPlacementPosition managedValue, RailingPlacementPosition.Enum* nativeValue, ManagedToNativeParameter conversion, _api_type_tag_enum typeTag)
	{
	    *nativeValue = (RailingPlacementPosition.Enum)managedValue;
	}

}

#endregion

/*
 * Connects native objects with their managed API wrappers for schedule, geometry, site, stairs,
 * spatial, lighting and structural section types. Managed-to-native converters return the native
 * pointer held by a managed object, or a null pointer when the caller's parameter allows null.
 * Native-to-managed converters build a wrapper in one of two ways. Given a bare pointer, they pass
 * false as the owned argument; given a holder record, they move the pointer out, clear the record
 * and pass true. Release helpers make one call on a native object, make a second call only when
 * bit 0 of their flags is set, and return the same pointer. The creator methods build the matching
 * wrapper from a native pointer and an owned flag and return it typed as object, while one helper
 * edits fill and stencil bits in a render node's flag word.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;

internal partial class Module1
{
	/// <summary>
	/// Writes the native counterpart of managedObj into *nativeObj. A non-null object yields
	/// getNativeObjectAsSchedulableField(). A null object throws ArgumentNullException unless
	/// convParam.Option is NullAllowed, in which case *nativeObj is set to null. When convParam
	/// itself is null, a null managedObj neither throws nor writes, so *nativeObj keeps whatever
	/// value the caller stored there beforehand.
	/// </summary>
	internal static unsafe void ConvertSchedulableFieldToNative(Autodesk.Revit.DB.SchedulableField managedObj, SchedulableField** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option != ManagedToNativeOption.NullAllowed)
				{
					// The exception carries convParam.ArgName, which identifies the argument that
					// was null, and also convParam's string form.
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APISchedulableFieldTypeConverter.h", 72, "APISchedulableFieldTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
				*nativeObj = null;
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsSchedulableField();
		}
	}

	/// <summary>
	/// Treats the first four bytes of pNode as a flag word and rewrites it in place. Only bits 25,
	/// 30 and 31 can change; every other bit is preserved by the masks. A nonzero fillType takes
	/// precedence, and in that case stencilType is not looked at.
	/// </summary>
	internal static unsafe void SetElementColorFill2(GRenderNode* pNode, global::Autodesk.Revit.DB.ElementColorFillType fillType, global::Autodesk.Revit.DB.ElementColorFillStencilType stencilType)
	{
		// Fill case: the mask 0x3DFFFFFF clears bits 31, 30 and 25, and OR-ing 0x2000000 sets bit
		// 25 again. The result therefore has bit 25 set and both stencil bits clear. A word of
		// 0xFFFFFFFF becomes 0x3FFFFFFF.
		if (fillType != 0)
		{
			*(uint*)pNode = (*(uint*)pNode & 0x3DFFFFFFu) | 0x2000000u;
		}
		else
		{
			*(uint*)pNode = *(uint*)pNode & 0xFDFFFFFFu;
			// Non-fill case: bit 25 has just been cleared, and this value is the base that the
			// stencil bits are applied to.
			uint flags = *(uint*)pNode;
			// A stencilType of 0 means no stencil; the else branch clears bits 30 and 31 together
			// with 0x3FFFFFFF.
			if (stencilType != 0)
			{
				// Bit 30 marks that a stencil is present. It is written out before bit 31 is
				// decided.
				uint stencilFlags = flags | 0x40000000u;
				*(uint*)pNode = stencilFlags;
				// Bit 31 is 1 only for ECST_Stipple and is otherwise forced to 0 by the 0x7FFFFFFF
				// mask. Starting from a word of 0, a stipple stencil gives 0xC0000000 and any
				// other nonzero stencil gives 0x40000000.
				byte stipple = (byte)((stencilType == global::Autodesk.Revit.DB.ElementColorFillStencilType.ECST_Stipple) ? 1 : 0);
				*(uint*)pNode = ((uint)stipple << 31) | (stencilFlags & 0x7FFFFFFFu);
			}
			else
			{
				*(uint*)pNode = flags & 0x3FFFFFFFu;
			}
		}
	}

	/// <summary>
	/// Uses the same null rules as the other managed-to-native converters. A present object gives
	/// getNativeObjectAsTableCellStyle(), a null one throws unless NullAllowed is set, and a null
	/// convParam leaves *nativeObj unwritten.
	/// </summary>
	internal static unsafe void ConvertTableCellStyleToNative(Autodesk.Revit.DB.TableCellStyle managedObj, TableCellStyle** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option != ManagedToNativeOption.NullAllowed)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITableCellStyleTypeConverter.h", 85, "APITableCellStyleTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
				*nativeObj = null;
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsTableCellStyle();
		}
	}

	/// <summary>
	/// Calls figy on nativeObj in every case, then calls fhfk only when bit 0 of flags is set.
	/// Flags of 0 make just the first call and flags of 1 make both. Higher flag bits are never
	/// examined, and the input pointer is returned unchanged.
	/// </summary>
	internal static unsafe void* ReleaseScheduleField(ScheduleField* nativeObj, uint flags)
	{
		figy(nativeObj);
		if ((flags & 1u) != 0)
		{
			fhfk(nativeObj);
		}
		return nativeObj;
	}

	/// <summary>
	/// Wraps a raw native pointer and passes false as the ownership argument, unlike the
	/// holder-record converters in this class, which pass true. A null pointer yields a null
	/// managed reference instead of a wrapper.
	/// </summary>
	internal static unsafe void ConvertNativeToScheduleField(ScheduleField* nativeObj, ref Autodesk.Revit.DB.ScheduleField managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.ScheduleField(nativeObj, false);
		}
	}

	/// <summary>
	/// Follows the same two-step pattern: fifi always runs, fhfm runs only when bit 0 of flags is
	/// set, and the original pointer is returned.
	/// </summary>
	internal static unsafe void* ReleaseScheduleFilter(ScheduleFilter* nativeObj, uint flags)
	{
		fifi(nativeObj);
		if ((flags & 1u) != 0)
		{
			fhfm(nativeObj);
		}
		return nativeObj;
	}

	/// <summary>
	/// Forwards both arguments unchanged to esla. Because managedObj is passed by reference,
	/// whatever esla assigns reaches the caller.
	/// </summary>
	internal static unsafe void ConvertNativeToScheduleFilter2(ScheduleFilter* nativeObj, ref Autodesk.Revit.DB.ScheduleFilter managedObj)
	{
		esla(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Null handling matches the other managed-to-native converters. Only a NullAllowed option or a
	/// null convParam lets a null ScheduleFilter through without an exception.
	/// </summary>
	internal static unsafe void ConvertScheduleFilterToNative(Autodesk.Revit.DB.ScheduleFilter managedObj, ScheduleFilter** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option != ManagedToNativeOption.NullAllowed)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIScheduleFilterTypeConverter.h", 72, "APIScheduleFilterTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
				*nativeObj = null;
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsScheduleFilter();
		}
	}

	/// <summary>
	/// Maps a native ScheduleInstance to the managed ScheduleSheetInstance type, whose name differs
	/// from the native one. The owned flag is passed through as given. MarshalAs U1 makes the flag
	/// cross as a one-byte boolean, as it does on every creator here.
	/// </summary>
	internal static unsafe object ScheduleSheetInstance_ScheduleInstance_Creator(ScheduleInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.ScheduleSheetInstance(pNativeObj, owned);
	}

	/// <summary>
	/// Forwards to eslf with managedObj by reference, so eslf's assignment is what the caller
	/// receives.
	/// </summary>
	internal static unsafe void ConvertNativeToScheduleSortGroupField2(ScheduleSortGroupField* nativeObj, ref Autodesk.Revit.DB.ScheduleSortGroupField managedObj)
	{
		eslf(nativeObj, ref managedObj);
	}

	/// <summary>
	/// A present object yields getNativeObjectAsScheduleSortGroupField(). A null one either throws
	/// or writes null, depending on convParam.Option.
	/// </summary>
	internal static unsafe void ConvertScheduleSortGroupFieldToNative(Autodesk.Revit.DB.ScheduleSortGroupField managedObj, ScheduleSortGroupField** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option != ManagedToNativeOption.NullAllowed)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIScheduleSortGroupFieldTypeConverter.h", 72, "APIScheduleSortGroupFieldTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
				*nativeObj = null;
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsScheduleSortGroupField();
		}
	}

	/// <summary>
	/// Calls fiek unconditionally, then calls fhft only when flags has bit 0 set. Either way it
	/// returns the same pointer.
	/// </summary>
	internal static unsafe void* ReleaseScheduleSchema(ScheduleSchema* nativeObj, uint flags)
	{
		fiek(nativeObj);
		if ((flags & 1u) != 0)
		{
			fhft(nativeObj);
		}
		return nativeObj;
	}

	/// <summary>
	/// Calls ficn in every case and fhfq only for an odd flags value, such as 1 or 3, then returns
	/// nativeObj.
	/// </summary>
	internal static unsafe void* ReleaseScheduleSortGroupField(ScheduleSortGroupField* nativeObj, uint flags)
	{
		ficn(nativeObj);
		if ((flags & 1u) != 0)
		{
			fhfq(nativeObj);
		}
		return nativeObj;
	}

	/// <summary>
	/// Like every creator in this class, it hands pNativeObj and owned straight to the wrapper
	/// constructor and returns the new wrapper as object. It makes no null check of its own.
	/// </summary>
	internal static unsafe object SelectionFilterElement_SelectionFilterElement_Creator(SelectionFilterElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.SelectionFilterElement(pNativeObj, owned);
	}

	internal static unsafe object ServerPath_ServerPath_Creator(ServerPath* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.ServerPath(pNativeObj, owned);
	}

	internal static unsafe object SharedParameterApplicableRule_SharedParameterApplicableRule_Creator(SharedParameterApplicableRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.SharedParameterApplicableRule(pNativeObj, owned);
	}

	/// <summary>
	/// The managed type lives in the ExternalService namespace, while the native type has the same
	/// short name.
	/// </summary>
	internal static unsafe object SingleServerService_SingleServerService_Creator(SingleServerService* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.ExternalService.SingleServerService(pNativeObj, owned);
	}

	/// <summary>
	/// Extracts the native pointer from a holder record, whose first eight bytes are read as an
	/// address. A zero address yields null. Any other address is treated as a SiteSubRegion pointer
	/// and wrapped with owned set to true.
	/// </summary>
	internal static unsafe void ConvertNativeToSiteSubRegion(NativeRecord77* nativeObj, ref Autodesk.Revit.DB.Architecture.SiteSubRegion managedObj)
	{
		// Reading through long* and casting to ulong keeps the bit pattern, so the zero test is a
		// plain null-pointer check.
		ulong address = (ulong)(*(long*)nativeObj);
		if (address == 0)
		{
			managedObj = null;
		}
		else
		{
			// The record's slot is zeroed after the pointer is copied out and before the wrapper
			// is built. The record then no longer refers to the object the owning wrapper holds,
			// and a second conversion of the same record returns null.
			SiteSubRegion* nativeObj2 = (SiteSubRegion*)address;
			*(long*)nativeObj = 0L;
			managedObj = new Autodesk.Revit.DB.Architecture.SiteSubRegion(nativeObj2, true);
		}
	}

	/// <summary>
	/// Calls fhfu first in every case. The object is passed to delete only when bit 0 of flags is
	/// set, and the same pointer value is returned in both cases.
	/// </summary>
	internal static unsafe void* ReleaseSiteSubRegion(SiteSubRegion* nativeObj, uint flags)
	{
		fhfu(nativeObj);
		if ((flags & 1u) != 0)
		{
			delete(nativeObj);
		}
		return nativeObj;
	}

	/// <summary>
	/// Maps a native SiteSurface to the managed TopographySurface type.
	/// </summary>
	internal static unsafe object TopographySurface_SiteSurface_Creator(SiteSurface* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Architecture.TopographySurface(pNativeObj, owned);
	}

	internal static unsafe object SketchBase_SketchBase_Creator(SketchBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.SketchBase(pNativeObj, owned);
	}

	internal static unsafe object SketchPlane_SketchPlane_Creator(SketchPlane* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.SketchPlane(pNativeObj, owned);
	}

	/// <summary>
	/// Sketch and SketchBase have separate creators, and each builds its own wrapper type from its
	/// own native pointer type.
	/// </summary>
	internal static unsafe object Sketch_Sketch_Creator(Sketch* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Sketch(pNativeObj, owned);
	}

	internal static unsafe object SkyBackgroundSettings_SkyBackgroundSettings_Creator(SkyBackgroundSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.SkyBackgroundSettings(pNativeObj, owned);
	}

	/// <summary>
	/// A null SolidCurveIntersectionOptions is accepted only under NullAllowed or with a null
	/// convParam. Otherwise the object's own native pointer is written.
	/// </summary>
	internal static unsafe void ConvertSolidCurveIntersectionOptionsToNative(Autodesk.Revit.DB.SolidCurveIntersectionOptions managedObj, SolidCurveIntersectionOptions** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option != ManagedToNativeOption.NullAllowed)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APISolidCurveIntersectionOptionsTypeConverter.h", 72, "APISolidCurveIntersectionOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
				*nativeObj = null;
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsSolidCurveIntersectionOptions();
		}
	}

	/// <summary>
	/// Uses the same holder-record pattern as ConvertNativeToSiteSubRegion. A nonzero first slot is
	/// cleared and its pointer is wrapped with owned set to true, while a zero slot yields null.
	/// </summary>
	internal static unsafe void ConvertNativeToSolidCurveIntersection(NativeRecord81* nativeObj, ref Autodesk.Revit.DB.SolidCurveIntersection managedObj)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		if (address == 0)
		{
			managedObj = null;
		}
		else
		{
			SolidCurveIntersection* nativeObj2 = (SolidCurveIntersection*)address;
			*(long*)nativeObj = 0L;
			managedObj = new Autodesk.Revit.DB.SolidCurveIntersection(nativeObj2, true);
		}
	}

	/// <summary>
	/// A present object gives getNativeObjectAsSolidOrShellTessellationControls(). A null one
	/// throws ArgumentNullException unless null is allowed.
	/// </summary>
	internal static unsafe void ConvertSolidOrShellTessellationControlsToNative(Autodesk.Revit.DB.SolidOrShellTessellationControls managedObj, SolidOrShellTessellationControls** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option != ManagedToNativeOption.NullAllowed)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APISolidOrShellTessellationControlsTypeConverter.h", 72, "APISolidOrShellTessellationControlsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
				*nativeObj = null;
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsSolidOrShellTessellationControls();
		}
	}

	/// <summary>
	/// Builds a non-owning wrapper, with false as the ownership argument, around the given triangle
	/// pointer. A null pointer gives null.
	/// </summary>
	internal static unsafe void ConvertNativeToTriangleInShellComponent(TriangleInShellComponent* nativeObj, ref Autodesk.Revit.DB.TriangleInShellComponent managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.TriangleInShellComponent(nativeObj, false);
		}
	}

	/// <summary>
	/// Converts in the managed-to-native direction for the same triangle type, using the same null
	/// and NullAllowed rules as the other converters.
	/// </summary>
	internal static unsafe void ConvertTriangleInShellComponentToNative(Autodesk.Revit.DB.TriangleInShellComponent managedObj, TriangleInShellComponent** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option != ManagedToNativeOption.NullAllowed)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITriangleInShellComponentTypeConverter.h", 77, "APITriangleInShellComponentTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
				*nativeObj = null;
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsTriangleInShellComponent();
		}
	}

	/// <summary>
	/// Builds a non-owning TriangulatedShellComponent wrapper, or null for a null pointer.
	/// </summary>
	internal static unsafe void ConvertNativeToTriangulatedShellComponent(TriangulatedShellComponent* nativeObj, ref Autodesk.Revit.DB.TriangulatedShellComponent managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.TriangulatedShellComponent(nativeObj, false);
		}
	}

	/// <summary>
	/// Takes the pointer out of a NativeBlock0873 record in the same way as the other record-based
	/// converters. The slot is zeroed and the wrapper owns the object, or the result is null when
	/// the slot already held zero.
	/// </summary>
	internal static unsafe void ConvertNativeToTriangulatedSolidOrShell(NativeBlock0873* nativeObj, ref Autodesk.Revit.DB.TriangulatedSolidOrShell managedObj)
	{
		ulong address = (ulong)(*(long*)nativeObj);
		if (address == 0)
		{
			managedObj = null;
		}
		else
		{
			TriangulatedSolidOrShell* nativeObj2 = (TriangulatedSolidOrShell*)address;
			*(long*)nativeObj = 0L;
			managedObj = new Autodesk.Revit.DB.TriangulatedSolidOrShell(nativeObj2, true);
		}
	}

	/// <summary>
	/// Calls fhgf unconditionally and calls delete only when flags has bit 0 set. It returns the
	/// pointer it was given.
	/// </summary>
	internal static unsafe void* ReleaseTriangleInShellComponent(TriangleInShellComponent* nativeObj, uint flags)
	{
		fhgf(nativeObj);
		if ((flags & 1u) != 0)
		{
			delete(nativeObj);
		}
		return nativeObj;
	}

	/// <summary>
	/// Follows the same pattern with fhgg: delete is reached only for flags with bit 0 set.
	/// </summary>
	internal static unsafe void* ReleaseTriangulatedShellComponent(TriangulatedShellComponent* nativeObj, uint flags)
	{
		fhgg(nativeObj);
		if ((flags & 1u) != 0)
		{
			delete(nativeObj);
		}
		return nativeObj;
	}

	/// <summary>
	/// Follows the same pattern with fhgh for TriangulatedSolidOrShell.
	/// </summary>
	internal static unsafe void* ReleaseTriangulatedSolidOrShell(TriangulatedSolidOrShell* nativeObj, uint flags)
	{
		fhgh(nativeObj);
		if ((flags & 1u) != 0)
		{
			delete(nativeObj);
		}
		return nativeObj;
	}

	/// <summary>
	/// Follows the same pattern with fhgi for SolidCurveIntersection, the type whose wrapper
	/// ConvertNativeToSolidCurveIntersection creates with ownership.
	/// </summary>
	internal static unsafe void* ReleaseSolidCurveIntersection(SolidCurveIntersection* nativeObj, uint flags)
	{
		fhgi(nativeObj);
		if ((flags & 1u) != 0)
		{
			delete(nativeObj);
		}
		return nativeObj;
	}

	/// <summary>
	/// The filter wrappers here belong to the Mechanical namespace, while their native types share
	/// the same short names.
	/// </summary>
	internal static unsafe object SpaceFilter_SpaceFilter_Creator(SpaceFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Mechanical.SpaceFilter(pNativeObj, owned);
	}

	internal static unsafe object SpaceTagFilter_SpaceTagFilter_Creator(SpaceTagFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Mechanical.SpaceTagFilter(pNativeObj, owned);
	}

	/// <summary>
	/// Each spatial-element creator wraps its native pointer in the same-named managed type in the
	/// DB namespace.
	/// </summary>
	internal static unsafe object SpatialElementCalculationLocation_SpatialElementCalculationLocation_Creator(SpatialElementCalculationLocation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.SpatialElementCalculationLocation(pNativeObj, owned);
	}

	internal static unsafe object SpatialElementCalculationPoint_SpatialElementCalculationPoint_Creator(SpatialElementCalculationPoint* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.SpatialElementCalculationPoint(pNativeObj, owned);
	}

	internal static unsafe object SpatialElementFromToCalculationPoints_SpatialElementFromToCalculationPoints_Creator(SpatialElementFromToCalculationPoints* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.SpatialElementFromToCalculationPoints(pNativeObj, owned);
	}

	/// <summary>
	/// Handles FieldDomainPoints from the Analysis namespace with the usual converter rules. When
	/// convParam is null, a null managedObj leaves *nativeObj unwritten.
	/// </summary>
	internal static unsafe void ConvertFieldDomainPointsToNative(Autodesk.Revit.DB.Analysis.FieldDomainPoints managedObj, FieldDomainPoints** nativeObj, ManagedToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option != ManagedToNativeOption.NullAllowed)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFieldDomainPointsTypeConverter.h", 81, "APIFieldDomainPointsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
				*nativeObj = null;
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsFieldDomainPoints();
		}
	}

	/// <summary>
	/// Builds the Analysis-namespace SpatialFieldManager wrapper, passing the owned flag through as
	/// given.
	/// </summary>
	internal static unsafe object SpatialFieldManager_SpatialFieldManager_Creator(SpatialFieldManager* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Analysis.SpatialFieldManager(pNativeObj, owned);
	}

	/// <summary>
	/// The light distribution wrappers are created in the Lighting namespace.
	/// </summary>
	internal static unsafe object SphericalLightDistribution_SphericalLightDistribution_Creator(SphericalLightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Lighting.SphericalLightDistribution(pNativeObj, owned);
	}

	/// <summary>
	/// Maps a native SpotElevationStyle to the managed SpotDimensionType.
	/// </summary>
	internal static unsafe object SpotDimensionType_SpotElevationStyle_Creator(SpotElevationStyle* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.SpotDimensionType(pNativeObj, owned);
	}

	/// <summary>
	/// Maps a native SpotElevation to the managed SpotDimension.
	/// </summary>
	internal static unsafe object SpotDimension_SpotElevation_Creator(SpotElevation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.SpotDimension(pNativeObj, owned);
	}

	internal static unsafe object SpotLightDistribution_SpotLightDistribution_Creator(SpotLightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Lighting.SpotLightDistribution(pNativeObj, owned);
	}

	/// <summary>
	/// StairsEditScope is the only stairs wrapper here built in the DB namespace; the rest belong
	/// to Architecture.
	/// </summary>
	internal static unsafe object StairsEditScope_StairsEditScope_Creator(StairsEditScope* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.StairsEditScope(pNativeObj, owned);
	}

	/// <summary>
	/// Maps a native StairsElement to the managed Stairs type.
	/// </summary>
	internal static unsafe object Stairs_StairsElement_Creator(StairsElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Architecture.Stairs(pNativeObj, owned);
	}

	internal static unsafe object StairsLanding_StairsLanding_Creator(StairsLanding* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Architecture.StairsLanding(pNativeObj, owned);
	}

	internal static unsafe object StairsLandingType_StairsLandingType_Creator(StairsLandingType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Architecture.StairsLandingType(pNativeObj, owned);
	}

	/// <summary>
	/// Maps a native StairsPathElement to the managed StairsPath type.
	/// </summary>
	internal static unsafe object StairsPath_StairsPathElement_Creator(StairsPathElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Architecture.StairsPath(pNativeObj, owned);
	}

	internal static unsafe object StairsPathType_StairsPathType_Creator(StairsPathType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Architecture.StairsPathType(pNativeObj, owned);
	}

	internal static unsafe object StairsRun_StairsRun_Creator(StairsRun* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Architecture.StairsRun(pNativeObj, owned);
	}

	internal static unsafe object StairsRunType_StairsRunType_Creator(StairsRunType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Architecture.StairsRunType(pNativeObj, owned);
	}

	internal static unsafe object StairsType_StairsType_Creator(StairsType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Architecture.StairsType(pNativeObj, owned);
	}

	/// <summary>
	/// StructuralAsset is built in the DB namespace, not the Structure namespace used by the
	/// creators that follow.
	/// </summary>
	internal static unsafe object StructuralAsset_StructuralAsset_Creator(StructuralAsset* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.StructuralAsset(pNativeObj, owned);
	}

	/// <summary>
	/// The connection type and the two filter creators build wrappers in the Structure namespace.
	/// </summary>
	internal static unsafe object StructuralConnectionType_StructuralConnectionType_Creator(StructuralConnectionType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralConnectionType(pNativeObj, owned);
	}

	internal static unsafe object StructuralInstanceUsageFilter_StructuralInstanceUsageFilter_Creator(StructuralInstanceUsageFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralInstanceUsageFilter(pNativeObj, owned);
	}

	internal static unsafe object StructuralMaterialTypeFilter_StructuralMaterialTypeFilter_Creator(StructuralMaterialTypeFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralMaterialTypeFilter(pNativeObj, owned);
	}

	/// <summary>
	/// The creators from here to the end of the class each build a wrapper in the
	/// StructuralSections namespace, one per native section shape, with the same name on both
	/// sides.
	/// </summary>
	internal static unsafe object StructuralSectionCParallelFlange_StructuralSectionCParallelFlange_Creator(StructuralSectionCParallelFlange* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionCParallelFlange(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionCSlopedFlange_StructuralSectionCSlopedFlange_Creator(StructuralSectionCSlopedFlange* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionCSlopedFlange(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionHotRolled_StructuralSectionHotRolled_Creator(StructuralSectionHotRolled* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionHotRolled(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionIParallelFlange_StructuralSectionIParallelFlange_Creator(StructuralSectionIParallelFlange* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionIParallelFlange(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionISlopedFlange_StructuralSectionISlopedFlange_Creator(StructuralSectionISlopedFlange* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionISlopedFlange(pNativeObj, owned);
	}

	/// <summary>
	/// The split-flange variants, parallel and sloped, have creators separate from their unsplit
	/// counterparts.
	/// </summary>
	internal static unsafe object StructuralSectionISplitParallelFlange_StructuralSectionISplitParallelFlange_Creator(StructuralSectionISplitParallelFlange* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionISplitParallelFlange(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionISplitSlopedFlange_StructuralSectionISplitSlopedFlange_Creator(StructuralSectionISplitSlopedFlange* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionISplitSlopedFlange(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionIWelded_StructuralSectionIWelded_Creator(StructuralSectionIWelded* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionIWelded(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionIWideFlange_StructuralSectionIWideFlange_Creator(StructuralSectionIWideFlange* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionIWideFlange(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionLAngle_StructuralSectionLAngle_Creator(StructuralSectionLAngle* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionLAngle(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionPipeStandard_StructuralSectionPipeStandard_Creator(StructuralSectionPipeStandard* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionPipeStandard(pNativeObj, owned);
	}

	/// <summary>
	/// The rectangular and round section families each have separate creators for their HSS, bar
	/// and plain shapes.
	/// </summary>
	internal static unsafe object StructuralSectionRectangleHSS_StructuralSectionRectangleHSS_Creator(StructuralSectionRectangleHSS* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionRectangleHSS(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRectangleParameterized_StructuralSectionRectangleParameterized_Creator(StructuralSectionRectangleParameterized* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionRectangleParameterized(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRectangularBar_StructuralSectionRectangularBar_Creator(StructuralSectionRectangularBar* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionRectangularBar(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRectangular_StructuralSectionRectangular_Creator(StructuralSectionRectangular* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionRectangular(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRoundBar_StructuralSectionRoundBar_Creator(StructuralSectionRoundBar* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionRoundBar(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRoundHSS_StructuralSectionRoundHSS_Creator(StructuralSectionRoundHSS* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionRoundHSS(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRound_StructuralSectionRound_Creator(StructuralSectionRound* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionRound(pNativeObj, owned);
	}

	/// <summary>
	/// This last creator, like the others, passes owned through, so ownership is decided by whoever
	/// supplies the native pointer.
	/// </summary>
	internal static unsafe object StructuralSectionStructuralTees_StructuralSectionStructuralTees_Creator(StructuralSectionStructuralTees* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.DB.Structure.StructuralSections.StructuralSectionStructuralTees(pNativeObj, owned);
	}
}

internal partial class Module1
{
	/// <summary>
	/// Hands the duct fitting data to MarshalDuctFittingPressureDropToNative, which fills the slot
	/// nativeObj points to. managedObj is passed on by value, so this wrapper never reassigns the
	/// caller's reference despite the ref parameter, and convParam goes through untouched.
	/// </summary>
	internal static unsafe void DuctFittingPressureDropToNative(ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData managedObj, DuctFittingAndAccessoryPressureDropData** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalDuctFittingPressureDropToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Turns a native duct pressure drop pointer into a managed wrapper. A null pointer yields a
	/// null reference instead of a wrapper around address zero, so callers can test the result with
	/// an ordinary null check.
	/// </summary>
	internal static unsafe void DuctPressureDropFromNative(DuctPressureDropData* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctPressureDropData managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			// The wrapper is built around the same pointer, and false is the second constructor
			// argument here as in each other FromNative wrapper of this shape in the file.
			managedObj = new Autodesk.Revit.DB.Mechanical.DuctPressureDropData(nativeObj, false);
		}
	}

	/// <summary>
	/// Same forwarding shape as the duct fitting converter: the marshal helper writes into
	/// nativeObj, and the caller's reference stays as it was.
	/// </summary>
	internal static unsafe void DuctPressureDropToNative(ref Autodesk.Revit.DB.Mechanical.DuctPressureDropData managedObj, DuctPressureDropData** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalDuctPressureDropToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Stores the managed enum as a 32-bit integer in the four bytes nativeObj points to, so
	/// nativeObj must be non-null and writable. There is no range check: a value with no named
	/// member, such as (RenderNodeAction)7, is written as 7 unchanged.
	/// </summary>
	internal static unsafe void RenderNodeActionToNative(ref Autodesk.Revit.DB.RenderNodeAction managedObj, RenderNodeAction.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// A null native topology maps to a null managed reference; anything else is wrapped around the
	/// same pointer.
	/// </summary>
	internal static unsafe void PolymeshTopologyFromNative(PolymeshTopology* nativeObj, ref Autodesk.Revit.DB.PolymeshTopology managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.PolymeshTopology(nativeObj, false);
		}
	}

	/// <summary>
	/// Forwards to the view node marshaller. Like the other render node converters below, this
	/// wrapper adds no null handling of its own, so the helper decides what a null managedObj
	/// produces.
	/// </summary>
	internal static unsafe void ViewNodeToNative(ref Autodesk.Revit.DB.ViewNode managedObj, ViewNode** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalViewNodeToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Reads four bytes through nativeObj, which is dereferenced unconditionally and so must not be
	/// null. The cast keeps any integer: a native value that matches no named member arrives as an
	/// unnamed enum value and does not throw.
	/// </summary>
	internal static unsafe void RenderNodeActionFromNative(RenderNodeAction.Enum* nativeObj, ref Autodesk.Revit.DB.RenderNodeAction managedObj)
	{
		managedObj = (Autodesk.Revit.DB.RenderNodeAction)(*(int*)nativeObj);
	}

	/// <summary>
	/// Instance, link, face, RPC, light, daylight portal and material nodes below all follow this
	/// pattern: each delegates to its own marshal helper, passing the reference by value along with
	/// convParam.
	/// </summary>
	internal static unsafe void InstanceNodeToNative(ref Autodesk.Revit.DB.InstanceNode managedObj, InstanceNode** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalInstanceNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void LinkNodeToNative(ref Autodesk.Revit.DB.LinkNode managedObj, LinkNode** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalLinkNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void FaceNodeToNative(ref Autodesk.Revit.DB.FaceNode managedObj, FaceNode** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalFaceNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void RPCNodeToNative(ref Autodesk.Revit.DB.RPCNode managedObj, RPCNode** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalRPCNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void LightNodeToNative(ref Autodesk.Revit.DB.LightNode managedObj, LightNode** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalLightNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void DaylightPortalNodeToNative(ref Autodesk.Revit.DB.DaylightPortalNode managedObj, DaylightPortalNode** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalDaylightPortalNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MaterialNodeToNative(ref Autodesk.Revit.DB.MaterialNode managedObj, MaterialNode** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalMaterialNodeToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The reverse of PolymeshTopologyFromNative; the marshal helper fills the native slot.
	/// </summary>
	internal static unsafe void PolymeshTopologyToNative(ref Autodesk.Revit.DB.PolymeshTopology managedObj, PolymeshTopology** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalPolymeshTopologyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The helper receives managedObj by ref and assigns it itself, so the null case for the native
	/// pointer is handled there and not in this wrapper.
	/// </summary>
	internal static unsafe void ExternalResourceTypeFromNative(ExternalResourceType* nativeObj, ref Autodesk.Revit.DB.ExternalResourceType managedObj)
	{
		MarshalExternalResourceTypeFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Same 32-bit integer write as the other enum ToNative converters; out-of-range values are
	/// passed through unchanged.
	/// </summary>
	internal static unsafe void ResourceVersionStatusToNative(ref Autodesk.Revit.DB.ResourceVersionStatus managedObj, ResourceVersionStatus.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// A null native pointer gives a null managed reference; otherwise the pointer is wrapped.
	/// </summary>
	internal static unsafe void ExternalResourceBrowserDataFromNative(ExternalResourceBrowserData* nativeObj, ref Autodesk.Revit.DB.ExternalResourceBrowserData managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.ExternalResourceBrowserData(nativeObj, false);
		}
	}

	/// <summary>
	/// Same null-to-null rule as the browser data converter above.
	/// </summary>
	internal static unsafe void ExternalResourceServerExtensionsFromNative(ExternalResourceServerExtensions* nativeObj, ref Autodesk.Revit.DB.ExternalResourceServerExtensions managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.ExternalResourceServerExtensions(nativeObj, false);
		}
	}

	/// <summary>
	/// The load context, load content, browser data and server extensions ToNative converters below
	/// each forward to a dedicated marshal helper and leave managedObj unchanged.
	/// </summary>
	internal static unsafe void ExternalResourceLoadContextToNative(ref Autodesk.Revit.DB.ExternalResourceLoadContext managedObj, ExternalResourceLoadContext** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalExternalResourceLoadContextToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ExternalResourceLoadContentToNative(ref Autodesk.Revit.DB.ExternalResourceLoadContent managedObj, ExternalResourceLoadContent** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalExternalResourceLoadContentToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ExternalResourceBrowserDataToNative(ref Autodesk.Revit.DB.ExternalResourceBrowserData managedObj, ExternalResourceBrowserData** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalExternalResourceBrowserDataToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ExternalResourceServerExtensionsToNative(ref Autodesk.Revit.DB.ExternalResourceServerExtensions managedObj, ExternalResourceServerExtensions** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalExternalResourceServerExtensionsToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Interface conversion: the helper takes managedObj by ref and chooses the managed object that
	/// comes back, including for a null pointer.
	/// </summary>
	internal static unsafe void ExternalDataFromNative(IExternalData* nativeObj, ref Autodesk.Revit.DB.ExternalService.IExternalData managedObj)
	{
		MarshalExternalDataFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Writes the response as an int. Because the write does not validate, a managed value with no
	/// matching native member still reaches native code.
	/// </summary>
	internal static unsafe void DisparityResponseToNative(ref Autodesk.Revit.DB.ExternalService.DisparityResponse managedObj, DisparityResponse.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Reads the native int and casts it with no validation, so an unknown cause survives as an
	/// unnamed enum value.
	/// </summary>
	internal static unsafe void ServerChangeCauseFromNative(ServerChangeCause.Enum* nativeObj, ref Autodesk.Revit.DB.ExternalService.ServerChangeCause managedObj)
	{
		managedObj = (Autodesk.Revit.DB.ExternalService.ServerChangeCause)(*(int*)nativeObj);
	}

	/// <summary>
	/// Unlike the class converters, this passes managedObj by ref, so the helper may assign the
	/// caller's reference. The fourth argument is always the default value of its type.
	/// </summary>
	internal static unsafe void ExternalServerToNative(ref Autodesk.Revit.DB.ExternalService.IExternalServer managedObj, IExternalServer** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalExternalServerToNative(ref managedObj, nativeObj, convParam, default);
	}

	/// <summary>
	/// Mirror of DisparityResponseToNative: the four bytes are read back as the same integer.
	/// </summary>
	internal static unsafe void DisparityResponseFromNative(DisparityResponse.Enum* nativeObj, ref Autodesk.Revit.DB.ExternalService.DisparityResponse managedObj)
	{
		managedObj = (Autodesk.Revit.DB.ExternalService.DisparityResponse)(*(int*)nativeObj);
	}

	/// <summary>
	/// The write side of ServerChangeCauseFromNative; together they round-trip any int unchanged.
	/// </summary>
	internal static unsafe void ServerChangeCauseToNative(ref Autodesk.Revit.DB.ExternalService.ServerChangeCause managedObj, ServerChangeCause.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The IFC version travels as a plain int in both directions. For example, native 3 becomes
	/// (IFCVersion)3 whether or not a member has that value.
	/// </summary>
	internal static unsafe void IFCVersionFromNative(IFCVersion.Enum* nativeObj, ref Autodesk.Revit.DB.IFCVersion managedObj)
	{
		managedObj = (Autodesk.Revit.DB.IFCVersion)(*(int*)nativeObj);
	}

	/// <summary>
	/// Writes the IFC version as four bytes through nativeObj, which must be non-null.
	/// </summary>
	internal static unsafe void IFCVersionToNative(ref Autodesk.Revit.DB.IFCVersion managedObj, IFCVersion.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Treats the first eight bytes of the record as a handle and reports whether it is zero. The
	/// MarshalAs U1 attribute makes the return a one-byte boolean for native callers, and the
	/// second parameter is never read. GetRvtLinkConversionData reads the same slot.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNativeHandleNull(NativeRecord63* x, void* unused)
	{
		// The zero test yields byte 1 for an empty slot and 0 otherwise, and the comparison turns
		// that back into a bool: slot 0 gives 1 and so true, and any nonzero handle gives 0 and so
		// false.
		return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
	}

	/// <summary>
	/// The IFC import intent and import action converters below are plain int casts in both
	/// directions with no range check.
	/// </summary>
	internal static unsafe void IFCImportIntentFromNative(IFCImportIntent.Enum* nativeObj, ref Autodesk.Revit.DB.IFC.IFCImportIntent managedObj)
	{
		managedObj = (Autodesk.Revit.DB.IFC.IFCImportIntent)(*(int*)nativeObj);
	}

	internal static unsafe void IFCImportIntentToNative(ref Autodesk.Revit.DB.IFC.IFCImportIntent managedObj, IFCImportIntent.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void IFCImportActionFromNative(IFCImportAction.Enum* nativeObj, ref Autodesk.Revit.DB.IFC.IFCImportAction managedObj)
	{
		managedObj = (Autodesk.Revit.DB.IFC.IFCImportAction)(*(int*)nativeObj);
	}

	internal static unsafe void IFCImportActionToNative(ref Autodesk.Revit.DB.IFC.IFCImportAction managedObj, IFCImportAction.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Delegates fully to the export options helper, which assigns managedObj through the ref.
	/// </summary>
	internal static unsafe void NavisworksExportOptionsFromNative(NavisworksExportOptions* nativeObj, ref Autodesk.Revit.DB.NavisworksExportOptions managedObj)
	{
		MarshalNavisworksExportOptionsFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// A null native pipe fitting pointer maps to null; otherwise the pointer is wrapped with false
	/// as the second constructor argument.
	/// </summary>
	internal static unsafe void PipeFittingPressureDropFromNative(PipeFittingAndAccessoryPressureDropData* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropData managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropData(nativeObj, false);
		}
	}

	/// <summary>
	/// Forwards to the pipe fitting marshal helper; the caller's reference is not reassigned.
	/// </summary>
	internal static unsafe void PipeFittingPressureDropToNative(ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropData managedObj, PipeFittingAndAccessoryPressureDropData** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalPipeFittingPressureDropToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same null rule for plumbing fixture flow data.
	/// </summary>
	internal static unsafe void PipePlumbingFixtureFlowFromNative(PipePlumbingFixtureFlowData* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipePlumbingFixtureFlowData managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.Plumbing.PipePlumbingFixtureFlowData(nativeObj, false);
		}
	}

	/// <summary>
	/// The helper here is named ToNative… rather than Marshal…, but the call shape is the same:
	/// managed value, destination slot and convParam.
	/// </summary>
	internal static unsafe void PipePlumbingFixtureFlowToNative(ref Autodesk.Revit.DB.Plumbing.PipePlumbingFixtureFlowData managedObj, PipePlumbingFixtureFlowData** nativeObj, ManagedToNativeParameter convParam)
	{
		ToNativePipePlumbingFixtureFlowData(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A null pipe pressure drop pointer gives null; anything else is wrapped.
	/// </summary>
	internal static unsafe void PipePressureDropFromNative(PipePressureDropData* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipePressureDropData managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.Plumbing.PipePressureDropData(nativeObj, false);
		}
	}

	/// <summary>
	/// Forwards to ToNativePipePressureDropData with the reference passed by value.
	/// </summary>
	internal static unsafe void PipePressureDropToNative(ref Autodesk.Revit.DB.Plumbing.PipePressureDropData managedObj, PipePressureDropData** nativeObj, ManagedToNativeParameter convParam)
	{
		ToNativePipePressureDropData(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same eight-byte zero test as IsNativeHandleNull, here on the record that GetPointIterator
	/// reads. Checking it first tells a caller whether the iterator pointer it would get is null.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNativeHandleIteratorNull(LongRecord36* x, void* unused)
	{
		return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
	}

	/// <summary>
	/// The pointer is never dereferenced, so any address is accepted, and a null pointer produces a
	/// zero nint.
	/// </summary>
	internal static unsafe void IntPtrFromNative(void* nativeObj, ref nint managedObj)
	{
		nint e = new System.IntPtr(nativeObj);
		managedObj = e;
	}

	/// <summary>
	/// Forwards the iterator to its marshal helper, which fills the native iterator slot.
	/// </summary>
	internal static unsafe void PointSetIteratorToNative(ref Autodesk.Revit.DB.PointClouds.IPointSetIterator managedObj, IPointSetIterator** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalPointSetIteratorToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Color encoding crosses as a 32-bit int; values with no named member are written as they are.
	/// </summary>
	internal static unsafe void PointCloudColorEncodingToNative(ref Autodesk.Revit.DB.PointClouds.PointCloudColorEncoding managedObj, PointCloudColorEncoding.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Forwards the filter to ToNativePointCloudFilter along with convParam.
	/// </summary>
	internal static unsafe void PointCloudFilterToNative(ref Autodesk.Revit.DB.PointClouds.PointCloudFilter managedObj, PointCloudFilter** nativeObj, ManagedToNativeParameter convParam)
	{
		ToNativePointCloudFilter(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The helper assigns managedObj through the ref, so it also decides the result for a null
	/// pointer.
	/// </summary>
	internal static unsafe void PointSetIteratorFromNative(IPointSetIterator* nativeObj, ref Autodesk.Revit.DB.PointClouds.IPointSetIterator managedObj)
	{
		MarshalPointSetIteratorFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Reads the encoding back as an int and casts it with no validation.
	/// </summary>
	internal static unsafe void PointCloudColorEncodingFromNative(PointCloudColorEncoding.Enum* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCloudColorEncoding managedObj)
	{
		managedObj = (Autodesk.Revit.DB.PointClouds.PointCloudColorEncoding)(*(int*)nativeObj);
	}

	/// <summary>
	/// Moves the pointer-sized handle held in the first eight bytes of other into the first eight
	/// bytes of e and zeroes the source, so afterwards only e holds it. It returns e. Trace: other
	/// holds H and e holds anything; after the call other holds 0 and e holds H. If both point at
	/// the same memory, H is read, 0 is written, then H is written again, so the slot keeps H.
	/// </summary>
	internal static unsafe JunctureBlock* MoveNativeHandle(JunctureBlock* e, NativeBlock164* other)
	{
		// The handle must be read before the source is cleared; clearing first would make the move
		// store zero into e and lose the handle.
		IPointCloudAccess* h = (IPointCloudAccess*)*(long*)other;
		*(long*)other = 0L;
		*(long*)e = (long)h;
		return e;
	}

	/// <summary>
	/// Link save options are written as a 32-bit int with no range check.
	/// </summary>
	internal static unsafe void SaveModifiedLinksOptionsToNative(ref Autodesk.Revit.DB.SaveModifiedLinksOptions managedObj, SaveModifiedLinksOptions.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The managed link type is converted to the native RvtLinkSymbol type through
	/// ToNativeRevitLinkType.
	/// </summary>
	internal static unsafe void RevitLinkTypeToNative(ref Autodesk.Revit.DB.RevitLinkType managedObj, RvtLinkSymbol** nativeObj, ManagedToNativeParameter convParam)
	{
		ToNativeRevitLinkType(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Reads the native int and casts it; unknown values are kept as unnamed enum values.
	/// </summary>
	internal static unsafe void SaveModifiedLinksOptionsFromNative(SaveModifiedLinksOptions.Enum* nativeObj, ref Autodesk.Revit.DB.SaveModifiedLinksOptions managedObj)
	{
		managedObj = (Autodesk.Revit.DB.SaveModifiedLinksOptions)(*(int*)nativeObj);
	}

	/// <summary>
	/// A null native section data pointer gives null; otherwise it is wrapped.
	/// </summary>
	internal static unsafe void StructuralSectionsServiceDataFromNative(StructuralSectionsServiceData* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralSectionsServiceData managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.Structure.StructuralSectionsServiceData(nativeObj, false);
		}
	}

	/// <summary>
	/// Forwards to ToNativeStructuralSectionsServiceData; the caller's reference is unchanged.
	/// </summary>
	internal static unsafe void StructuralSectionsServiceDataToNative(ref Autodesk.Revit.DB.Structure.StructuralSectionsServiceData managedObj, StructuralSectionsServiceData** nativeObj, ManagedToNativeParameter convParam)
	{
		ToNativeStructuralSectionsServiceData(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Zoom fit, image resolution, image file type, fit direction and export range below are each
	/// converted by a pair of int casts that round-trip any value unchanged.
	/// </summary>
	internal static unsafe void ZoomFitTypeFromNative(ZoomFitType.Enum* nativeObj, ref Autodesk.Revit.DB.ZoomFitType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.ZoomFitType)(*(int*)nativeObj);
	}

	internal static unsafe void ZoomFitTypeToNative(ref Autodesk.Revit.DB.ZoomFitType managedObj, ZoomFitType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ImageResolutionFromNative(ImageResolution.Enum* nativeObj, ref Autodesk.Revit.DB.ImageResolution managedObj)
	{
		managedObj = (Autodesk.Revit.DB.ImageResolution)(*(int*)nativeObj);
	}

	internal static unsafe void ImageResolutionToNative(ref Autodesk.Revit.DB.ImageResolution managedObj, ImageResolution.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ImageFileTypeFromNative(ImageFileType.Enum* nativeObj, ref Autodesk.Revit.DB.ImageFileType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.ImageFileType)(*(int*)nativeObj);
	}

	internal static unsafe void ImageFileTypeToNative(ref Autodesk.Revit.DB.ImageFileType managedObj, ImageFileType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void FitDirectionTypeFromNative(FitDirectionType.Enum* nativeObj, ref Autodesk.Revit.DB.FitDirectionType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.FitDirectionType)(*(int*)nativeObj);
	}

	internal static unsafe void FitDirectionTypeToNative(ref Autodesk.Revit.DB.FitDirectionType managedObj, FitDirectionType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ExportRangeFromNative(ExportRange.Enum* nativeObj, ref Autodesk.Revit.DB.ExportRange managedObj)
	{
		managedObj = (Autodesk.Revit.DB.ExportRange)(*(int*)nativeObj);
	}

	internal static unsafe void ExportRangeToNative(ref Autodesk.Revit.DB.ExportRange managedObj, ExportRange.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// This enum lives in the Enums namespace rather than DB, but the conversion is the same
	/// unchecked int cast.
	/// </summary>
	internal static unsafe void ImportExportFileFormatFromNative(ImportExportFileFormat.Enum* nativeObj, ref global::Autodesk.Revit.Enums.ImportExportFileFormat managedObj)
	{
		managedObj = (global::Autodesk.Revit.Enums.ImportExportFileFormat)(*(int*)nativeObj);
	}

	/// <summary>
	/// Path type comes back as the raw native int cast to the enum.
	/// </summary>
	internal static unsafe void PathTypeFromNative(PathType.Enum* nativeObj, ref Autodesk.Revit.DB.PathType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.PathType)(*(int*)nativeObj);
	}

	/// <summary>
	/// The reference type is read as four bytes and cast without validation.
	/// </summary>
	internal static unsafe void ExternalFileReferenceTypeFromNative(ExternalFileReferenceType.Enum* nativeObj, ref Autodesk.Revit.DB.ExternalFileReferenceType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.ExternalFileReferenceType)(*(int*)nativeObj);
	}

	/// <summary>
	/// The linked file status is cast from the native int, so a status the managed enum does not
	/// name is kept as its number.
	/// </summary>
	internal static unsafe void LinkedFileStatusFromNative(LinkedFileStatus.Enum* nativeObj, ref Autodesk.Revit.DB.LinkedFileStatus managedObj)
	{
		managedObj = (Autodesk.Revit.DB.LinkedFileStatus)(*(int*)nativeObj);
	}

	/// <summary>
	/// The managed external file reference is written to a native ImportFileData slot through
	/// ToNativeImportFileData.
	/// </summary>
	internal static unsafe void ExternalFileReferenceToNative(ref Autodesk.Revit.DB.ExternalFileReference managedObj, ImportFileData** nativeObj, ManagedToNativeParameter convParam)
	{
		ToNativeImportFileData(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Tag orientation and leader end condition below use the same unchecked four-byte int
	/// conversion in both directions.
	/// </summary>
	internal static unsafe void TagOrientationFromNative(TagOrientation.Enum* nativeObj, ref Autodesk.Revit.DB.TagOrientation managedObj)
	{
		managedObj = (Autodesk.Revit.DB.TagOrientation)(*(int*)nativeObj);
	}

	internal static unsafe void TagOrientationToNative(ref Autodesk.Revit.DB.TagOrientation managedObj, TagOrientation.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void LeaderEndConditionFromNative(LeaderEndCondition.Enum* nativeObj, ref global::Autodesk.Revit.Enums.LeaderEndCondition managedObj)
	{
		managedObj = (global::Autodesk.Revit.Enums.LeaderEndCondition)(*(int*)nativeObj);
	}

	internal static unsafe void LeaderEndConditionToNative(ref global::Autodesk.Revit.Enums.LeaderEndCondition managedObj, LeaderEndCondition.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Zero test on the record that GetInitialColor reads. A true result means GetInitialColor
	/// would return a null pointer.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNativeHandleColorNull(NativeBlock262* x, void* unused)
	{
		return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
	}

	/// <summary>
	/// The flux, illuminance, luminous and wattage intensity converters each forward to their own
	/// marshal helper with convParam.
	/// </summary>
	internal static unsafe void InitialFluxIntensityToNative(ref Autodesk.Revit.DB.Lighting.InitialFluxIntensity managedObj, InitialFluxIntensity** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalInitialFluxIntensityToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void InitialIlluminanceIntensityToNative(ref Autodesk.Revit.DB.Lighting.InitialIlluminanceIntensity managedObj, InitialIlluminanceIntensity** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalInitialIlluminanceIntensityToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Zero test on the record that GetInitialIntensity reads; the second parameter is ignored.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNativeHandleIntensityNull(NativeBlock293* x, void* unused)
	{
		return (byte)(*(long*)x == 0L ? 1 : 0) != 0;
	}

	internal static unsafe void InitialLuminousIntensityToNative(ref Autodesk.Revit.DB.Lighting.InitialLuminousIntensity managedObj, InitialLuminousIntensity** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalInitialLuminousIntensityToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void InitialWattageIntensityToNative(ref Autodesk.Revit.DB.Lighting.InitialWattageIntensity managedObj, InitialWattageIntensity** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalInitialWattageIntensityToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Borrows the handle: it reads the first eight bytes as a pointer without clearing them, so
	/// the record still holds it after the call, unlike the Take methods.
	/// </summary>
	internal static unsafe RvtLinkConversionData* GetRvtLinkConversionData(NativeRecord63* e)
	{
		return (RvtLinkConversionData*)*(long*)e;
	}

	/// <summary>
	/// Takes the handle: it reads the slot and then zeroes it, so the caller becomes the only
	/// holder. A second call on the same block returns a null pointer because the slot now holds 0.
	/// </summary>
	internal static unsafe IPointCloudAccess* TakePointCloudAccess(NativeBlock164* e)
	{
		long h = *(long*)e;
		*(long*)e = 0L;
		return (IPointCloudAccess*)h;
	}

	/// <summary>
	/// Borrows the iterator pointer without clearing the slot; IsNativeHandleIteratorNull tests the
	/// same eight bytes.
	/// </summary>
	internal static unsafe PointIterator* GetPointIterator(LongRecord36* e)
	{
		return (PointIterator*)*(long*)e;
	}

	/// <summary>
	/// Same take-and-clear as TakePointCloudAccess, but on the JunctureBlock slot that
	/// MoveNativeHandle fills. A move followed by this call leaves both slots zero and returns the
	/// moved handle.
	/// </summary>
	internal static unsafe IPointCloudAccess* TakePointCloudAccessFromSlot(JunctureBlock* e)
	{
		long h = *(long*)e;
		*(long*)e = 0L;
		return (IPointCloudAccess*)h;
	}

	/// <summary>
	/// Borrows the color pointer from the slot without changing it.
	/// </summary>
	internal static unsafe InitialColor* GetInitialColor(NativeBlock262* e)
	{
		return (InitialColor*)*(long*)e;
	}

	/// <summary>
	/// Borrows the intensity pointer from the slot without changing it.
	/// </summary>
	internal static unsafe InitialIntensity* GetInitialIntensity(NativeBlock293* e)
	{
		return (InitialIntensity*)*(long*)e;
	}

	/// <summary>
	/// The tagged overloads from here to the end match their untagged counterparts; the tag
	/// argument is never read, and its only role is picking the overload by type. Here a null
	/// pointer gives null and anything else is wrapped.
	/// </summary>
	internal static unsafe void CodeCheckingParameterServiceDataFromNative(CodeCheckingParameterServiceData* nativeObj, ref Autodesk.Revit.DB.Structure.CodeCheckingParameterServiceData managedObj, _api_type_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.Structure.CodeCheckingParameterServiceData(nativeObj, false);
		}
	}

	/// <summary>
	/// The tag is not read; the work goes to MarshalCodeCheckingParametersToNative.
	/// </summary>
	internal static unsafe void CodeCheckingParameterServiceDataToNative(ref Autodesk.Revit.DB.Structure.CodeCheckingParameterServiceData managedObj, CodeCheckingParameterServiceData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalCodeCheckingParametersToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Tagged form of the duct fitting conversion: null maps to null, and otherwise the pointer is
	/// wrapped.
	/// </summary>
	internal static unsafe void DuctFittingPressureDropFromNative(DuctFittingAndAccessoryPressureDropData* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData managedObj, _api_type_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData(nativeObj, false);
		}
	}

	/// <summary>
	/// Identical to the untagged duct fitting ToNative; the tag is ignored.
	/// </summary>
	internal static unsafe void DuctFittingPressureDropToNative(ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData managedObj, DuctFittingAndAccessoryPressureDropData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalDuctFittingPressureDropToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Identical to the untagged DuctPressureDropFromNative, including the null-to-null rule.
	/// </summary>
	internal static unsafe void DuctPressureDropFromNative(DuctPressureDropData* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctPressureDropData managedObj, _api_type_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.Mechanical.DuctPressureDropData(nativeObj, false);
		}
	}

	/// <summary>
	/// Identical to the untagged duct pressure drop ToNative.
	/// </summary>
	internal static unsafe void DuctPressureDropToNative(ref Autodesk.Revit.DB.Mechanical.DuctPressureDropData managedObj, DuctPressureDropData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalDuctPressureDropToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// An enum-tagged overload with the same unchecked four-byte write as the untagged one.
	/// </summary>
	internal static unsafe void RenderNodeActionToNative(ref Autodesk.Revit.DB.RenderNodeAction managedObj, RenderNodeAction.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Tagged polymesh topology conversion with the same null handling as the untagged version.
	/// </summary>
	internal static unsafe void PolymeshTopologyFromNative(PolymeshTopology* nativeObj, ref Autodesk.Revit.DB.PolymeshTopology managedObj, _api_type_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.PolymeshTopology(nativeObj, false);
		}
	}

	/// <summary>
	/// The node ToNative overloads that follow forward to the same marshal helpers as their
	/// untagged versions.
	/// </summary>
	internal static unsafe void ViewNodeToNative(ref Autodesk.Revit.DB.ViewNode managedObj, ViewNode** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalViewNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void RenderNodeActionFromNative(RenderNodeAction.Enum* nativeObj, ref Autodesk.Revit.DB.RenderNodeAction managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.RenderNodeAction)(*(int*)nativeObj);
	}

	internal static unsafe void InstanceNodeToNative(ref Autodesk.Revit.DB.InstanceNode managedObj, InstanceNode** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalInstanceNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void LinkNodeToNative(ref Autodesk.Revit.DB.LinkNode managedObj, LinkNode** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalLinkNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void FaceNodeToNative(ref Autodesk.Revit.DB.FaceNode managedObj, FaceNode** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalFaceNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void RPCNodeToNative(ref Autodesk.Revit.DB.RPCNode managedObj, RPCNode** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalRPCNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void LightNodeToNative(ref Autodesk.Revit.DB.LightNode managedObj, LightNode** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalLightNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void DaylightPortalNodeToNative(ref Autodesk.Revit.DB.DaylightPortalNode managedObj, DaylightPortalNode** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalDaylightPortalNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MaterialNodeToNative(ref Autodesk.Revit.DB.MaterialNode managedObj, MaterialNode** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalMaterialNodeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void PolymeshTopologyToNative(ref Autodesk.Revit.DB.PolymeshTopology managedObj, PolymeshTopology** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalPolymeshTopologyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same 32-bit write as the untagged ResourceVersionStatusToNative.
	/// </summary>
	internal static unsafe void ResourceVersionStatusToNative(ref Autodesk.Revit.DB.ResourceVersionStatus managedObj, ResourceVersionStatus.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Tagged browser data conversion: null maps to null, and otherwise the pointer is wrapped.
	/// </summary>
	internal static unsafe void ExternalResourceBrowserDataFromNative(ExternalResourceBrowserData* nativeObj, ref Autodesk.Revit.DB.ExternalResourceBrowserData managedObj, _api_type_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.ExternalResourceBrowserData(nativeObj, false);
		}
	}

	/// <summary>
	/// Tagged server extensions conversion with the same null rule.
	/// </summary>
	internal static unsafe void ExternalResourceServerExtensionsFromNative(ExternalResourceServerExtensions* nativeObj, ref Autodesk.Revit.DB.ExternalResourceServerExtensions managedObj, _api_type_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.ExternalResourceServerExtensions(nativeObj, false);
		}
	}

	/// <summary>
	/// The tagged load context, load content, browser data and server extensions converters forward
	/// to the same helpers as the untagged ones.
	/// </summary>
	internal static unsafe void ExternalResourceLoadContextToNative(ref Autodesk.Revit.DB.ExternalResourceLoadContext managedObj, ExternalResourceLoadContext** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalExternalResourceLoadContextToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ExternalResourceLoadContentToNative(ref Autodesk.Revit.DB.ExternalResourceLoadContent managedObj, ExternalResourceLoadContent** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalExternalResourceLoadContentToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ExternalResourceBrowserDataToNative(ref Autodesk.Revit.DB.ExternalResourceBrowserData managedObj, ExternalResourceBrowserData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalExternalResourceBrowserDataToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ExternalResourceServerExtensionsToNative(ref Autodesk.Revit.DB.ExternalResourceServerExtensions managedObj, ExternalResourceServerExtensions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass tag)
	{
		MarshalExternalResourceServerExtensionsToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The interface-tagged overload defers to the same helper, which assigns managedObj.
	/// </summary>
	internal static unsafe void ExternalDataFromNative(IExternalData* nativeObj, ref Autodesk.Revit.DB.ExternalService.IExternalData managedObj, _api_type_tag_interface tag)
	{
		MarshalExternalDataFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Unchecked int write, the same as the untagged disparity converter.
	/// </summary>
	internal static unsafe void DisparityResponseToNative(ref Autodesk.Revit.DB.ExternalService.DisparityResponse managedObj, DisparityResponse.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Casts the native int with no validation; the tag is unused.
	/// </summary>
	internal static unsafe void ServerChangeCauseFromNative(ServerChangeCause.Enum* nativeObj, ref Autodesk.Revit.DB.ExternalService.ServerChangeCause managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.ExternalService.ServerChangeCause)(*(int*)nativeObj);
	}

	/// <summary>
	/// Reads the disparity response back as the same integer.
	/// </summary>
	internal static unsafe void DisparityResponseFromNative(DisparityResponse.Enum* nativeObj, ref Autodesk.Revit.DB.ExternalService.DisparityResponse managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.ExternalService.DisparityResponse)(*(int*)nativeObj);
	}

	/// <summary>
	/// Writes the cause as four bytes through nativeObj.
	/// </summary>
	internal static unsafe void ServerChangeCauseToNative(ref Autodesk.Revit.DB.ExternalService.ServerChangeCause managedObj, ServerChangeCause.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Tagged IFC version read; out-of-range values are preserved.
	/// </summary>
	internal static unsafe void IFCVersionFromNative(IFCVersion.Enum* nativeObj, ref Autodesk.Revit.DB.IFCVersion managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.IFCVersion)(*(int*)nativeObj);
	}

	/// <summary>
	/// Tagged IFC version write; nativeObj must be non-null.
	/// </summary>
	internal static unsafe void IFCVersionToNative(ref Autodesk.Revit.DB.IFCVersion managedObj, IFCVersion.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Tagged import intent read, an unchecked cast of the native int.
	/// </summary>
	internal static unsafe void IFCImportIntentFromNative(IFCImportIntent.Enum* nativeObj, ref Autodesk.Revit.DB.IFC.IFCImportIntent managedObj, _api_type_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.DB.IFC.IFCImportIntent)(*(int*)nativeObj);
	}

	/// <summary>
	/// Tagged import intent write, mirroring IFCImportIntentToNative.
	/// </summary>
	internal static unsafe void IFCImportIntentToNative(ref Autodesk.Revit.DB.IFC.IFCImportIntent managedObj, IFCImportIntent.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}
}

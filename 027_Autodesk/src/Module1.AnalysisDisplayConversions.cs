internal partial class Module1
{
	/// <summary>
	/// The Cdecl convention must match the native export, otherwise the stack is unbalanced on
	/// return. SuppressUnmanagedCodeSecurity skips the per-call security stack walk.
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport("RevitAPI", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[global::System.Security.SuppressUnmanagedCodeSecurityAttribute]
	internal static extern unsafe void evgc(sbyte** p0, int p1, int p2, int p3);
#if REPEAT_DECLARATION
	/// <summary>
	/// This has the same calling convention and security settings as evgc. The returned pointer is
	/// stored as a 64-bit value by ReadHandleToKwb.
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport("RevitAPI", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[global::System.Security.SuppressUnmanagedCodeSecurityAttribute]
	internal static extern unsafe void* evie(sbyte* p0);
#endif
	internal static unsafe void VectorTextTypeToNative(ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorTextType managedObj, global::AnalysisDisplayStyleVectorTextType.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void VectorArrowheadScaleFromNative(global::AnalysisDisplayStyleVectorArrowheadScale.Enum* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScale managedObj, global::_api_type_tag_enum typeTag)
	{
		// The native value is reinterpreted as the managed enum without validation. An unknown
		// native value becomes an undefined managed enum value rather than an error. The same
		// holds for every FromNative enum copy in this class.
		managedObj = ((global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScale)(*(int*)(nativeObj)));
	}
	internal static unsafe void VectorArrowheadScaleToNative(ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScale managedObj, global::AnalysisDisplayStyleVectorArrowheadScale.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void VectorPositionFromNative(global::AnalysisDisplayStyleVectorPosition.Enum* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorPosition managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorPosition)(*(int*)(nativeObj)));
	}
	internal static unsafe void VectorPositionToNative(ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorPosition managedObj, global::AnalysisDisplayStyleVectorPosition.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void VectorOrientationFromNative(global::AnalysisDisplayStyleVectorOrientation.Enum* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorOrientation managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorOrientation)(*(int*)(nativeObj)));
	}
	internal static unsafe void VectorOrientationToNative(ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleVectorOrientation managedObj, global::AnalysisDisplayStyleVectorOrientation.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void DeformedShapeSettingsHandleToNative(ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayDeformedShapeSettings managedObj, global::AnalysisDisplayDeformedShapeSettings** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		// Handle conversions carry no logic of their own. Null handling and ownership are decided
		// by the helper each one forwards to, with convParam passed through unchanged.
		global::Module1.AnalysisDisplayDeformedShapeSettingsToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void DeformedShapeTextLabelTypeFromNative(global::AnalysisDisplayStyleDeformedShapeTextLabelType.Enum* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelType managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelType)(*(int*)(nativeObj)));
	}
	internal static unsafe void DeformedShapeTextLabelTypeToNative(ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelType managedObj, global::AnalysisDisplayStyleDeformedShapeTextLabelType.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void DisplayStyleHandleToNative(ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayStyle managedObj, global::AnalysisDisplayStyle** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ecuj(managedObj, nativeObj, convParam);
	}
	internal static unsafe void DisplayColorSettingsFromNative(global::AnalysisDisplayColorSettings* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayColorSettings managedObj, global::_api_type_tag_refclass typeTag)
	{
		// The FromNative settings conversions forward the native pointer and the managed reference
		// unchanged. A null nativeObj reaches the helper without being checked here.
		global::Module1.ectu(nativeObj, ref managedObj);
	}
	internal static unsafe void DisplayLegendSettingsFromNative(global::AnalysisDisplayLegendSettings* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayLegendSettings managedObj, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ecuc(nativeObj, ref managedObj);
	}
	internal static unsafe void ColoredSurfaceSettingsFromNative(global::AnalysisDisplayColoredSurfaceSettings* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayColoredSurfaceSettings managedObj, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ectw(nativeObj, ref managedObj);
	}
	internal static unsafe void MarkersAndTextSettingsFromNative(global::AnalysisDisplayMarkersAndTextSettings* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayMarkersAndTextSettings managedObj, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ecug(nativeObj, ref managedObj);
	}
	internal static unsafe void DiagramSettingsFromNative(global::AnalysisDisplayDiagramSettings* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayDiagramSettings managedObj, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ecua(nativeObj, ref managedObj);
	}
	internal static unsafe void VectorSettingsFromNative(global::AnalysisDisplayVectorSettings* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayVectorSettings managedObj, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ecuk(nativeObj, ref managedObj);
	}
	internal static unsafe void DeformedShapeSettingsFromNative(global::AnalysisDisplayDeformedShapeSettings* nativeObj, ref global::Autodesk.Revit.DB.Analysis.AnalysisDisplayDeformedShapeSettings managedObj, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ecty(nativeObj, ref managedObj);
	}
	internal static unsafe void ResultSchemaHandleToNative(ref global::Autodesk.Revit.DB.Analysis.AnalysisResultSchema managedObj, global::AnalysisResultSchema** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertResultSchemaToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void AnalyticalFixityStateFromNative(global::AnalyticalFixityState.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.AnalyticalFixityState managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.AnalyticalFixityState)(*(int*)(nativeObj)));
	}
	internal static unsafe void AnalyticalFixityStateToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalFixityState managedObj, global::AnalyticalFixityState.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void RigidLinksOptionFromNative(global::AnalyticalRigidLinksOption.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.AnalyticalRigidLinksOption managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.AnalyticalRigidLinksOption)(*(int*)(nativeObj)));
	}
	internal static unsafe void RigidLinksOptionToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalRigidLinksOption managedObj, global::AnalyticalRigidLinksOption.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void ElementSelectorToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalElementSelector managedObj, global::AnalyticalElementSelector.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void AnalyticalDirectionToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalDirection managedObj, global::AnalyticalDirection.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void ProjectionTypeToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalProjectionType managedObj, global::AnalyticalProjectionType.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void ModelSelectorHandleToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalModelSelector managedObj, global::AnalyticalModelSelector** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertAnalyticalModelSelectorToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void AnalyzeAsToNative(ref global::Autodesk.Revit.DB.Structure.AnalyzeAs managedObj, global::AnalyzeAs.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void CurveTypeToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalCurveType managedObj, global::AnalyticalCurveType.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void ProjectionTypeFromNative(global::AnalyticalProjectionType.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.AnalyticalProjectionType managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.AnalyticalProjectionType)(*(int*)(nativeObj)));
	}
	internal static unsafe void ReferenceHandleToNative(ref global::Autodesk.Revit.DB.Reference managedObj, global::Pick** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertReferenceToNativePick(managedObj, nativeObj, convParam);
	}
	internal static unsafe void AnalyzeAsFromNative(global::AnalyzeAs.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.AnalyzeAs managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.AnalyzeAs)(*(int*)(nativeObj)));
	}
	internal static unsafe void AlignmentMethodFromNative(global::AnalyticalAlignmentMethod.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.AnalyticalAlignmentMethod managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.AnalyticalAlignmentMethod)(*(int*)(nativeObj)));
	}
	internal static unsafe void AlignmentMethodToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalAlignmentMethod managedObj, global::AnalyticalAlignmentMethod.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void AnalyticalModelHandleToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalModel managedObj, global::AnalyticalModel** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ecvr(managedObj, nativeObj, convParam);
	}
	internal static unsafe void StickElementExtensionFromNative(global::StickElementExtension.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.StickElementExtension managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.StickElementExtension)(*(int*)(nativeObj)));
	}
	internal static unsafe void StickElementExtensionToNative(ref global::Autodesk.Revit.DB.Structure.StickElementExtension managedObj, global::StickElementExtension.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void CurveSelectorToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalCurveSelector managedObj, global::AnalyticalCurveSelector.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void CurveHandleToNative(ref global::Autodesk.Revit.DB.Curve managedObj, global::GCurve** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertCurveToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void CurveSelectorFromNative(global::AnalyticalCurveSelector.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.AnalyticalCurveSelector managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.AnalyticalCurveSelector)(*(int*)(nativeObj)));
	}
	internal static unsafe void StickProjectionYFromNative(global::StickElementProjectionY.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.StickElementProjectionY managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.StickElementProjectionY)(*(int*)(nativeObj)));
	}
	internal static unsafe void StickProjectionZFromNative(global::StickElementProjectionZ.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.StickElementProjectionZ managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.StickElementProjectionZ)(*(int*)(nativeObj)));
	}
	internal static unsafe void StickProjectionYToNative(ref global::Autodesk.Revit.DB.Structure.StickElementProjectionY managedObj, global::StickElementProjectionY.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void StickProjectionZToNative(ref global::Autodesk.Revit.DB.Structure.StickElementProjectionZ managedObj, global::StickElementProjectionZ.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void SupportTypeFromNative(global::AnalyticalSupportType.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.AnalyticalSupportType managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.Structural.Enums.AnalyticalSupportType)(*(int*)(nativeObj)));
	}
	internal static unsafe void SupportPriorityFromNative(global::AnalyticalSupportPriority.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.AnalyticalSupportPriority managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.AnalyticalSupportPriority)(*(int*)(nativeObj)));
	}
	internal static unsafe void SurfaceProjectionZFromNative(global::SurfaceElementProjectionZ.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.SurfaceElementProjectionZ managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.SurfaceElementProjectionZ)(*(int*)(nativeObj)));
	}
	internal static unsafe void SurfaceProjectionZToNative(ref global::Autodesk.Revit.DB.Structure.SurfaceElementProjectionZ managedObj, global::SurfaceElementProjectionZ.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void SurfaceExtensionFromNative(global::SurfaceElementExtension.Enum* nativeObj, ref global::Autodesk.Revit.DB.Structure.SurfaceElementExtension managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.Structure.SurfaceElementExtension)(*(int*)(nativeObj)));
	}
	internal static unsafe void SurfaceExtensionToNative(ref global::Autodesk.Revit.DB.Structure.SurfaceElementExtension managedObj, global::SurfaceElementExtension.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void LoopTypeToNative(ref global::Autodesk.Revit.DB.Structure.AnalyticalLoopType managedObj, global::AnalyticalLoopType.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void AssetHandleToNative(ref global::Asset managedObj, global::RenderingAsset** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertAssetToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void RenderingAssetFromNative(global::RenderingAsset* nativeObj, ref global::Asset managedObj, global::_api_type_tag_refclass typeTag)
	{
		// This forwards directly to ggnj with no null check here, unlike
		// FailureRegistryFromNative.
		global::Module1.ggnj(nativeObj, ref managedObj);
	}
	internal static unsafe void ViewDisciplineFromNative(global::ViewDiscipline.Enum* nativeObj, ref global::Autodesk.Revit.DB.ViewDiscipline managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.ViewDiscipline)(*(int*)(nativeObj)));
	}
	internal static unsafe void ViewDisciplineToNative(ref global::Autodesk.Revit.DB.ViewDiscipline managedObj, global::ViewDiscipline.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void ImportOptionsHandleToNative(ref global::Autodesk.Revit.DB.IFC.IFCImportOptions managedObj, global::IFCImportOptions** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertIfcImportOptionsToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void FailureRegistryFromNative(global::FailureDefinitionRegistry* nativeObj, ref global::Autodesk.Revit.DB.FailureDefinitionRegistry managedObj, global::_api_type_tag_refclass typeTag)
	{
		if ((nativeObj == null))
{
			managedObj = null;
		}
		else
		{
			// A null registry pointer becomes null. Otherwise the wrapper is built with false and
			// the source pointer is neither read as a slot nor cleared, unlike the owner-tagged
			// conversions below that clear the slot and pass true.
			managedObj = new global::Autodesk.Revit.DB.FailureDefinitionRegistry(nativeObj, false);
		}
	}
	internal static unsafe void ModelPathHandleToNative(ref global::Autodesk.Revit.DB.ModelPath managedObj, global::ModelPath** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertModelPathToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void ServerPathHandleToNative(ref global::Autodesk.Revit.DB.ServerPath managedObj, global::ServerPath** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertServerPathToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void OpenOptionsHandleToNative(ref global::Autodesk.Revit.DB.OpenOptions managedObj, global::OpenOptions** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertOpenOptionsToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void ElementHandleToNative(ref global::Autodesk.Revit.DB.Element managedObj, global::Element** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertElementToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void AreaReinforcementHandleToNative(ref global::Autodesk.Revit.DB.Structure.AreaReinforcement managedObj, global::AreaReinforcement** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.edei(managedObj, nativeObj, convParam);
	}
	internal static unsafe void ViewHandleToNative(ref global::Autodesk.Revit.DB.View managedObj, global::DBView** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertViewToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void View3dHandleToNative(ref global::Autodesk.Revit.DB.View3D managedObj, global::DBView3d** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertView3DToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe void SpatialTypeToNative(ref global::Autodesk.Revit.DB.SpatialElementType managedObj, global::SpaceType.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void SpatialBoundaryLocationFromNative(global::SpatialElementBoundaryLocation.Enum* nativeObj, ref global::Autodesk.Revit.DB.SpatialElementBoundaryLocation managedObj, global::_api_type_tag_enum typeTag)
	{
		managedObj = ((global::Autodesk.Revit.DB.SpatialElementBoundaryLocation)(*(int*)(nativeObj)));
	}
	internal static unsafe void SpatialBoundaryLocationToNative(ref global::Autodesk.Revit.DB.SpatialElementBoundaryLocation managedObj, global::SpatialElementBoundaryLocation.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void AssemblyInstanceHandleToNative(ref global::Autodesk.Revit.DB.AssemblyInstance managedObj, global::AssemblyInstance** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.edfr(managedObj, nativeObj, convParam);
	}
	internal static unsafe void AssemblyDetailOrientationToNative(ref global::Autodesk.Revit.DB.AssemblyDetailViewOrientation managedObj, global::AssemblyDetailViewOrientation.Enum* nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_enum typeTag)
	{
		*(int*)(nativeObj) = ((int)(managedObj));
	}
	internal static unsafe void AssetPropertyFromNative(global::AProperty* nativeObj, ref global::AssetProperty managedObj, global::_api_type_tag_refclass typeTag)
	{
		// This forwards directly to ggnf with no null check here.
		global::Module1.ggnf(nativeObj, ref managedObj);
	}
	/// <summary>
	/// e's first eight bytes are zeroed before efdk sees it, so efdk is handed a null first word
	/// instead of leftover memory. e is returned so the call can be used as an expression.
	/// </summary>
	internal static unsafe global::NativeSlot009* ConstructFromKni(global::NativeSlot009* e, global::KnotVector* ret)
	{
		*(long*)(e) = 0;
		global::Module1.efdk(((global::NativeSlot009*)(ret)), e);
		return e;
	}
	internal static unsafe global::PointerSlotHolder* ConstructFromKon(global::PointerSlotHolder* e, global::OpaqueRecord001* ret)
	{
		*(long*)(e) = 0;
		global::Module1.efds(((global::NativePointerSlot*)(ret)), ((global::NativePointerSlot*)(e)));
		return e;
	}
	internal static unsafe global::HandleSlot2* ConstructFromKoc(global::HandleSlot2* e, global::NativeSlot017* ret)
	{
		*(long*)(e) = 0;
		global::Module1.efdl(((global::HandleSlot2*)(ret)), e);
		return e;
	}
	internal static unsafe void AllocateObjectsSized16(global::HandleSlot2* e, int n_objects, int extSize)
	{
		// The 16 is the only difference from the Sized8 variants and is passed to evgc as a
		// per-element figure. n_objects and extSize are forwarded unchanged.
		global::Module1.evgc(((sbyte**)(e)), n_objects, 16, extSize);
	}
	internal static unsafe global::PointSpanSetHolder* ConstructFromCvq(global::PointSpanSetHolder* e, global::OpaqueRecord007* ret)
	{
		*(long*)(e) = 0;
		global::Module1.eefv(((global::NativePointSpanSet*)(ret)), ((global::NativePointSpanSet*)(e)));
		return e;
	}
	internal static unsafe global::PackedRecordHolder* ConstructFromCvr(global::PackedRecordHolder* e, global::PackedLongRecord45* ret)
	{
		*(long*)(e) = 0;
		global::Module1.eefx(((global::NativePackedRecord*)(ret)), ((global::NativePackedRecord*)(e)));
		return e;
	}
	internal static unsafe void AllocateObjectsSized8(global::NativeEightByteSlot* e, int n_objects, int extSize)
	{
		// This is the same call as AllocateObjectsSized16 with 8 as the per-element figure. e is
		// reinterpreted as a pointer-to-pointer for evgc.
		global::Module1.evgc(((sbyte**)(e)), n_objects, 8, extSize);
	}
	internal static unsafe global::PackedLongRecord23* ConstructFromKoj(global::PackedLongRecord23* e, global::PackedLongRecord46* ret)
	{
		*(long*)(e) = 0;
		global::Module1.efdt(((global::NativeBlock372*)(ret)), ((global::NativeBlock372*)(e)));
		return e;
	}
	internal static unsafe global::NativeHandle20* ConstructFromKsg(global::NativeHandle20* e, global::NativeSlot015* ret)
	{
		*(long*)(e) = 0;
		global::Module1.efdq(((global::NativeHandle20*)(ret)), e);
		return e;
	}
	internal static unsafe global::NativeHandle19* ConstructFromKsh(global::NativeHandle19* e, global::NativeSlot014* ret)
	{
		*(long*)(e) = 0;
		global::Module1.efdr(((global::NativeHandle19*)(ret)), e);
		return e;
	}
	internal static unsafe global::NativeReferenceSlot* CopyReference(global::NativeReferenceSlot* e)
	{
		return e;
	}
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::NativeReferenceSlot* AssignReference(global::NativeReferenceSlot* e, global::NativeReferenceSlot* source)
	{
		return e;
	}
	internal static unsafe void AssignKniFrom(global::KnotVector* e, global::NativeSlot009* other)
	{
		// Assignment uses the argument order (e, other), with e reinterpreted as NativeSlot009.
		global::Module1.efdk(((global::NativeSlot009*)(e)), other);
	}
	internal static unsafe global::NativePointerSlot* ConstructFromKsl(global::NativePointerSlot* e, global::NativeSlot074* ret)
	{
		*(long*)(e) = 0;
		global::Module1.efds(((global::NativePointerSlot*)(ret)), e);
		return e;
	}
	internal static unsafe void AllocateObjectsSized8Alt(global::NativePointerSlot* e, int n_objects, int extSize)
	{
		global::Module1.evgc(((sbyte**)(e)), n_objects, 8, extSize);
	}
	internal static unsafe void AssignKocFrom(global::NativeSlot017* e, global::HandleSlot2* other)
	{
		// Assignment uses the argument order (e, other) with efdl, with e reinterpreted as
		// HandleSlot2.
		global::Module1.efdl(((global::HandleSlot2*)(e)), other);
	}
	internal static unsafe global::NativePointSpanSet* ConstructFromDki(global::NativePointSpanSet* e, global::NativeSlot080* ret)
	{
		*(long*)(e) = 0;
		global::Module1.eefv(((global::NativePointSpanSet*)(ret)), e);
		return e;
	}
	internal static unsafe global::NativePackedRecord* ConstructFromDkj(global::NativePackedRecord* e, global::NativeSlot072* ret)
	{
		*(long*)(e) = 0;
		global::Module1.eefx(((global::NativePackedRecord*)(ret)), e);
		return e;
	}
	internal static unsafe global::NativeBlock372* ConstructFromKsk(global::NativeBlock372* e, global::NativeSlot073* ret)
	{
		*(long*)(e) = 0;
		global::Module1.efdt(((global::NativeBlock372*)(ret)), e);
		return e;
	}
	internal static unsafe void AssignKsgFrom(global::NativeSlot015* e, global::NativeHandle20* other)
	{
		// Assignment uses the argument order (e, other) with efdq.
		global::Module1.efdq(((global::NativeHandle20*)(e)), other);
	}
	internal static unsafe void AssignKshFrom(global::NativeSlot014* e, global::NativeHandle19* other)
	{
		// Assignment uses the argument order (e, other) with efdr.
		global::Module1.efdr(((global::NativeHandle19*)(e)), other);
	}
	internal static unsafe void AssignDkiFrom(global::NativeSlot080* e, global::NativePointSpanSet* other)
	{
		// Assignment uses the argument order (e, other) with eefv.
		global::Module1.eefv(((global::NativePointSpanSet*)(e)), other);
	}
	internal static unsafe void AssignDkjFrom(global::NativeSlot072* e, global::NativePackedRecord* other)
	{
		// Assignment uses the argument order (e, other) with eefx.
		global::Module1.eefx(((global::NativePackedRecord*)(e)), other);
	}
	internal static unsafe void AssignKskFrom(global::NativeSlot073* e, global::NativeBlock372* other)
	{
		// Assignment uses the argument order (e, other) with efdt.
		global::Module1.efdt(((global::NativeBlock372*)(e)), other);
	}
	internal static unsafe void AssignKslFrom(global::NativeSlot074* e, global::NativePointerSlot* other)
	{
		// Assignment uses the argument order (e, other) with efds.
		global::Module1.efds(((global::NativePointerSlot*)(e)), other);
	}
	internal static unsafe global::KnotVector* PassThroughKni(global::KnotVector* value)
	{
		// The pointer is returned as is, with no copy or dereference, so the caller gets the same
		// address it passed in.
		return value;
	}
	internal static unsafe global::NativeSlot017* PassThroughKoc(global::NativeSlot017* value)
	{
		return value;
	}
	internal static unsafe global::AnalysisDisplayColorEntry* PassThroughColorEntry(global::AnalysisDisplayColorEntry* t)
	{
		return t;
	}
	internal static unsafe global::TranseomBlock* PassThroughJb(global::TranseomBlock* value)
	{
		return value;
	}
	internal static unsafe void TransformFromNative(global::AmgHandle* nativeObj, ref global::Autodesk.Revit.DB.Transform managedObj, global::_api_type_tag_owner typeTag)
	{
		ulong handle = (ulong)(*(long*)(nativeObj));
		// A zero handle yields null and the slot is left as it was, so callers must accept a null
		// Transform and not assume the slot was cleared.
		if (handle == 0)
		{
			managedObj = null;
		}
		else
		{
			// The handle is moved rather than shared: the slot is zeroed before the wrapper is
			// built with true, so the new Transform is the only holder of the pointer afterwards.
			// Zeroing after construction would leave a window where both hold it, and skipping it
			// would leave two owners of one handle.
			global::NativeTransform* h = (global::NativeTransform*)(handle);
			*(long*)(nativeObj) = 0;
			managedObj = new global::Autodesk.Revit.DB.Transform(h, true);
		}
	}
	internal static unsafe global::PlinthBlock* PassThroughGzw(global::PlinthBlock* value)
	{
		return value;
	}
	internal static unsafe void ReferenceFromNative(global::HandleSlot3* nativeObj, ref global::Autodesk.Revit.DB.Reference managedObj, global::_api_type_tag_owner typeTag)
	{
		ulong handle = (ulong)(*(long*)(nativeObj));
		if (handle == 0)
		{
			managedObj = null;
		}
		else
		{
			// This follows the same move rule as TransformFromNative: the slot is read, cleared,
			// then handed to a Reference built with true. After the call the slot always reads
			// zero unless it was already zero.
			global::Pick* h = (global::Pick*)(handle);
			*(long*)(nativeObj) = 0;
			managedObj = new global::Autodesk.Revit.DB.Reference(h, true);
		}
	}
	internal static unsafe global::PackedLongRecord46* PassThroughKoj(global::PackedLongRecord46* value)
	{
		return value;
	}
	internal static unsafe global::OpaqueRecord047* PassThroughKjp(global::OpaqueRecord047* value)
	{
		return value;
	}
	internal static unsafe void SweptProfileFromNative(global::NativeBlob013* nativeObj, ref global::Autodesk.Revit.DB.Structure.AnalyticalModelSweptProfile managedObj, global::_api_type_tag_owner typeTag)
	{
		ulong handle = (ulong)(*(long*)(nativeObj));
		if (handle == 0)
		{
			managedObj = null;
		}
		else
		{
			// This is the same move as the Transform case. A second call on the same slot sees
			// zero and returns null instead of wrapping the profile again.
			global::AnalyticalModelSweptProfile* h = (global::AnalyticalModelSweptProfile*)(handle);
			*(long*)(nativeObj) = 0;
			managedObj = new global::Autodesk.Revit.DB.Structure.AnalyticalModelSweptProfile(h, true);
		}
	}
	internal static unsafe global::OpaqueRecord132* PassThroughKom(global::OpaqueRecord132* value)
	{
		return value;
	}
	internal static unsafe global::NativeFaceHolder* TakeFacePointer(global::NativeFaceHolder* e, global::OpaqueRecord132* p)
	{
		// The pointer is read before the source is zeroed, so the order matters. If e and p are
		// the same slot, the final write restores the value. For example, with p holding 0x40 and
		// e empty, the result is p = 0 and e = 0x40.
		global::GFace* taken = (global::GFace*)(*(long*)(p));
		*(long*)(p) = 0;
		*(long*)(e) = (long)taken;
		return e;
	}
	internal static unsafe void FaceFromNative(global::NativeFaceHolder* nativeObj, ref global::Autodesk.Revit.DB.Face managedObj, global::_api_type_tag_owner typeTag)
	{
		// The slot's first eight bytes are tested as a pointer. Zero gives null and ecwb is never
		// reached, so ecwb is only handed a slot holding a non-zero value.
		if ((((*(long*)(nativeObj)) == 0) ? 1 : 0) != 0)
		{
			managedObj = null;
		}
		else
		{
			global::Module1.ecwb(nativeObj, ref managedObj);
		}
	}
	internal static unsafe global::SpindleBlock* PassThroughDct(global::SpindleBlock* value)
	{
		return value;
	}
	internal static unsafe global::AocEntryHandle* TakePlanePointer(global::AocEntryHandle* e, global::SpindleBlock* p)
	{
		// This moves the Plane pointer out of p into e using the same read, clear, write order as
		// TakeFacePointer. p ends at zero and e holds what p held.
		global::Plane* taken = (global::Plane*)(*(long*)(p));
		*(long*)(p) = 0;
		*(long*)(e) = (long)taken;
		return e;
	}
	internal static unsafe void PlaneFromNative(global::AocEntryHandle* nativeObj, ref global::Autodesk.Revit.DB.Plane managedObj, global::_api_type_tag_owner typeTag)
	{
		ulong handle = (ulong)(*(long*)(nativeObj));
		if (handle == 0)
		{
			managedObj = null;
		}
		else
		{
			// This is the same move as the Transform case. Reading the slot twice without this
			// clear would produce two Plane wrappers over one pointer.
			global::Plane* h = (global::Plane*)(handle);
			*(long*)(nativeObj) = 0;
			managedObj = new global::Autodesk.Revit.DB.Plane(h, true);
		}
	}
	internal static unsafe global::OpaqueRecord001* PassThroughKon(global::OpaqueRecord001* value)
	{
		return value;
	}
	internal static unsafe void CurveLoopHandleToNative(ref global::Autodesk.Revit.DB.CurveLoop managedObj, global::CurveLoop** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_refclass typeTag)
	{
		global::Module1.ConvertCurveLoopToNative(managedObj, nativeObj, convParam);
	}
	internal static unsafe global::OpaqueRecord138* PassThroughKop(global::OpaqueRecord138* value)
	{
		return value;
	}
	internal static unsafe global::PadBlock52* TakeProfilePointer(global::PadBlock52* e, global::OpaqueRecord138* p)
	{
		// This moves the GPolyCurve pointer from p to e. p always reads zero afterwards, so p must
		// not be used again as a live profile.
		global::GPolyCurve* taken = (global::GPolyCurve*)(*(long*)(p));
		*(long*)(p) = 0;
		*(long*)(e) = (long)taken;
		return e;
	}
	internal static unsafe void ProfileFromNative(global::PadBlock52* nativeObj, ref global::Autodesk.Revit.DB.Profile managedObj, global::_api_type_tag_owner typeTag)
	{
		// This is the same null guard as FaceFromNative: ecwi only runs when the slot holds a
		// non-zero pointer.
		if ((((*(long*)(nativeObj)) == 0) ? 1 : 0) != 0)
		{
			managedObj = null;
		}
		else
		{
			global::Module1.ecwi(nativeObj, ref managedObj);
		}
	}
	internal static unsafe void FailuresProcessorHandleToNative(ref global::Autodesk.Revit.DB.IFailuresProcessor managedObj, global::IFailuresProcessor** nativeObj, global::ManagedToNativeParameter convParam, global::_api_type_tag_interface typeTag)
	{
		global::Module1.ecwz(managedObj, nativeObj, convParam);
	}
	internal static unsafe global::Token* PassThroughCtz(global::Token* value)
	{
		return value;
	}
	internal static unsafe global::NativeSlot016* PassThroughDjm(global::NativeSlot016* value)
	{
		return value;
	}
	internal static unsafe global::GCurve* GetCurveHandle(global::GCurve* t)
	{
		return t;
	}
	internal static unsafe global::NativeSlot032* PassThroughMf(global::NativeSlot032* value)
	{
		return value;
	}
	internal static unsafe global::OpaqueRecord050* PassThroughKrw(global::OpaqueRecord050* value)
	{
		return value;
	}
	internal static unsafe global::NativeBlob030* TakeDifferencePointer(global::NativeBlob030* e, global::OpaqueRecord050* p)
	{
		// This moves the AssemblyDifference pointer from p to e, with p left at zero. Calling it
		// twice on the same p leaves e at zero the second time.
		global::AssemblyDifference* taken = (global::AssemblyDifference*)(*(long*)(p));
		*(long*)(p) = 0;
		*(long*)(e) = (long)taken;
		return e;
	}
	internal static unsafe void AssemblyDifferenceFromNative(global::NativeBlob030* nativeObj, ref global::Autodesk.Revit.DB.AssemblyDifference managedObj, global::_api_type_tag_owner typeTag)
	{
		// This is the same null guard: edfn only runs for a non-zero slot, and a zero slot yields
		// a null AssemblyDifference.
		if ((((*(long*)(nativeObj)) == 0) ? 1 : 0) != 0)
		{
			managedObj = null;
		}
		else
		{
			global::Module1.edfn(nativeObj, ref managedObj);
		}
	}
	internal static unsafe global::NativeSlot015* PassThroughKsg(global::NativeSlot015* value)
	{
		return value;
	}
	internal static unsafe global::NativeSlot014* PassThroughKsh(global::NativeSlot014* value)
	{
		return value;
	}
	internal static unsafe global::Native.Std70.NativeRecord50* CopyToKwb(global::NativeSlot009* e, global::Native.Std70.NativeRecord50* h)
	{
		*(long*)(h) = (*(long*)(e));
		return h;
	}
	internal static unsafe global::Native.Std70.NativeRecord50* ReadHandleToKwb(global::NativeSlot009* e, global::Native.Std70.NativeRecord50* h)
	{
		*(long*)(h) = ((long)global::Module1.evie((sbyte*)(*(long*)(e))));
		return h;
	}
	internal static unsafe global::Native.Std70.Block8Record50* CopyAkdToKwc(global::NativePointerSlot* e, global::Native.Std70.Block8Record50* h)
	{
		*(long*)(h) = (*(long*)(e));
		return h;
	}
}

/*
 * Converts values between managed API objects and the native structures behind them, covering
 * import/export options, point clouds, Revit links, lighting, plumbing, levels and key-based tree
 * or keynote tables. Enum values cross the boundary as their 32-bit integer, and class reads wrap
 * a non-null native pointer in a managed object. Writes hand the managed object to a type-specific
 * converter that fills a native pointer slot. Many native holders are a single 64-bit pointer
 * slot. Move, Take and Set methods shift that pointer between slots and zero the source, and
 * Release and Delete methods destroy and free what a slot points to, so a native object should sit
 * in only one slot at a time. Owned reads clear the slot once a managed wrapper has taken the
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit ;
using Autodesk.Revit.DB ;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.IFC;
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.DB.PointClouds;
using Autodesk.Revit.DB.Electrical;

unsafe internal partial class Module1
        {
                // Routines below responsible for type conversions.
                internal static unsafe void ReadIfcImportActionFromNative(global::IFCImportAction.Enum* nativeObj, ref Autodesk.Revit.DB.IFC.IFCImportAction managedObj, _api_type_tag_enum __unnamed002)
				{
					 // The native enum storage is read as a plain 32-bit int and cast, with no
					 // range check, so a native value with no matching managed member still
					 // arrives as that raw number.
					 managedObj = (Autodesk.Revit.DB.IFC.IFCImportAction)(*((int*)nativeObj));
					 
				}
				
				/// <summary>
				/// The enum's underlying int is stored directly; convParam and the tag are not
				/// consulted, which holds for every enum writer here.
				/// </summary>
				internal static unsafe void WriteIfcImportActionToNative(ref Autodesk.Revit.DB.IFC.IFCImportAction managedObj, global::IFCImportAction.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				
				/// <summary>
				/// NavisworksExportOptionsToManaged assigns the managed object through the ref
				/// parameter; this method adds no null handling of its own.
				/// </summary>
				internal static unsafe void ReadNavisworksExportOptions(NavisworksExportOptions* nativeObj, ref Autodesk.Revit.DB.NavisworksExportOptions managedObj, _api_type_tag_refclass __unnamed002)
				{
						NavisworksExportOptionsToManaged(nativeObj, ref managedObj) ;
				}
				
				/// <summary>
				/// A null native pointer yields a null managed object. Otherwise the pointer is
				/// wrapped with false as the second constructor argument, unlike the owned readers
				/// below that pass true and clear their slot, so the native pointer here is left
				/// untouched.
				/// </summary>
				internal static unsafe void ReadPipeFittingPressureDropData(PipeFittingAndAccessoryPressureDropData* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropData managedObj, _api_type_tag_refclass __unnamed002)
				{
					if( nativeObj == null )
						managedObj = null ;
					else
						managedObj = new Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropData( nativeObj, false) ;
				}
				
				/// <summary>
				/// The double pointer lets the converter store the native object's address into the
				/// caller's slot rather than copy data into existing memory.
				/// </summary>
				internal static unsafe void WritePipeFittingPressureDropData(ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryPressureDropData managedObj, PipeFittingAndAccessoryPressureDropData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						MarshalPipeFittingPressureDropToNative(managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// Same null-or-wrap rule as the pressure drop reader: null gives null, anything
				/// else is wrapped with false and the pointer is not cleared.
				/// </summary>
				internal static unsafe void ReadPipePlumbingFixtureFlowData(PipePlumbingFixtureFlowData* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipePlumbingFixtureFlowData managedObj, _api_type_tag_refclass __unnamed002)
				{
					if( nativeObj == null )
						managedObj = null ;
					else
						managedObj = new Autodesk.Revit.DB.Plumbing.PipePlumbingFixtureFlowData( nativeObj, false) ;
				}
				
				/// <summary>
				/// The converter receives the caller's slot and writes the native pointer into it.
				/// </summary>
				internal static unsafe void WritePipePlumbingFixtureFlowData(ref Autodesk.Revit.DB.Plumbing.PipePlumbingFixtureFlowData managedObj, PipePlumbingFixtureFlowData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						ToNativePipePlumbingFixtureFlowData(managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// Null maps to null. A non-null pointer is wrapped with false, so this reader
				/// takes nothing out of any holder.
				/// </summary>
				internal static unsafe void ReadPipePressureDropData(PipePressureDropData* nativeObj, ref Autodesk.Revit.DB.Plumbing.PipePressureDropData managedObj, _api_type_tag_refclass __unnamed002)
				{
					if( nativeObj == null )
						managedObj = null ;
					else
						managedObj = new Autodesk.Revit.DB.Plumbing.PipePressureDropData( nativeObj, false) ;
				}
				
				/// <summary>
				/// ToNativePipePressureDropData fills the slot; convParam travels with it so the
				/// converter can apply its own null rules.
				/// </summary>
				internal static unsafe void WritePipePressureDropData(ref Autodesk.Revit.DB.Plumbing.PipePressureDropData managedObj, PipePressureDropData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						ToNativePipePressureDropData(managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// The interface value is passed on by ref, so PointSetIteratorToNative may
				/// reassign the caller's variable as well as fill the native slot.
				/// </summary>
				internal static unsafe void WritePointSetIterator(ref Autodesk.Revit.DB.PointClouds.IPointSetIterator managedObj, IPointSetIterator** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface __unnamed003)
				{
						PointSetIteratorToNative(ref managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// The color encoding crosses as its int; a managed value outside the native enum's
				/// range is written unchanged.
				/// </summary>
				internal static unsafe void WritePointCloudColorEncoding(ref Autodesk.Revit.DB.PointClouds.PointCloudColorEncoding managedObj, PointCloudColorEncoding.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				
				/// <summary>
				/// The filter object itself is passed to ToNativePointCloudFilter, which owns the
				/// work of producing the native pointer.
				/// </summary>
				internal static unsafe void WritePointCloudFilter(ref Autodesk.Revit.DB.PointClouds.PointCloudFilter managedObj, PointCloudFilter** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						ToNativePointCloudFilter(managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// PointSetIteratorToManaged assigns the managed iterator through the ref
				/// parameter.
				/// </summary>
				internal static unsafe void ReadPointSetIterator(IPointSetIterator* nativeObj, ref Autodesk.Revit.DB.PointClouds.IPointSetIterator managedObj, _api_type_tag_interface __unnamed002)
				{
						PointSetIteratorToManaged(nativeObj, ref managedObj) ;
				}
				
				/// <summary>
				/// A cast of the stored int; for example, a native value of 2 becomes the managed
				/// member whose underlying value is 2.
				/// </summary>
				internal static unsafe void ReadPointCloudColorEncoding(PointCloudColorEncoding.Enum* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointCloudColorEncoding managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.PointClouds.PointCloudColorEncoding)(*((int*)nativeObj));
				}
				
				/// <summary>
				/// The holder's first eight bytes hold a native pointer. Zero yields null.
				/// Otherwise the stored value itself, not the holder's address, is handed to
				/// ToManagedPointCloudAccess, reinterpreted as the same holder pointer type that
				/// method accepts.
				/// </summary>
				internal static unsafe void ReadPointCloudAccessHandle(NativeBlock164* nativeObj, ref Autodesk.Revit.DB.PointClouds.IPointCloudAccess managedObj, _api_type_tag_owner __unnamed002)
				{
					 // The signed slot is reinterpreted as unsigned only for the zero comparison;
					 // any non-zero bit pattern counts as present.
					 ulong result = (ulong)(*((long*)nativeObj));
					 
					 if (result == 0UL)
						managedObj = null;
					else
						ToManagedPointCloudAccess((NativeBlock164*)result, ref managedObj);
				}
				
				/// <summary>
				/// The save option travels as its integer value with no validation.
				/// </summary>
				internal static unsafe void WriteSaveModifiedLinksOptions(ref Autodesk.Revit.DB.SaveModifiedLinksOptions managedObj, global::SaveModifiedLinksOptions.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				
				/// <summary>
				/// The link type object goes to ToNativeRevitLinkType, which writes the native
				/// symbol pointer into the caller's slot.
				/// </summary>
				internal static unsafe void WriteRevitLinkType(ref Autodesk.Revit.DB.RevitLinkType managedObj, RvtLinkSymbol** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						ToNativeRevitLinkType(managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// A read counterpart of the writer above; out-of-range ints are cast without a
				/// check.
				/// </summary>
				internal static unsafe void ReadSaveModifiedLinksOptions(global::SaveModifiedLinksOptions.Enum* nativeObj, ref Autodesk.Revit.DB.SaveModifiedLinksOptions managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.SaveModifiedLinksOptions)(*((int*)nativeObj));
				}
				
				/// <summary>
				/// Null stays null; a non-null pointer is wrapped with false, leaving the native
				/// pointer where it was.
				/// </summary>
				internal static unsafe void ReadStructuralSectionsServiceData(StructuralSectionsServiceData* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralSectionsServiceData managedObj, _api_type_tag_refclass __unnamed002)
				{
					if( nativeObj == null )
						managedObj = null ;
					else
						managedObj = new Autodesk.Revit.DB.Structure.StructuralSectionsServiceData( nativeObj, false) ;
				}
				
				/// <summary>
				/// ToNativeStructuralSectionsServiceData writes the native pointer through the
				/// double pointer it is given.
				/// </summary>
				internal static unsafe void WriteStructuralSectionsServiceData(ref Autodesk.Revit.DB.Structure.StructuralSectionsServiceData managedObj, StructuralSectionsServiceData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						ToNativeStructuralSectionsServiceData(managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// Zoom fit and the image enums that follow all use the same int cast in both
				/// directions, so managed and native values must share numbering.
				/// </summary>
				internal static unsafe void ReadZoomFitType(ZoomFitType.Enum* nativeObj, ref Autodesk.Revit.DB.ZoomFitType managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.ZoomFitType)(*((int*)nativeObj));
				}
				
				internal static unsafe void WriteZoomFitType(ref Autodesk.Revit.DB.ZoomFitType managedObj, ZoomFitType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				
				/// <summary>
				/// Resolution is read as its stored int and cast.
				/// </summary>
				internal static unsafe void ReadImageResolution(ImageResolution.Enum* nativeObj, ref Autodesk.Revit.DB.ImageResolution managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.ImageResolution)(*((int*)nativeObj));
				}
				
				internal static unsafe void WriteImageResolution(ref Autodesk.Revit.DB.ImageResolution managedObj, ImageResolution.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				
				/// <summary>
				/// File type is read as its stored int and cast.
				/// </summary>
				internal static unsafe void ReadImageFileType(ImageFileType.Enum* nativeObj, ref Autodesk.Revit.DB.ImageFileType managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.ImageFileType)(*((int*)nativeObj));
				}
				
				internal static unsafe void WriteImageFileType(ref Autodesk.Revit.DB.ImageFileType managedObj, ImageFileType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				
				/// <summary>
				/// Fit direction is read as its stored int and cast.
				/// </summary>
				internal static unsafe void ReadFitDirectionType(FitDirectionType.Enum* nativeObj, ref Autodesk.Revit.DB.FitDirectionType managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.FitDirectionType)(*((int*)nativeObj));
				}
				
				internal static unsafe void WriteFitDirectionType(ref Autodesk.Revit.DB.FitDirectionType managedObj, FitDirectionType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				
				/// <summary>
				/// Export range is read as its stored int and cast.
				/// </summary>
				internal static unsafe void ReadExportRange(ExportRange.Enum* nativeObj, ref Autodesk.Revit.DB.ExportRange managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.ExportRange)(*((int*)nativeObj));
				}
				
				internal static unsafe void WriteExportRange(ref Autodesk.Revit.DB.ExportRange managedObj, ExportRange.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				
				/// <summary>
				/// The managed target lives in the Enums namespace rather than DB; only a read
				/// direction exists for this format enum.
				/// </summary>
				internal static unsafe void ReadImportExportFileFormat(ImportExportFileFormat.Enum* nativeObj, ref global::Autodesk.Revit.Enums.ImportExportFileFormat managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (global::Autodesk.Revit.Enums.ImportExportFileFormat)(*((int*)nativeObj));
				}
				
				/// <summary>
				/// Path type values are cast from the native int unchanged.
				/// </summary>
				internal static unsafe void ReadPathType(global::PathType.Enum* nativeObj, ref Autodesk.Revit.DB.PathType managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.PathType)(*((int*)nativeObj));
				}
				
				/// <summary>
				/// Reference type values are cast from the native int unchanged.
				/// </summary>
				internal static unsafe void ReadExternalFileReferenceType(ExternalFileReferenceType.Enum* nativeObj, ref Autodesk.Revit.DB.ExternalFileReferenceType managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.ExternalFileReferenceType)(*((int*)nativeObj));
				}
				
				/// <summary>
				/// Link status values are cast from the native int unchanged.
				/// </summary>
				internal static unsafe void ReadLinkedFileStatus(LinkedFileStatus.Enum* nativeObj, ref Autodesk.Revit.DB.LinkedFileStatus managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.LinkedFileStatus)(*((int*)nativeObj));
				}
				
				/// <summary>
				/// An external file reference is written out as native ImportFileData by
				/// ToNativeImportFileData.
				/// </summary>
				internal static unsafe void WriteExternalFileReference(ref Autodesk.Revit.DB.ExternalFileReference managedObj, ImportFileData** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						ToNativeImportFileData(managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// Tag orientation is copied as an int in both directions.
				/// </summary>
				internal static unsafe void ReadTagOrientation(global::TagOrientation.Enum* nativeObj, ref Autodesk.Revit.DB.TagOrientation managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (Autodesk.Revit.DB.TagOrientation)(*((int*)nativeObj));
				}
				
				internal static unsafe void WriteTagOrientation(ref Autodesk.Revit.DB.TagOrientation managedObj, global::TagOrientation.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				
				/// <summary>
				/// The managed type comes from the Enums namespace while the native one is global;
				/// only the underlying int links them.
				/// </summary>
				internal static unsafe void ReadLeaderEndCondition(LeaderEndCondition.Enum* nativeObj, ref global::Autodesk.Revit.Enums.LeaderEndCondition managedObj, _api_type_tag_enum __unnamed002)
				{
					 managedObj = (global::Autodesk.Revit.Enums.LeaderEndCondition)(*((int*)nativeObj));
				}
				
				internal static unsafe void WriteLeaderEndCondition(ref global::Autodesk.Revit.Enums.LeaderEndCondition managedObj, LeaderEndCondition.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				

				/// <summary>
				/// The flux intensity is passed by ref, so the converter may also update the
				/// caller's managed variable.
				/// </summary>
				internal static unsafe void WriteInitialFluxIntensity(ref Autodesk.Revit.DB.Lighting.InitialFluxIntensity managedObj, InitialFluxIntensity** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						InitialFluxIntensityToNative(ref managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// The illuminance intensity converter works by ref, like the flux one.
				/// </summary>
				internal static unsafe void WriteInitialIlluminanceIntensity(ref Autodesk.Revit.DB.Lighting.InitialIlluminanceIntensity managedObj, InitialIlluminanceIntensity** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						InitialIlluminanceIntensityToNative(ref managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// The luminous intensity converter works by ref, like the flux one.
				/// </summary>
				internal static unsafe void WriteInitialLuminousIntensity(ref Autodesk.Revit.DB.Lighting.InitialLuminousIntensity managedObj, InitialLuminousIntensity** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						InitialLuminousIntensityToNative(ref managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// The wattage intensity converter works by ref and fills the native slot through
				/// the double pointer.
				/// </summary>
				internal static unsafe void WriteInitialWattageIntensity(ref Autodesk.Revit.DB.Lighting.InitialWattageIntensity managedObj, InitialWattageIntensity** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						InitialWattageIntensityToNative(ref managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// The slot's pointer is destroyed and freed only when non-zero. Destruction must
				/// run before FreeLinkConversionData because the destructor still uses that memory.
				/// The slot is not zeroed afterwards, so the caller must not read it again.
				/// </summary>
				internal static unsafe void ReleaseLinkConversionHandle(NativeRecord63* e)
				{
					 RvtLinkConversionData* pointer = (RvtLinkConversionData*)(*((long*)e));
					 
					 if (pointer != null)
					 {
						DestructLinkConversionData(pointer);
						FreeLinkConversionData((void*)pointer);
					 }
				}
				
				/// <summary>
				/// The holder pointer is returned unchanged; no ownership moves.
				/// </summary>
				internal static unsafe ZigzagBlock* ReturnLinkConversionHolder(ZigzagBlock* _Arg)
				{
					 return _Arg;
					 
				}
				
				/// <summary>
				/// The pointer is read from the source before the source is zeroed, so it is not
				/// lost. For example, a source holding a non-zero value leaves the target holding
				/// it and the source holding 0. Whatever the target held before is overwritten
				/// without being released, so it should be empty.
				/// </summary>
				internal static unsafe NativeRecord63* MoveLinkConversionToHandle(NativeRecord63* e, ZigzagBlock* p)
				{
					 RvtLinkConversionData* pointer = (RvtLinkConversionData*)(*((long*)p));
					 *((long*)p) = 0;
					 *((long*)e) = (long)pointer;
					 
					 return e;
				}
				
				/// <summary>
				/// Zero gives null. Otherwise the slot is cleared before wrapping, and the wrapper
				/// gets true. Without the clear, ReleaseLinkConversionHandle on the same slot would
				/// later destroy the object the wrapper still refers to.
				/// </summary>
				internal static unsafe void ReadLinkConversionDataOwned(NativeRecord63* nativeObj, ref Autodesk.Revit.DB.LinkConversionData managedObj, _api_type_tag_owner __unnamed002)
				{
					 ulong result = (ulong)(*((long*)nativeObj));
					 
					 if (result == 0UL)
						managedObj = null;
					 else
					 {
						RvtLinkConversionData* pointer = (RvtLinkConversionData*)result;
						*((long*)nativeObj) = 0;
						managedObj = new Autodesk.Revit.DB.LinkConversionData( pointer, true ) ;
					 }
				}
				
				/// <summary>
				/// Returns its argument unchanged, like the link conversion holder version.
				/// </summary>
				internal static unsafe WeirBlock* ReturnPointIteratorHolder(WeirBlock* _Arg)
				{
					 return _Arg;
					 
				}
				
				/// <summary>
				/// Read-then-zero order moves the iterator pointer from the source holder into the
				/// target handle; a zero source yields a zero target.
				/// </summary>
				internal static unsafe LongRecord36* MovePointIteratorToHandle(LongRecord36* e, WeirBlock* p)
				{
					 PointIterator* pointer = (PointIterator*)(*((long*)p));
					 *((long*)p) = 0;
					 *((long*)e) = (long)pointer;
					 
					 return e;
				}
				
				/// <summary>
				/// Zero maps to null. A non-zero pointer is removed from the slot first and then
				/// wrapped with true, so only the managed iterator refers to it afterwards.
				/// </summary>
				internal static unsafe void ReadPointIteratorOwned(LongRecord36* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointIterator managedObj, _api_type_tag_owner __unnamed002)
				{
					 ulong result = (ulong)(*((long*)nativeObj));
					 
					 if (result == 0UL)
						managedObj = null;
					 else
					 {
						PointIterator* pointer = (PointIterator*)result;
						*((long*)nativeObj) = 0;
						managedObj = new Autodesk.Revit.DB.PointClouds.PointIterator( pointer, true ) ;
					 }
				}
				
				/// <summary>
				/// The interface is passed by value here, unlike the point set iterator writer, so
				/// the caller's variable is not reassigned.
				/// </summary>
				internal static unsafe void WritePointCloudAccess(ref Autodesk.Revit.DB.PointClouds.IPointCloudAccess managedObj, IPointCloudAccess** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface __unnamed003)
				{
						PointCloudAccessToNative(managedObj, nativeObj, convParam) ;
				}
				/// <summary>
				/// U1 marshals the result as one byte. The second argument is ignored, and only a
				/// zero slot counts as null.
				/// </summary>
				[return:MarshalAs(UnmanagedType.U1)]
				internal static unsafe bool IsNullPointCloudAccessHandle(NativeBlock164* x, void* __unnamed001)
				{
					 return (*((long*)x)) == 0;
				}
				
				/// <summary>
				/// The stored pointer, not the holder address, is passed on after reinterpretation,
				/// matching the non-null branch of ReadPointCloudAccessHandle.
				/// </summary>
				internal static unsafe void ReadPointCloudAccess(NativeBlock164* nativeObj, ref Autodesk.Revit.DB.PointClouds.IPointCloudAccess managedObj, _api_type_tag_interface __unnamed002)
				{
						ToManagedPointCloudAccess((NativeBlock164*)(*((long*)nativeObj)), ref managedObj) ;
				}
				
				/// <summary>
				/// PointCloudEngineToNative receives the engine and fills the native interface
				/// slot.
				/// </summary>
				internal static unsafe void WritePointCloudEngine(ref Autodesk.Revit.DB.PointClouds.IPointCloudEngine managedObj, IPointCloudEngine** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface __unnamed003)
				{
						PointCloudEngineToNative(managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// Returns its argument unchanged.
				/// </summary>
				internal static unsafe LanternBlock* ReturnInitialColorHolder(LanternBlock* _Arg)
				{
					 return _Arg;
					 
				}
				
				/// <summary>
				/// The same read, zero, then store sequence as the other Move methods. The target's
				/// old contents are overwritten, not freed.
				/// </summary>
				internal static unsafe NativeBlock262* MoveInitialColorToHandle(NativeBlock262* e, LanternBlock* p)
				{
					 InitialColor* pointer = (InitialColor*)(*((long*)p));
					 *((long*)p) = 0;
					 *((long*)e) = (long)pointer;
					 
					 return e;
				}
				
				/// <summary>
				/// Zero gives null. Otherwise the holder itself, not the pointer inside it, goes to
				/// InitialColorToManaged, and this method does not clear the slot.
				/// </summary>
				internal static unsafe void ReadInitialColorOwned(NativeBlock262* nativeObj, ref Autodesk.Revit.DB.Lighting.InitialColor managedObj, _api_type_tag_owner __unnamed002)
				{
					 if ((*((long*)nativeObj)) == 0)
						managedObj = null;
					 else
						InitialColorToManaged(nativeObj, ref managedObj);
				}
				
				/// <summary>
				/// Returns its argument unchanged.
				/// </summary>
				internal static unsafe MantleBlock* ReturnInitialIntensityHolder(MantleBlock* _Arg)
				{
					 return _Arg;
					 
				}
				
				/// <summary>
				/// Transfers the intensity pointer: reads the source, zeroes it, then stores the
				/// value in the target and returns the target.
				/// </summary>
				internal static unsafe NativeBlock293* MoveInitialIntensityToHandle(NativeBlock293* e, MantleBlock* p)
				{
					 InitialIntensity* pointer = (InitialIntensity*)(*((long*)p));
					 *((long*)p) = 0;
					 *((long*)e) = (long)pointer;
					 
					 return e;
				}
				
				/// <summary>
				/// Zero gives null; a non-zero holder is passed whole to InitialIntensityToManaged
				/// without being cleared here.
				/// </summary>
				internal static unsafe void ReadInitialIntensityOwned(NativeBlock293* nativeObj, ref Autodesk.Revit.DB.Lighting.InitialIntensity managedObj, _api_type_tag_owner __unnamed002)
				{
					 if ((*((long*)nativeObj)) == 0)
						managedObj = null;
					 else
						InitialIntensityToManaged(nativeObj, ref managedObj);
				}
				
				/// <summary>
				/// Returns the stored pointer and zeroes the slot, so the caller now holds the only
				/// reference. A slot already at zero returns null and stays zero.
				/// </summary>
				internal static unsafe RvtLinkConversionData* TakeLinkConversionFromHolder(ZigzagBlock* e)
				{
					 long pointer = *((long*)e);
					 *((long*)e) = 0;
					 
					 return (RvtLinkConversionData*)pointer;
				}
				
				/// <summary>
				/// A plain read that leaves the slot as it is; the caller gets a borrowed pointer
				/// with ownership unchanged.
				/// </summary>
				internal static unsafe IPointCloudAccess* GetPointCloudAccessPointer2(NativeBlock164* e)
				{
					 return (IPointCloudAccess*)(*((long*)e));
				}
				
				/// <summary>
				/// Take semantics: the iterator pointer leaves the holder, which becomes zero.
				/// </summary>
				internal static unsafe PointIterator* TakePointIteratorFromHolder(WeirBlock* e)
				{
					 long pointer = *((long*)e);
					 *((long*)e) = 0;
					 
					 return (PointIterator*)pointer;
				}
				
				/// <summary>
				/// Take semantics for the color pointer; a second call on the same holder returns
				/// null.
				/// </summary>
				internal static unsafe InitialColor* TakeInitialColorFromHolder(LanternBlock* e)
				{
					 long pointer = *((long*)e);
					 *((long*)e) = 0;
					 
					 return (InitialColor*)pointer;
				}
				
				/// <summary>
				/// Take semantics for the intensity pointer; the caller must now release the
				/// returned object.
				/// </summary>
				internal static unsafe InitialIntensity* TakeInitialIntensityFromHolder(MantleBlock* e)
				{
					 long pointer = *((long*)e);
					 *((long*)e) = 0;
					 
					 return (InitialIntensity*)pointer;
				}

				/// <summary>
				/// Despite the refclass tag, this behaves like the owned reader: the slot is
				/// cleared and the wrapper receives true.
				/// </summary>
				internal static unsafe void ReadLinkConversionData(NativeRecord63* nativeObj, ref Autodesk.Revit.DB.LinkConversionData managedObj, _api_type_tag_refclass __unnamed002)
				{
					 ulong result = (ulong)(*((long*)nativeObj));
					 
					 if (result == 0)
						managedObj = null;
					 else
					 {
						RvtLinkConversionData* pointer = (RvtLinkConversionData*)result;
						*((long*)nativeObj) = 0;
						managedObj = new Autodesk.Revit.DB.LinkConversionData( pointer, true ) ;
					 }
				}
				
				/// <summary>
				/// Same as the owned iterator reader: zero gives null, and otherwise the slot is
				/// cleared before the wrapper is built with true.
				/// </summary>
				internal static unsafe void ReadPointIterator(LongRecord36* nativeObj, ref Autodesk.Revit.DB.PointClouds.PointIterator managedObj, _api_type_tag_refclass __unnamed002)
				{
					 ulong result = (ulong)(*((long*)nativeObj));
					 
					 if (result == 0)
						managedObj = null;
					 else
					 {
						PointIterator* pointer = (PointIterator*)result;
						*((long*)nativeObj) = 0;
						managedObj = new Autodesk.Revit.DB.PointClouds.PointIterator( pointer, true ) ;
					 }
				}
				
				/// <summary>
				/// The holder is passed straight to InitialColorToManaged; this variant does no
				/// zero check of its own.
				/// </summary>
				internal static unsafe void ReadInitialColor(NativeBlock262* nativeObj, ref Autodesk.Revit.DB.Lighting.InitialColor managedObj, _api_type_tag_refclass __unnamed002)
				{
						InitialColorToManaged(nativeObj, ref managedObj) ;
				}
				
				/// <summary>
				/// The holder goes directly to InitialIntensityToManaged with no zero check here.
				/// </summary>
				internal static unsafe void ReadInitialIntensity(NativeBlock293* nativeObj, ref Autodesk.Revit.DB.Lighting.InitialIntensity managedObj, _api_type_tag_refclass __unnamed002)
				{
						InitialIntensityToManaged(nativeObj, ref managedObj) ;
				}
				
				
				/// <summary>
				/// A non-null level stores the native pointer from getNativeObjectAsLevel into the
				/// slot. A null level with the NullAllowed option writes zero.
				/// </summary>
				internal static unsafe void WriteLevel(Autodesk.Revit.DB.Level managedObj, Level** nativeObj, ManagedToNativeParameter convParam)
				{
					 if (managedObj == null)
					 {
						if (convParam != null)
						{
							// Any option other than NullAllowed rejects a null level.
							if (convParam.Option == ManagedToNativeOption.NullAllowed)
							{
								*((long*)nativeObj) = 0;
								
								return;
							}
							  else
								{
									// The exception carries convParam.ArgName, so the failure
									// names the offending argument.
									throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId(@"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APILevelTypeConverter.h", 81, "APILevelTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
								}
						  }
						 return;
					 }
					
					 *((long*)nativeObj) = (long)managedObj.getNativeObjectAsLevel();
				}

				
				/// <summary>
				/// The owned flag passes straight to the wrapper's constructor. This is the
				/// signature the Creator methods share.
				/// </summary>
				internal static unsafe object BeamSystemType_JoistSystemAttr_Creator(JoistSystemAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
			    {
				          return new Autodesk.Revit.DB.BeamSystemType(pNativeObj, owned);
		        }

				
				/// <summary>
				/// The beam system wrapper is built the same way, with the owned flag passed
				/// through unchanged.
				/// </summary>
				internal static unsafe object BeamSystem_JoistSystem_Creator(JoistSystem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
			    {
				          return new Autodesk.Revit.DB.BeamSystem(pNativeObj, owned);
		        }
				
				
				
				/// <summary>
				/// The ref is only read and never reassigned; all null handling is in WriteLevel.
				/// </summary>
				internal static unsafe void WriteLevelRef(ref Autodesk.Revit.DB.Level managedObj, Level** nativeObj, ManagedToNativeParameter convParam)
				{
						WriteLevel(managedObj, nativeObj, convParam) ;
				}
				
				
				/// <summary>
				/// The tagged overload forwards to WriteLevel, so both overloads share one set of
				/// null rules.
				/// </summary>
				internal static unsafe void WriteLevelRefTagged(ref Autodesk.Revit.DB.Level managedObj, Level** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
				{
						WriteLevel(managedObj, nativeObj, convParam) ;
				}

				
				/// <summary>
				/// Null handling matches WriteLevel: NullAllowed writes zero and other options
				/// throw. A non-null value stores the pointer from
				/// getNativeObjectAsKeyBasedTreeEntriesLoadResults.
				/// </summary>
				internal static unsafe void WriteKeyBasedTreeEntriesLoadResults(Autodesk.Revit.DB.KeyBasedTreeEntriesLoadResults managedObj, KeyBasedTreeEntriesLoadResults** nativeObj, ManagedToNativeParameter convParam)
				{
					 if (managedObj == null)
					 {
						if (convParam != null)
						{
							if (convParam.Option == ManagedToNativeOption.NullAllowed)
							{
								*((long*)nativeObj) = 0;
								
								return;
							}
							  else
								{
									throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId(@"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIKeyBasedTreeEntriesLoadResultsTypeConverter.h", 85, "APIKeyBasedTreeEntriesLoadResultsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
								}
						  }
						 return;
					 }
					
					 *((long*)nativeObj) = (long)managedObj.getNativeObjectAsKeyBasedTreeEntriesLoadResults();
				}
				
				
				/// <summary>
				/// A non-null entry stores getNativeObjectAsKeyBasedTreeEntry in the slot; a null
				/// entry follows the same NullAllowed rule as WriteLevel.
				/// </summary>
				internal static unsafe void WriteKeyBasedTreeEntry(Autodesk.Revit.DB.KeyBasedTreeEntry managedObj, KeyBasedTreeEntry** nativeObj, ManagedToNativeParameter convParam)
				{
					 if (managedObj == null)
					 {
						if (convParam != null)
						{
							if (convParam.Option == ManagedToNativeOption.NullAllowed)
							{
								*((long*)nativeObj) = 0;
								
								return;
							}
							  else
								{
									throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId(@"D:\Sundial\2015_px64\Source\API\ValteVio\inc\APIKeyBasedTreeEntryTypeConverter.h", 81, "APIKeyBasedTreeEntryTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
								}
						  }
						 return;
					 }
					
					 *((long*)nativeObj) = (long)managedObj.getNativeObjectAsKeyBasedTreeEntry();
				}
				
				/// <summary>
				/// Builds the load content wrapper, passing the owned flag through.
				/// </summary>
				internal static unsafe object KeyBasedTreeEntriesLoadContent_KeyBasedTreeEntriesLoadContent_Creator(KeyBasedTreeEntriesLoadContent* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
			    {
				          return new Autodesk.Revit.DB.KeyBasedTreeEntriesLoadContent(pNativeObj, owned);
		        }

					/// <summary>
					/// KeyBasedTreeEntryErrorToManaged assigns the result through the ref
					/// parameter.
					/// </summary>
					internal static unsafe void ReadKeyBasedTreeEntryError(KeyBasedTreeEntryError* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntryError managedObj)
				{
						KeyBasedTreeEntryErrorToManaged(nativeObj, ref managedObj) ;
				}
				
				/// <summary>
				/// The object is always destroyed, but its memory is freed only when bit 0 of flags
				/// is set. For example, flags 1 destroys and frees, while flags 0 or 2 only
				/// destroy. The same address is returned either way.
				/// </summary>
				internal static unsafe void* DeleteKeyBasedTreeEntriesLoadResults(KeyBasedTreeEntriesLoadResults* e, uint flags)
				{
					 DestructKeyBasedTreeEntriesLoadResults(e);
					 
					 if ((flags & 1) != 0)
					 {
						FreeKeyBasedTreeEntriesLoadResults((void*)e);
					 }
					
					 return (void*)e;
				}
				
				internal static unsafe object KeyBasedTreeEntries_KeyBasedTreeEntries_Creator(KeyBasedTreeEntries* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
			    {
				          return new Autodesk.Revit.DB.KeyBasedTreeEntries(pNativeObj, owned);
		        }
				
				/// <summary>
				/// Same flag rule as the load results deleter, but memory goes back through
				/// FreeNativeMemory.
				/// </summary>
				internal static unsafe void* DeleteKeyBasedTreeEntriesIterator(KeyBasedTreeEntriesIterator* e, uint flags)
				{
					 DestructKeyBasedTreeEntriesIterator(e);
					 
					 if ((flags & 1) != 0)
					 {
						FreeNativeMemory((void*)e);
					 }
					
					 return (void*)e;
				}
				
				/// <summary>
				/// Destroys the error and frees it through FreeKeyBasedTreeEntryError only when
				/// flags has bit 0 set.
				/// </summary>
				internal static unsafe void* DeleteKeyBasedTreeEntryError(KeyBasedTreeEntryError* e, uint flags)
				{
					 DestructKeyBasedTreeEntryError(e);
					 
					 if ((flags & 1) != 0)
					 {
						FreeKeyBasedTreeEntryError((void*)e);
					 }
					
					 return (void*)e;
				}
				
				/// <summary>
				/// The entry table wrapper takes the owned flag unchanged.
				/// </summary>
				internal static unsafe object KeyBasedTreeEntryTable_KeyBasedTreeEntryTable_Creator(KeyBasedTreeEntryTable* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
			    {
				          return new Autodesk.Revit.DB.KeyBasedTreeEntryTable(pNativeObj, owned);
		        }
				
				/// <summary>
				/// The owned flag is forwarded to the entry wrapper's constructor.
				/// </summary>
				internal static unsafe object KeyBasedTreeEntry_KeyBasedTreeEntry_Creator(KeyBasedTreeEntry* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
			    {
				          return new Autodesk.Revit.DB.KeyBasedTreeEntry(pNativeObj, owned);
		        }
				
				/// <summary>
				/// The keynote entries wrapper is built with the owned flag as given.
				/// </summary>
				internal static unsafe object KeynoteEntries_KeynoteEntries_Creator(KeynoteEntries* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
			    {
				          return new Autodesk.Revit.DB.KeynoteEntries(pNativeObj, owned);
		        }

				
				/// <summary>
				/// Builds a keynote entry wrapper with the caller's owned flag.
				/// </summary>
				internal static unsafe object KeynoteEntry_KeynoteEntry_Creator(KeynoteEntry* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
			    {
				          return new Autodesk.Revit.DB.KeynoteEntry(pNativeObj, owned);
		        }
				
				
				/// <summary>
				/// Builds a keynote table wrapper with the caller's owned flag.
				/// </summary>
				internal static unsafe object KeynoteTable_KeynoteTable_Creator(KeynoteTable* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
			    {
				          return new Autodesk.Revit.DB.KeynoteTable(pNativeObj, owned);
		        }

				/// <summary>
				/// Peek reads the pointer and leaves it in place, unlike TakeKeyBasedTreeEntry,
				/// which also zeroes the holder.
				/// </summary>
				internal static unsafe KeyBasedTreeEntry* PeekKeyBasedTreeEntryHolder(NativeBlock422* e)
				{
					 return (KeyBasedTreeEntry*)(*((long*)e));
				}
				
				/// <summary>
				/// Returns the entry pointer and zeroes the holder, so later peeks on it see null.
				/// </summary>
				internal static unsafe KeyBasedTreeEntry* TakeKeyBasedTreeEntry(NativeBlock422* e)
				{
					 long pointer = *((long*)e);
					 *((long*)e) = 0;
					 
					 return (KeyBasedTreeEntry*)pointer;
				}
				

				/// <summary>
				/// Destroys then frees the iterator when the slot is non-zero. Destruction has to
				/// come first because the object is still valid only until the free.
				/// </summary>
				internal static unsafe void ReleaseKeyBasedTreeEntriesIteratorHandle(PivotBlock* e)
				{
					 KeyBasedTreeEntriesIterator* pointer = (KeyBasedTreeEntriesIterator*)(*((long*)e));
					 
					 if (pointer != null)
					 {
						DestructKeyBasedTreeEntriesIterator(pointer);
						FreeNativeMemory((void*)pointer);
					 }
				}
				
				/// <summary>
				/// Same release steps as the handle variant, applied to the iterator holder type;
				/// the slot is left holding the freed address.
				/// </summary>
				internal static unsafe void ReleaseKeyBasedTreeEntriesIteratorHolder(KeyBasedTreeEntriesIteratorHolder* e)
				{
					 KeyBasedTreeEntriesIterator* pointer = (KeyBasedTreeEntriesIterator*)(*((long*)e));
					 
					 if (pointer != null)
					 {
						DestructKeyBasedTreeEntriesIterator(pointer);
						FreeNativeMemory((void*)pointer);
					 }
				}
				
				/// <summary>
				/// Take semantics: hands back the iterator pointer and empties the holder.
				/// </summary>
				internal static unsafe KeyBasedTreeEntriesIterator* TakeKeyBasedTreeEntriesIterator(KeyBasedTreeEntriesIteratorHolder* e)
				{
					 long pointer = *((long*)e);
					 *((long*)e) = 0;
					 
					 return (KeyBasedTreeEntriesIterator*)pointer;
				}
				
				/// <summary>
				/// Borrowing read that does not change ownership.
				/// </summary>
				internal static unsafe KeyBasedTreeEntries* GetKeyBasedTreeEntries(KeyBasedTreeEntriesHandle* e)
				{
					 return (KeyBasedTreeEntries*)(*((long*)e));
				}
				
				/// <summary>
				/// Ownership-taking read; the handle is zeroed after its pointer is copied out.
				/// </summary>
				internal static unsafe KeyBasedTreeEntries* TakeKeyBasedTreeEntries(KeyBasedTreeEntriesHandle* e)
				{
					 long pointer = *((long*)e);
					 *((long*)e) = 0;
					 
					 return (KeyBasedTreeEntries*)pointer;
				}
				
				/// <summary>
				/// Stores the pointer without releasing whatever the slot held before, and returns
				/// the slot so calls can be chained.
				/// </summary>
				internal static unsafe NativeBlock412* SetKeyBasedTreeEntriesLoadResults(NativeBlock412* e, KeyBasedTreeEntriesLoadResults* p)
				{
					 *((long*)e) = (long)p;
					 return e;
					 
				}
				
				/// <summary>
				/// Non-zero contents are destroyed and then freed through
				/// FreeKeyBasedTreeEntriesLoadResults; a zero slot does nothing.
				/// </summary>
				internal static unsafe void ReleaseKeyBasedTreeEntriesLoadResultsHolder(NativeBlock412* e)
				{
					 KeyBasedTreeEntriesLoadResults* pointer = (KeyBasedTreeEntriesLoadResults*)(*((long*)e));
					 
					 if (pointer != null)
					 {
						DestructKeyBasedTreeEntriesLoadResults(pointer);
						FreeKeyBasedTreeEntriesLoadResults((void*)pointer);
					 }
					 
				}
				
				/// <summary>
				/// The load results pointer is returned and the slot zeroed, moving responsibility
				/// for release to the caller.
				/// </summary>
				internal static unsafe KeyBasedTreeEntriesLoadResults* TakeKeyBasedTreeEntriesLoadResults(NativeBlock412* e)
				{
					 long pointer = *((long*)e);
					 *((long*)e) = 0;
					 
					 return (KeyBasedTreeEntriesLoadResults*)pointer;
				}
				
				/// <summary>
				/// Overwrites the slot with the error pointer, with no release of prior contents.
				/// </summary>
				internal static unsafe NativeBlock432* SetKeyBasedTreeEntryError(NativeBlock432* e, KeyBasedTreeEntryError* p)
				{
					 *((long*)e) = (long)p;
					 return e;
					 
				}
				
				/// <summary>
				/// Destroys and frees the error when present; an empty holder is a no-op.
				/// </summary>
				internal static unsafe void ReleaseKeyBasedTreeEntryErrorHolder(NativeBlock432* e)
				{
					 KeyBasedTreeEntryError* pointer = (KeyBasedTreeEntryError*)(*((long*)e));
					 
					 if (pointer != null)
					 {
						DestructKeyBasedTreeEntryError(pointer);
						FreeKeyBasedTreeEntryError((void*)pointer);
					 }
					 
				}
				
				/// <summary>
				/// Take semantics for the error pointer: the holder reads zero afterwards.
				/// </summary>
				internal static unsafe KeyBasedTreeEntryError* TakeKeyBasedTreeEntryError(NativeBlock432* e)
				{
					 long pointer = *((long*)e);
					 *((long*)e) = 0;
					 
					 return (KeyBasedTreeEntryError*)pointer;
				}
				
				/// <summary>
				/// Destroys and frees the FailureMessage this handle owns, then frees the handle's
				/// own storage only when bit 0 of flags is set. When the bit is clear, the handle's
				/// storage stays with its caller.
				/// </summary>
				internal static unsafe void* DeleteFailureMessageHandle(FailureMessageHandle* e, uint flags)
				{
					 // The owned pointer is read before the handle's storage can be freed below,
					 // so this step must stay ahead of the flags check.
					 FailureMessage* pointer = (FailureMessage*)(*((long*)e));
					 
					 if (pointer != null)
					 {
						DestructFailureMessage(pointer);
						FreeNativeMemory((void*)pointer);
					 }
					
					 if ((flags & 1) != 0)
					 {
						FreeNativeMemory((void*)e);
					 }
					
					 // When bit 0 was set, the returned address has already been freed and must
					 // not be dereferenced.
					 return (void*)e;
				}
				
				/// <summary>
				/// The source is copied into the target before the source is zeroed; reversing the
				/// order would lose the pointer.
				/// </summary>
				internal static unsafe KeyBasedTreeEntriesIteratorHolder* MoveKeyBasedTreeEntriesIteratorToHolder(KeyBasedTreeEntriesIteratorHolder* e, PivotBlock* p)
				{
					 *((long*)e) = *((long*)p);
					 *((long*)p) = 0;
					 
					 return e;
				}
				/// <summary>
				/// Only a zero slot counts as null; the second argument is not used.
				/// </summary>
				[return:MarshalAs(UnmanagedType.U1)]
				internal static unsafe bool IsNullKeyBasedTreeEntries(KeyBasedTreeEntriesHandle* x, void* __unnamed001)
				{
					 return (*((long*)x)) == 0;
				}
				/// <summary>
				/// Tests the entry holder's slot for zero and ignores the second argument.
				/// </summary>
				[return:MarshalAs(UnmanagedType.U1)]
				internal static unsafe bool IsNullKeyBasedTreeEntry(NativeBlock422* x, void* __unnamed001)
				{
					 return (*((long*)x)) == 0;
				}
				
				/// <summary>
				/// Forwards to WriteKeyBasedTreeEntry; the ref variable itself is never changed.
				/// </summary>
				internal static unsafe void WriteKeyBasedTreeEntryRef(ref Autodesk.Revit.DB.KeyBasedTreeEntry managedObj, KeyBasedTreeEntry** nativeObj, ManagedToNativeParameter convParam)
				{
						WriteKeyBasedTreeEntry(managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// The converter fills the managed results object through the ref parameter.
				/// </summary>
				internal static unsafe void ReadKeyBasedTreeEntriesLoadResults(KeyBasedTreeEntriesLoadResults* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntriesLoadResults managedObj)
				{
						KeyBasedTreeEntriesLoadResultsToManaged(nativeObj, ref managedObj) ;
				}

				/// <summary>
				/// Error type values are written as their int; there is no convParam or tag
				/// handling.
				/// </summary>
				internal static unsafe void WriteKeyBasedTreeEntryErrorType(ref Autodesk.Revit.DB.KeyBasedTreeEntryErrorType managedObj, KeyBasedTreeEntryErrorType.Enum* nativeObj, ManagedToNativeParameter convParam)
				{
					 *(int*)nativeObj = (int)managedObj ;
				}
				
				/// <summary>
				/// KeyBasedTreeEntriesIteratorToManaged assigns the iterator through the ref
				/// parameter.
				/// </summary>
				internal static unsafe void ReadKeyBasedTreeEntriesIterator(KeyBasedTreeEntriesIterator* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntriesIterator managedObj)
				{
						KeyBasedTreeEntriesIteratorToManaged(nativeObj, ref managedObj) ;
				}
				
				/// <summary>
				/// Error type values come back as a cast of the native int.
				/// </summary>
				internal static unsafe void ReadKeyBasedTreeEntryErrorType(KeyBasedTreeEntryErrorType.Enum* nativeObj, ref Autodesk.Revit.DB.KeyBasedTreeEntryErrorType managedObj)
				{
					 managedObj = (Autodesk.Revit.DB.KeyBasedTreeEntryErrorType)(*((int*)nativeObj));
				}

				/// <summary>
				/// Shares WriteKeyBasedTreeEntriesLoadResults' null rules; the ref is only read.
				/// </summary>
				internal static unsafe void WriteKeyBasedTreeEntriesLoadResultsRef(ref Autodesk.Revit.DB.KeyBasedTreeEntriesLoadResults managedObj, KeyBasedTreeEntriesLoadResults** nativeObj, ManagedToNativeParameter convParam)
				{
						WriteKeyBasedTreeEntriesLoadResults(managedObj, nativeObj, convParam) ;
				}
				
				/// <summary>
				/// Identical to PeekKeyBasedTreeEntryHolder: the pointer is returned and the slot
				/// is not cleared.
				/// </summary>
				internal static unsafe KeyBasedTreeEntry* PeekKeyBasedTreeEntryHandle(NativeBlock422* e)
				{
					 return (KeyBasedTreeEntry*)(*((long*)e));
				}
			
		}

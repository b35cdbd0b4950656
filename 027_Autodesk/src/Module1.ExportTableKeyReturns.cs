using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Native;
using Native.Layouts;
using Native.Std70;

internal partial class Module1
{
	/// <summary>
	/// SuppressUnmanagedCodeSecurity skips the runtime security stack walk on each call.
	/// SetLastError keeps the native error code for Marshal.GetLastWin32Error. Cdecl means the
	/// caller clears the arguments.
	/// </summary>
	[DllImport("RevitAPI", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe TreeNodeAllocator.AllocationInfo* evbr(TreeNodeAllocator.AllocationInfo* p0, TreeNodeAllocator.AllocationInfo* p1);
#if REPEAT_DECLARATION

	[DllImport("RevitAPI", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void* evie(sbyte* p0);
#endif

	/// <summary>
	/// This overload of evbr takes a single argument and differs from the one above only in arity.
	/// </summary>
	[DllImport("RevitAPI", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe TreeNodeAllocator.AllocationInfo* evbr(TreeNodeAllocator.AllocationInfo* p0);

	internal unsafe static void MarshalExportFontKeyToManaged(ExportFontKeyNative* nativeObj, ref Autodesk.Revit.DB.ExportFontKey managedObj, _api_type_tag_owner ownerTag)
	{
		// Only the first pointer-sized word is tested. A zero word yields a null managed object
		// with no exception, and any other value is handed to eiuj, which sets managedObj.
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			eiuj(nativeObj, ref managedObj);
		}
	}

	internal unsafe static OpaqueRecord084* ReturnExportFontKeyPointer(OpaqueRecord084* _Arg)
	{
		// The argument is returned unchanged, with no copy and no change of ownership. The other
		// Return helpers behave the same way.
		return _Arg;
	}

	internal unsafe static void MarshalExportFontInfoToManaged(ExportFontInfoNative* nativeObj, ref Autodesk.Revit.DB.ExportFontInfo managedObj, _api_type_tag_owner ownerTag)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			eiug(nativeObj, ref managedObj);
		}
	}

	internal unsafe static NativeSlot037* ReturnStdVectorPointer(NativeSlot037* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeSlot036* ReturnExportFontInfoHandle(NativeSlot036* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeSlot068* ReturnLayerModifierHandle(NativeSlot068* _Arg)
	{
		return _Arg;
	}
	internal unsafe static LayerModifier* ReturnLayerModifierPointer(LayerModifier* t)
	{
		return t;
	}

	internal unsafe static OpaqueRecord089* ReturnExportLayerKeyPointer(OpaqueRecord089* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MarshalExportLayerKeyToManaged(ExportLayerKeyNative* nativeObj, ref Autodesk.Revit.DB.ExportLayerKey managedObj, _api_type_tag_owner ownerTag)
	{
		ExportLayerKeyNative* ptr = nativeObj;
		ulong address;
		// A null slot gives a null managed object, and the slot is left untouched in that case.
		if ((address = (ulong)(*(long*)ptr)) == 0 || address == 0)
		{
			managedObj = null;
		}
		else
		{
			// Clearing the native slot right after reading it moves ownership to the managed
			// ExportLayerKey, so the native holder no longer refers to the object. The pointer has
			// to be read first, because zeroing first would lose it.
			ExportLayerKey* value = (ExportLayerKey*)address;
			*(long*)ptr = 0L;
			managedObj = new Autodesk.Revit.DB.ExportLayerKey(value, true);
		}
	}

	internal unsafe static OpaqueRecord088* ReturnExportLayerInfoPointer(OpaqueRecord088* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MarshalExportLayerInfoToManaged(ExportLayerInfoNative* nativeObj, ref Autodesk.Revit.DB.ExportLayerInfo managedObj, _api_type_tag_owner ownerTag)
	{
		ExportLayerInfoNative* ptr = nativeObj;
		ulong address;
		if ((address = (ulong)(*(long*)ptr)) == 0 || address == 0)
		{
			managedObj = null;
		}
		else
		{
			// The same move as for the layer key: the slot is read, then zeroed, and from then on
			// only the managed ExportLayerInfo refers to the native object.
			ExportLayerInfo* value = (ExportLayerInfo*)address;
			*(long*)ptr = 0L;
			managedObj = new Autodesk.Revit.DB.ExportLayerInfo(value, true);
		}
	}

	internal unsafe static NativeSlot039* ReturnExportLayerKeyHandle(NativeSlot039* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeSlot038* ReturnExportLayerInfoHandle(NativeSlot038* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MaterialBinding* ReturnExternalResourceHandle(MaterialBinding* _Arg)
	{
		return _Arg;
	}

	internal unsafe static OpaqueRecord093* ReturnExportLinetypeKeyPointer(OpaqueRecord093* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MarshalExportLinetypeKeyToManaged(ExportLinetypeKeyNative* nativeObj, ref Autodesk.Revit.DB.ExportLinetypeKey managedObj, _api_type_tag_owner ownerTag)
	{
		// The same null rule as the font key: a zero first word yields null, and any other value
		// goes to eivh.
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			eivh(nativeObj, ref managedObj);
		}
	}

	internal unsafe static OpaqueRecord092* ReturnExportLinetypeInfoPointer(OpaqueRecord092* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MarshalExportLinetypeInfoToManaged(ExportLinetypeInfoNative* nativeObj, ref Autodesk.Revit.DB.ExportLinetypeInfo managedObj, _api_type_tag_owner ownerTag)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			eive(nativeObj, ref managedObj);
		}
	}

	internal unsafe static NativeSlot041* ReturnExportLinetypeKeyHandle(NativeSlot041* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeSlot040* ReturnExportLinetypeInfoHandle(NativeSlot040* _Arg)
	{
		return _Arg;
	}

	internal unsafe static OpaqueRecord097* ReturnExportLineweightKeyPointer(OpaqueRecord097* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MarshalExportLineweightKeyToManaged(ExportLineweightKeyNative* nativeObj, ref Autodesk.Revit.DB.ExportLineweightKey managedObj, _api_type_tag_owner ownerTag)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			eivt(nativeObj, ref managedObj);
		}
	}

	internal unsafe static OpaqueRecord096* ReturnExportLineweightInfoPointer(OpaqueRecord096* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MarshalExportLineweightInfoToManaged(ExportLineweightInfoNative* nativeObj, ref Autodesk.Revit.DB.ExportLineweightInfo managedObj, _api_type_tag_owner ownerTag)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			eivq(nativeObj, ref managedObj);
		}
	}

	internal unsafe static NativeSlot043* ReturnExportLineweightKeyHandle(NativeSlot043* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeSlot042* ReturnExportLineweightInfoHandle(NativeSlot042* _Arg)
	{
		return _Arg;
	}

	internal unsafe static OpaqueRecord101* ReturnExportPatternKeyPointer(OpaqueRecord101* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The pattern key follows the same rule: a zero first word gives null, and otherwise eiwf
	/// fills managedObj.
	/// </summary>
	internal unsafe static void MarshalExportPatternKeyToManaged(ExportPatternKeyHandle* nativeObj, ref Autodesk.Revit.DB.ExportPatternKey managedObj, _api_type_tag_owner ownerTag)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			eiwf(nativeObj, ref managedObj);
		}
	}

	internal unsafe static OpaqueRecord100* ReturnExportPatternInfoPointer(OpaqueRecord100* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MarshalExportPatternInfoToManaged(ExportPatternInfoHandle* nativeObj, ref Autodesk.Revit.DB.ExportPatternInfo managedObj, _api_type_tag_owner ownerTag)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			eiwc(nativeObj, ref managedObj);
		}
	}

	internal unsafe static NativeSlot045* ReturnExportPatternKeyHandle(NativeSlot045* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeSlot044* ReturnExportPatternInfoHandle(NativeSlot044* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeSlot046* ReturnExternalServiceHandle(NativeSlot046* _Arg)
	{
		return _Arg;
	}

	internal unsafe static OpaqueRecord104* ReturnExternalResourceReferenceHandle(OpaqueRecord104* _Arg)
	{
		return _Arg;
	}

	internal unsafe static LayoutBlock42* MoveExternalResourceReferenceInto(LayoutBlock42* e, OpaqueRecord104* p)
	{
		// Move: the value is read before the source is cleared, so the call also works when e and
		// p are the same slot, which then keeps the pointer. Otherwise p ends up null and e holds
		// the reference.
		long taken = *(long*)p;
		*(long*)p = 0L;
		*(long*)e = taken;
		return e;
	}

	internal unsafe static void MarshalExternalResourceReferenceToManaged(LayoutBlock42* nativeObj, ref Autodesk.Revit.DB.ExternalResourceReference managedObj, _api_type_tag_owner ownerTag)
	{
		LayoutBlock42* ptr = nativeObj;
		ulong address;
		if ((address = (ulong)(*(long*)ptr)) == 0 || address == 0)
		{
			managedObj = null;
		}
		else
		{
			// The slot is zeroed after the read, so the reference moves to the managed wrapper.
			// Unlike the layer and extrusion wrappers, this constructor gets the pointer alone,
			// without the true argument.
			ExternalResourceReference* value = (ExternalResourceReference*)address;
			*(long*)ptr = 0L;
			managedObj = new Autodesk.Revit.DB.ExternalResourceReference(value);
		}
	}

	internal unsafe static NativeSlot065* ReturnExtrusionAnalyzerHandle(NativeSlot065* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MarshalExternalServerToNative(ref Autodesk.Revit.DB.ExternalService.IExternalServer managedObj, IExternalServer** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface interfaceTag)
	{
		// The conversion is left wholly to eixx, and this method adds no check of its own. A null
		// managedObj therefore reaches eixx as it is.
		eixx(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalSingleServerServiceToNative(ref Autodesk.Revit.DB.ExternalService.ISingleServerService managedObj, ISingleServerService** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface interfaceTag)
	{
		eiyc(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalMultiServerServiceToNative(ref Autodesk.Revit.DB.ExternalService.IMultiServerService managedObj, IMultiServerService** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface interfaceTag)
	{
		eiyb(managedObj, nativeObj, convParam);
	}

	internal unsafe static NativeSlot048* ReturnPolyloopHandle(NativeSlot048* _Arg)
	{
		return _Arg;
	}

	internal unsafe static OpaqueRecord106* ReturnExtrusionAnalyzerPointer(OpaqueRecord106* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MarshalExtrusionAnalyzerToManaged(LayoutBlock44* nativeObj, ref Autodesk.Revit.DB.ExtrusionAnalyzer managedObj, _api_type_tag_owner ownerTag)
	{
		LayoutBlock44* ptr = nativeObj;
		ulong address;
		if ((address = (ulong)(*(long*)ptr)) == 0 || address == 0)
		{
			managedObj = null;
		}
		else
		{
			// The slot is zeroed before the wrapper is built, so the ExtrusionAnalyzer result
			// belongs only to the managed object that is built from it.
			ExtrusionAnalyzer* value = (ExtrusionAnalyzer*)address;
			*(long*)ptr = 0L;
			managedObj = new Autodesk.Revit.DB.ExtrusionAnalyzer(value, true);
		}
	}

	internal unsafe static PaddedRecordEight03* ReturnEnergyAnalysisHandle(PaddedRecordEight03* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void SwapStdSharedPointers(NativeStdLwkHandle** _Left, NativeStdLwkHandle** _Right)
	{
		// Only the first 8 bytes of each slot are exchanged. The temporary keeps the left value
		// while the right value is written over it.
		NativeStdLwkHandle* ptr = (NativeStdLwkHandle*)(*(long*)_Left);
		*(long*)_Left = *(long*)_Right;
		*(long*)_Right = (long)ptr;
	}

	internal unsafe static NativeDeltaHandle* AssignTreeNodeInfoFromImport(NativeDeltaHandle* e, BorealRib* other)
	{
		// Both pointers are reinterpreted as AllocationInfo, so the two native types must share
		// that layout from offset zero. Returning e allows chaining.
		evbr((TreeNodeAllocator.AllocationInfo*)e, (TreeNodeAllocator.AllocationInfo*)other);
		return e;
	}

	internal unsafe static NativeRidgeHandle* AssignTreeNodeInfoFromSchema(NativeRidgeHandle* e, LichenFerrule* other)
	{
		// This is the same reinterpretation as the import form. The schema-side types must also
		// start with an AllocationInfo layout.
		evbr((TreeNodeAllocator.AllocationInfo*)e, (TreeNodeAllocator.AllocationInfo*)other);
		return e;
	}

	internal unsafe static Block8Record15* CopyESSchemaIterator(NativeBlock0811* e, Block8Record15* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record15* CopyESSchemaIteratorFromHandle(NativeBlock0811* e, Block8Record15* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record14* CopyESFieldIterator(NativeBlock0710* e, Block8Record14* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record14* CopyESFieldIteratorFromHandle(NativeBlock0710* e, Block8Record14* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static ImportFileData* TakeImportFileDataNative(KestrelBlock* e)
	{
		// Take: the caller gets the raw pointer and the holder is left null, so a second take on
		// the same holder returns null rather than a second owner.
		long taken = *(long*)e;
		*(long*)e = 0L;
		return (ImportFileData*)taken;
	}

	internal unsafe static EnergyAnalysisDetailModel* TakeEnergyAnalysisDetailNative(OpaqueRecord077* e)
	{
		// The same take pattern: the returned model pointer belongs to the caller and the holder
		// is emptied.
		long taken = *(long*)e;
		*(long*)e = 0L;
		return (EnergyAnalysisDetailModel*)taken;
	}

	internal unsafe static Block8Record18* CopyEnergyAnalysisSpaceIterator(NativeBlock1110* e, Block8Record18* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record18* CopyEnergyAnalysisSpaceIteratorFromHandle(NativeBlock1110* e, Block8Record18* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record19* CopyEnergyAnalysisSurfaceIterator(NativeBlock129* e, Block8Record19* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record19* CopyEnergyAnalysisSurfaceIteratorFromHandle(NativeBlock129* e, Block8Record19* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record17* CopyEnergyAnalysisOpeningIterator(NativeBlock1010* e, Block8Record17* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record17* CopyEnergyAnalysisOpeningIteratorFromHandle(NativeBlock1010* e, Block8Record17* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Polyloop* TakePolyloopNative(XenolithBlock* e)
	{
		// The same take pattern: the holder is cleared, so only the caller refers to the returned
		// Polyloop.
		long taken = *(long*)e;
		*(long*)e = 0L;
		return (Polyloop*)taken;
	}

	internal unsafe static NativeRecord10* CopyExtrusionIterator(NativeKey* e, NativeRecord10* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static NativeRecord10* CopyExtrusionIteratorFromHandle(NativeKey* e, NativeRecord10* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record45* CopyLayerModifierIterator(LayerModifierSource* e, Block8Record45* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record45* CopyLayerModifierIteratorFromHandle(LayerModifierSource* e, Block8Record45* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record21* CopyExportFontKeyIterator(NativeBlock143* e, Block8Record21* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record21* CopyExportFontKeyIteratorFromHandle(NativeBlock143* e, Block8Record21* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record20* CopyExportFontInfoIterator(NativeBlock137* e, Block8Record20* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record20* CopyExportFontInfoIteratorFromHandle(NativeBlock137* e, Block8Record20* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record23* CopyExportLayerKeyIterator(NativeBlock163* e, Block8Record23* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record23* CopyExportLayerKeyIteratorFromHandle(NativeBlock163* e, Block8Record23* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record22* CopyExportLayerInfoIterator(NativeBlock153* e, Block8Record22* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record22* CopyExportLayerInfoIteratorFromHandle(NativeBlock153* e, Block8Record22* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static NativeRecord47* CopyExportLinetypeKeyIterator(NativeSlot006* e, NativeRecord47* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static NativeRecord47* CopyExportLinetypeKeyIteratorFromHandle(NativeSlot006* e, NativeRecord47* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record25* CopyExportLinetypeInfoIterator(NativeBlock183* e, Block8Record25* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record25* CopyExportLinetypeInfoIteratorFromHandle(NativeBlock183* e, Block8Record25* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record24* CopyExportLineweightKeyIterator(NativeBlock173* e, Block8Record24* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record24* CopyExportLineweightKeyIteratorFromHandle(NativeBlock173* e, Block8Record24* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record27* CopyExportLineweightInfoIterator(NativeBlock203* e, Block8Record27* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record27* CopyExportLineweightInfoIteratorFromHandle(NativeBlock203* e, Block8Record27* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record26* CopyExportPatternKeyIterator(NativeBlock193* e, Block8Record26* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record26* CopyExportPatternKeyIteratorFromHandle(NativeBlock193* e, Block8Record26* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record29* CopyExportPatternInfoIterator(NativeBlock223* e, Block8Record29* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record29* CopyExportPatternInfoIteratorFromHandle(NativeBlock223* e, Block8Record29* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record28* CopyExternalResourceIterator(NativeBlock213* e, Block8Record28* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record28* CopyExternalResourceIteratorFromHandle(NativeBlock213* e, Block8Record28* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record30* CopyExternalResourceIteratorSource(NativeBlock232* e, Block8Record30* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record30* CopyExternalResourceIteratorSourceFromHandle(NativeBlock232* e, Block8Record30* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static ExternalResourceReference* TakeExternalResourceReferenceNative(OpaqueRecord104* e)
	{
		// The same take pattern: after this call the holder is null and the caller holds the only
		// pointer.
		long taken = *(long*)e;
		*(long*)e = 0L;
		return (ExternalResourceReference*)taken;
	}

	internal unsafe static Block8Record42* CopyExternalResourceServerIterator(ExternalResourceServerIterator* e, Block8Record42* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record42* CopyExternalResourceServerIteratorFromHandle(ExternalResourceServerIterator* e, Block8Record42* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static Block8Record31* CopyExternalServiceIterator(NativeBlock242* e, Block8Record31* h)
	{
		*(long*)h = *(long*)e;
		return h;
	}

	internal unsafe static Block8Record31* CopyExternalServiceIteratorFromHandle(NativeBlock242* e, Block8Record31* h)
	{
		*(long*)h = (long)evie((sbyte*)(*(long*)e));
		return h;
	}

	internal unsafe static NativeStdMdwHandle.iterator* BeginStdVectorIterator(NativeCoreHandleN* e, NativeStdMdwHandle.iterator* h)
	{
		// ekus fills h in place. The FromHandle variant below uses ekut on the same arguments.
		// Either way the caller's h is the iterator that gets returned.
		ekus((NativeStdMdwHandle*)e, h);
		return h;
	}

	internal unsafe static NativeStdMdwHandle.iterator* BeginStdVectorIteratorFromHandle(NativeCoreHandleN* e, NativeStdMdwHandle.iterator* h)
	{
		ekut((NativeStdMdwHandle*)e, h);
		return h;
	}

	internal unsafe static ESSchema** DereferenceESSchemaIterator(Block8Record15* e)
	{
		// This returns the address of the element slot. Reading the ESSchema* stored there is left
		// to the caller, and reading at end is outside the container.
		return (ESSchema**)(*(long*)e);
	}

	internal unsafe static Block8Record15* AdvanceESSchemaIterator(Block8Record15* e)
	{
		*(long*)e += 8L;
		return e;
	}

	/// <summary>
	/// U1 makes the bool cross as one byte holding 0 or 1, matching the native bool return.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ESSchemaIteratorNotEqual(Block8Record15* e, Block8Record15* _Right)
	{
		// This compares addresses only. The result is meaningful only for two iterators over the
		// same container, and a walk stops when the iterator equals end.
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ESField** DereferenceESFieldIterator(Block8Record14* e)
	{
		return (ESField**)(*(long*)e);
	}

	internal unsafe static Block8Record14* AdvanceESFieldIterator(Block8Record14* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ESFieldIteratorNotEqual(Block8Record14* e, Block8Record14* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static EnergyAnalysisSpace** DereferenceEnergyAnalysisSpaceIterator(Block8Record18* e)
	{
		return (EnergyAnalysisSpace**)(*(long*)e);
	}

	internal unsafe static Block8Record18* AdvanceEnergyAnalysisSpaceIterator(Block8Record18* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EnergyAnalysisSpaceIteratorNotEqual(Block8Record18* e, Block8Record18* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static EnergyAnalysisSurface** DereferenceEnergyAnalysisSurfaceIterator(Block8Record19* e)
	{
		return (EnergyAnalysisSurface**)(*(long*)e);
	}

	internal unsafe static Block8Record19* AdvanceEnergyAnalysisSurfaceIterator(Block8Record19* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EnergyAnalysisSurfaceIteratorNotEqual(Block8Record19* e, Block8Record19* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static EnergyAnalysisOpening** DereferenceEnergyAnalysisOpeningIterator(Block8Record17* e)
	{
		return (EnergyAnalysisOpening**)(*(long*)e);
	}

	internal unsafe static Block8Record17* AdvanceEnergyAnalysisOpeningIterator(Block8Record17* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EnergyAnalysisOpeningIteratorNotEqual(Block8Record17* e, Block8Record17* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static LongRecord42* DereferenceExtrusionIterator(NativeRecord10* e)
	{
		// This yields the element address as LongRecord42*. It is valid only while the iterator
		// differs from end.
		return (LongRecord42*)(*(long*)e);
	}

	internal unsafe static NativeRecord10* AdvanceExtrusionIterator(NativeRecord10* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExtrusionIteratorNotEqual(NativeRecord10* e, NativeRecord10* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExportFontKey* DereferenceExportFontKeyIterator(Block8Record21* e)
	{
		return (ExportFontKey*)(*(long*)e);
	}

	internal unsafe static Block8Record21* AdvanceExportFontKeyIterator(Block8Record21* e)
	{
		*(long*)e += 16L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExportFontKeyIteratorNotEqual(Block8Record21* e, Block8Record21* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExportFontInfo* DereferenceExportFontInfoIterator(Block8Record20* e)
	{
		return (ExportFontInfo*)(*(long*)e);
	}

	internal unsafe static Block8Record20* AdvanceExportFontInfoIterator(Block8Record20* e)
	{
		*(long*)e += 16L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExportFontInfoIteratorNotEqual(Block8Record20* e, Block8Record20* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static LayerModifier* DereferenceLayerModifierIterator(Block8Record45* e)
	{
		return (LayerModifier*)(*(long*)e);
	}

	internal unsafe static Block8Record45* AdvanceLayerModifierIterator(Block8Record45* e)
	{
		*(long*)e += 16L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LayerModifierIteratorNotEqual(Block8Record45* e, Block8Record45* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExportLayerKey* DereferenceExportLayerKeyIterator(Block8Record23* e)
	{
		return (ExportLayerKey*)(*(long*)e);
	}

	internal unsafe static Block8Record23* AdvanceExportLayerKeyIterator(Block8Record23* e)
	{
		*(long*)e += 24L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExportLayerKeyIteratorNotEqual(Block8Record23* e, Block8Record23* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExportLayerInfo* DereferenceExportLayerInfoIterator(Block8Record22* e)
	{
		return (ExportLayerInfo*)(*(long*)e);
	}

	internal unsafe static Block8Record22* AdvanceExportLayerInfoIterator(Block8Record22* e)
	{
		*(long*)e += 64L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExportLayerInfoIteratorNotEqual(Block8Record22* e, Block8Record22* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ModifierType.Enum* DereferenceModifierTypeIterator(NativeRecord47* e)
	{
		// This is the address of an inline enum value, not a pointer read from the container.
		return (ModifierType.Enum*)(*(long*)e);
	}

	internal unsafe static NativeRecord47* AdvanceModifierTypeIterator(NativeRecord47* e)
	{
		*(long*)e += 4L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ModifierTypeIteratorNotEqual(NativeRecord47* e, NativeRecord47* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExportLinetypeKey* DereferenceExportLinetypeKeyIterator(Block8Record25* e)
	{
		return (ExportLinetypeKey*)(*(long*)e);
	}

	internal unsafe static Block8Record25* AdvanceExportLinetypeKeyIterator(Block8Record25* e)
	{
		*(long*)e += 16L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExportLinetypeKeyIteratorNotEqual(Block8Record25* e, Block8Record25* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExportLinetypeInfo* DereferenceExportLinetypeInfoIterator(Block8Record24* e)
	{
		return (ExportLinetypeInfo*)(*(long*)e);
	}

	internal unsafe static Block8Record24* AdvanceExportLinetypeInfoIterator(Block8Record24* e)
	{
		*(long*)e += 16L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExportLinetypeInfoIteratorNotEqual(Block8Record24* e, Block8Record24* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExportLineweightKey* DereferenceExportLineweightKeyIterator(Block8Record27* e)
	{
		return (ExportLineweightKey*)(*(long*)e);
	}

	internal unsafe static Block8Record27* AdvanceExportLineweightKeyIterator(Block8Record27* e)
	{
		*(long*)e += 16L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExportLineweightKeyIteratorNotEqual(Block8Record27* e, Block8Record27* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExportLineweightInfo* DereferenceExportLineweightInfoIterator(Block8Record26* e)
	{
		return (ExportLineweightInfo*)(*(long*)e);
	}

	internal unsafe static Block8Record26* AdvanceExportLineweightInfoIterator(Block8Record26* e)
	{
		*(long*)e += 16L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExportLineweightInfoIteratorNotEqual(Block8Record26* e, Block8Record26* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExportPatternKey* DereferenceExportPatternKeyIterator(Block8Record29* e)
	{
		return (ExportPatternKey*)(*(long*)e);
	}

	internal unsafe static Block8Record29* AdvanceExportPatternKeyIterator(Block8Record29* e)
	{
		*(long*)e += 24L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExportPatternKeyIteratorNotEqual(Block8Record29* e, Block8Record29* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExportPatternInfo* DereferenceExportPatternInfoIterator(Block8Record28* e)
	{
		return (ExportPatternInfo*)(*(long*)e);
	}

	internal unsafe static Block8Record28* AdvanceExportPatternInfoIterator(Block8Record28* e)
	{
		*(long*)e += 16L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExportPatternInfoIteratorNotEqual(Block8Record28* e, Block8Record28* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExternalResourceReference* DereferenceExternalResourceIterator(Block8Record30* e)
	{
		return (ExternalResourceReference*)(*(long*)e);
	}

	internal unsafe static Block8Record30* AdvanceExternalResourceIterator(Block8Record30* e)
	{
		*(long*)e += 56L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExternalResourceIteratorNotEqual(Block8Record30* e, Block8Record30* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static IExternalResourceServer** DereferenceExternalResourceServerIterator(Block8Record42* e)
	{
		return (IExternalResourceServer**)(*(long*)e);
	}

	internal unsafe static Block8Record42* AdvanceExternalResourceServerIterator(Block8Record42* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExternalResourceServerIteratorNotEqual(Block8Record42* e, Block8Record42* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static ExternalService** DereferenceExternalServiceIterator(Block8Record31* e)
	{
		return (ExternalService**)(*(long*)e);
	}

	internal unsafe static Block8Record31* AdvanceExternalServiceIterator(Block8Record31* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExternalServiceIteratorNotEqual(Block8Record31* e, Block8Record31* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	internal unsafe static Block8Record15* AssignESSchemaIterator(Block8Record15* e, ESSchema** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ESSchemaIteratorEquals(Block8Record15* e, Block8Record15* _Right)
	{
		// This is the exact negation of ESSchemaIteratorNotEqual, and the same rule applies: both
		// iterators must come from the same container.
		return *(long*)e == *(long*)_Right;
	}

	internal unsafe static Block8Record14* AssignESFieldIterator(Block8Record14* e, ESField** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ESFieldIteratorEquals(Block8Record14* e, Block8Record14* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal unsafe static Block8Record18* AssignEnergyAnalysisSpaceIterator(Block8Record18* e, EnergyAnalysisSpace** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EnergyAnalysisSpaceIteratorEquals(Block8Record18* e, Block8Record18* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal unsafe static Block8Record19* AssignEnergyAnalysisSurfaceIterator(Block8Record19* e, EnergyAnalysisSurface** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EnergyAnalysisSurfaceIteratorEquals(Block8Record19* e, Block8Record19* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal unsafe static Block8Record17* AssignEnergyAnalysisOpeningIterator(Block8Record17* e, EnergyAnalysisOpening** _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EnergyAnalysisOpeningIteratorEquals(Block8Record17* e, Block8Record17* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal unsafe static NativeRecord10* AssignExtrusionIterator(NativeRecord10* e, LongRecord42* _Ptr)
	{
		*(long*)e = (long)_Ptr;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExtrusionIteratorEquals(NativeRecord10* e, NativeRecord10* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}
}

/*
 * Converts values between managed Revit API objects and native pointers. It also keeps the small
 * native holders and iterators those conversions use. Every holder and iterator here is handled as
 * one 64-bit slot at offset zero that stores a raw pointer. Enum conversions reinterpret the
 * native storage as a 32-bit int. Owner-tagged conversions and the Move/Release helpers take
 * ownership by reading a slot and then zeroing it, so a later Destroy call on that holder finds
 * zero instead of the pointer now held elsewhere. Iterator helpers move a raw address by a fixed
 * element stride and compare addresses directly. Larger conversions and native teardown go to
 * helpers such as egzq, eiiq and evci, whose code is not in this file.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Macros;

internal partial class Module1 
{
	/// <summary>
	/// Forwards to TransactWithCentralOptionsToNative, which writes the native pointer through
	/// nativeObj. The trailing tag argument is never read; it only tells this overload apart from
	/// others with the same parameter shape.
	/// </summary>
	internal static unsafe void ToNativeTransactWithCentralOptions (ref Autodesk.Revit.DB.TransactWithCentralOptions managedObj, TransactWithCentralOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
	{
		TransactWithCentralOptionsToNative (managedObj, nativeObj, convParam);
		return;
	}
	/// <summary>
	/// Same forwarding shape as ToNativeTransactWithCentralOptions, using
	/// SynchronizeWithCentralOptionsToNative. The tag argument is not read.
	/// </summary>
	internal static unsafe void ToNativeSynchronizeWithCentralOptions (ref Autodesk.Revit.DB.SynchronizeWithCentralOptions managedObj, SynchronizeWithCentralOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
	{
		SynchronizeWithCentralOptionsToNative (managedObj, nativeObj, convParam);
		return;
	}
	/// <summary>
	/// Reads the native enum storage as a 32-bit int and casts it, for example native 2 becomes
	/// (UndoOperation)2. There is no range check, so a native value with no matching managed member
	/// comes through as an unnamed enum value.
	/// </summary>
	internal static unsafe void FromNativeUndoOperation (UndoOperation.Enum* nativeObj, ref Autodesk.Revit.DB.Events.UndoOperation managedObj, _api_type_tag_enum __unnamed002)
	{
		managedObj = (Autodesk.Revit.DB.Events.UndoOperation)(*(int*)nativeObj);
		return;
	}
	/// <summary>
	/// Passes the filter straight to ElementFilterToNative along with convParam; no null check is
	/// made at this level.
	/// </summary>
	internal static unsafe void ToNativeElementFilter (ref Autodesk.Revit.DB.ElementFilter managedObj, ElementFilter** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
	{
		ElementFilterToNative (managedObj, nativeObj, convParam);
		return;
	}
	/// <summary>
	/// Same int reinterpretation as FromNativeUndoOperation. The numeric values on both sides must
	/// line up, because no mapping table is consulted.
	/// </summary>
	internal static unsafe void FromNativeDocumentType (global::DocumentType.Enum* nativeObj, ref Autodesk.Revit.DB.DocumentType managedObj, _api_type_tag_enum __unnamed002)
	{
		managedObj = (Autodesk.Revit.DB.DocumentType)(*(int*)nativeObj);
		return;
	}
	/// <summary>
	/// Same direct int cast into the managed FlowDirectionType; there is no validation of the
	/// native value.
	/// </summary>
	internal static unsafe void FromNativeFlowDirectionType (FlowDirectionType.Enum* nativeObj, ref global::Autodesk.Revit.CYVEVIA.Enums.FlowDirectionType managedObj, _api_type_tag_enum __unnamed002)
	{
		managedObj = (global::Autodesk.Revit.CYVEVIA.Enums.FlowDirectionType)(*(int*)nativeObj);
		return;
	}
	/// <summary>
	/// Direct int cast, as in the other enum conversions here.
	/// </summary>
	internal static unsafe void FromNativeConnectorProfileType (global::ConnectorProfileType.Enum* nativeObj, ref Autodesk.Revit.DB.ConnectorProfileType managedObj, _api_type_tag_enum __unnamed002)
	{
		managedObj = (Autodesk.Revit.DB.ConnectorProfileType)(*(int*)nativeObj);
		return;
	}
	/// <summary>
	/// Direct int cast into PartType, with no range check.
	/// </summary>
	internal static unsafe void FromNativePartType (PartType.Enum* nativeObj, ref global::Autodesk.Revit.DB.PartType managedObj, _api_type_tag_enum __unnamed002)
	{
		managedObj = (global::Autodesk.Revit.DB.PartType)(*(int*)nativeObj);
		return;
	}
	/// <summary>
	/// Unlike the holder conversions below, this makes no null check of its own; nativeObj goes
	/// straight to cthw, which fills managedObj.
	/// </summary>
	internal static unsafe void FromNativeExtensibleStorageEntity (ESEntity* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.Entity managedObj, _api_type_tag_refclass __unnamed002)
	{
		cthw (nativeObj, ref managedObj);
		return;
	}
	/// <summary>
	/// Direct int cast into the mechanical SystemCalculationLevel enum.
	/// </summary>
	internal static unsafe void FromNativeSystemCalculationLevel (SystemCalculationLevel.Enum* nativeObj, ref Autodesk.Revit.DB.Mechanical.SystemCalculationLevel managedObj, _api_type_tag_enum __unnamed002)
	{
		managedObj = (Autodesk.Revit.DB.Mechanical.SystemCalculationLevel)(*(int*)nativeObj);
		return;
	}
	/// <summary>
	/// A null native pointer yields null. Otherwise the args object wraps nativeObj with false as
	/// its second argument, where the owner-tagged conversions below, which also clear their source
	/// slot, pass true.
	/// </summary>
	internal static unsafe void FromNativeDuplicateTypeNamesHandlerArgs (DuplicateTypeNamesHandlerArgs* nativeObj, ref Autodesk.Revit.DB.DuplicateTypeNamesHandlerArgs managedObj, _api_type_tag_refclass __unnamed002)
	{
		if ((nativeObj == null)) {
			managedObj = null;
		} else {
			managedObj = new Autodesk.Revit.DB.DuplicateTypeNamesHandlerArgs (nativeObj, false);
		}
		return;
	}
	/// <summary>
	/// Mirror of FromNativeDuplicateTypeAction: the managed value is written as a 32-bit int into
	/// the native enum storage. For example, a managed value of 1 stores the int 1.
	/// </summary>
	internal static unsafe void ToNativeDuplicateTypeAction (ref Autodesk.Revit.DB.DuplicateTypeAction managedObj, global::DuplicateTypeAction.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum __unnamed003)
	{
		*(int*)nativeObj = (int)managedObj;
		return;
	}
	/// <summary>
	/// Delegates the whole conversion to ehgt, passing convParam along unchanged.
	/// </summary>
	internal static unsafe void ToNativeDuplicateTypeNamesHandlerArgs (ref Autodesk.Revit.DB.DuplicateTypeNamesHandlerArgs managedObj, DuplicateTypeNamesHandlerArgs** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
	{
		ehgt (managedObj, nativeObj, convParam);
		return;
	}
	internal static unsafe void FromNativeDuplicateTypeAction (global::DuplicateTypeAction.Enum* nativeObj, ref Autodesk.Revit.DB.DuplicateTypeAction managedObj, _api_type_tag_enum __unnamed002)
	{
		managedObj = (Autodesk.Revit.DB.DuplicateTypeAction)(*(int*)nativeObj);
		return;
	}
	/// <summary>
	/// Calls evci on the string but does not free its memory, unlike DestroyAStringHolder, which
	/// follows evci with delete.
	/// </summary>
	internal static unsafe void ReleaseAString (AString* _Ptr)
	{
		evci (_Ptr);
		return;
	}
	internal static unsafe void ReleaseHostOrLinkElementId (HostOrLinkElementId* _Ptr)
	{
		return;
	}
	/// <summary>
	/// Zeroes the destination slot before eiiq runs, so e starts as an empty holder rather than
	/// leftover memory. eiiq gets ret first and e second, and e is returned so calls can be
	/// chained.
	/// </summary>
	internal static unsafe NativeGlListHolder* MoveConstructCoi (NativeGlListHolder* e, OpaqueRecord008* ret)
	{
		*((long*)e) = 0;
		eiiq ((NativeGlList*)ret, (NativeGlList*)e);
		return e;
	}
	/// <summary>
	/// eiht fills the caller-supplied iterator h from the container. The same h is returned, so no
	/// iterator storage is allocated here.
	/// </summary>
	internal static unsafe Native.Layouts.NativeCseHandle.iterator* CreateCnkBeginIterator (Native.NativeBlock126* e, Native.Layouts.NativeCseHandle.iterator* h)
	{
		eiht ((Native.Layouts.NativeCseHandle*)e, h);
		return h;
	}
	/// <summary>
	/// End counterpart of CreateCnkBeginIterator, filled by eihu. Iterating runs from the begin
	/// iterator until it compares equal to this one.
	/// </summary>
	internal static unsafe Native.Layouts.NativeCseHandle.iterator* CreateCnkEndIterator (Native.NativeBlock126* e, Native.Layouts.NativeCseHandle.iterator* h)
	{
		eihu ((Native.Layouts.NativeCseHandle*)e, h);
		return h;
	}
	/// <summary>
	/// Reads the owned pointer from the holder's first 8 bytes. If it is non-null, it calls evci
	/// and then delete. The slot is not zeroed here, so a holder whose pointer was moved out first
	/// (slot 0) is skipped.
	/// </summary>
	internal static unsafe void DestroyAStringHolder (NativeAStringHolder* e)
	{
		AString* ptr;
		ptr = (AString*)(*((long*)e));
		if ((ptr != null)) {
			evci (ptr);
			delete ((void*)ptr);
		}
		return;
	}
	internal static unsafe void DestroyBoundedSpaceHolder (NativeBoundingBoxHandle* e)
	{
		// No null test is made in this method; the slot value is handed to exbw as read, even when
		// it is zero.
		exbw ((BoundedSpace*)(*((long*)e)));
		return;
	}
	/// <summary>
	/// Same pre-zero-then-delegate pattern as MoveConstructCoi, with eiik.
	/// </summary>
	internal static unsafe NativeSlot007* MoveConstructLrl (NativeSlot007* e, LoopFrame* ret)
	{
		*((long*)e) = 0;
		eiik ((NativeSlot007*)ret, e);
		return e;
	}
	/// <summary>
	/// Same pre-zero pattern, delegating to ehkw with ret first and e second.
	/// </summary>
	internal static unsafe NativeScopeHandle* MoveConstructAne (NativeScopeHandle* e, NativeSlot058* ret)
	{
		*((long*)e) = 0;
		ehkw ((NativeScopeHandle*)ret, e);
		return e;
	}
	/// <summary>
	/// Reads the owned table pointer and, only when it is non-null, runs faqw and then faly on it.
	/// Each of the four export-table destroyers pairs its own two calls: linetype uses faqy/fama,
	/// lineweight fbbm/famb, pattern faqx/famc. None of them clears the slot afterwards.
	/// </summary>
	internal static unsafe void DestroyExportFontTableHolder (LayoutBlock31* e)
	{
		ExportFontTable* ptr;
		ptr = (ExportFontTable*)(*((long*)e));
		if ((ptr != null)) {
			faqw (ptr);
			faly ((void*)ptr);
		}
		return;
	}
	/// <summary>
	/// Same null-guarded two-call teardown as DestroyExportFontTableHolder, using faqy then fama.
	/// </summary>
	internal static unsafe void DestroyExportLinetypeTableHolder (LayoutBlock32* e)
	{
		ExportLinetypeTable* ptr;
		ptr = (ExportLinetypeTable*)(*((long*)e));
		if ((ptr != null)) {
			faqy (ptr);
			fama ((void*)ptr);
		}
		return;
	}
	/// <summary>
	/// Same null-guarded teardown, using fbbm then famb.
	/// </summary>
	internal static unsafe void DestroyExportLineweightTableHolder (LayoutBlock33* e)
	{
		ExportLineweightTable* ptr;
		ptr = (ExportLineweightTable*)(*((long*)e));
		if ((ptr != null)) {
			fbbm (ptr);
			famb ((void*)ptr);
		}
		return;
	}
	/// <summary>
	/// Same null-guarded teardown, using faqx then famc.
	/// </summary>
	internal static unsafe void DestroyExportPatternTableHolder (LayoutBlock34* e)
	{
		ExportPatternTable* ptr;
		ptr = (ExportPatternTable*)(*((long*)e));
		if ((ptr != null)) {
			faqx (ptr);
			famc ((void*)ptr);
		}
		return;
	}
	/// <summary>
	/// Pre-zeroes e, then hands ret and e to eiim.
	/// </summary>
	internal static unsafe NativeBlock0411* MoveConstructLrn (NativeBlock0411* e, NativeSlot024* ret)
	{
		*((long*)e) = 0;
		eiim ((NativeBlock0411*)ret, e);
		return e;
	}
	/// <summary>
	/// Copies the raw 8-byte pointer from the container slot into the iterator h; nothing is
	/// dereferenced.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord19* CopyStdIterator (NativeFrame* e, Native.Std70.NativeRecord19* h)
	{
		*((long*)h) = *((long*)e);
		return h;
	}
	/// <summary>
	/// Like CopyStdIterator, but the stored pointer first passes through evie and its result
	/// becomes the iterator's address.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord19* CopyStdIteratorEncoded (NativeFrame* e, Native.Std70.NativeRecord19* h)
	{
		*((long*)h) = (long)evie ((sbyte*)(*((long*)e)));
		return h;
	}
	/// <summary>
	/// Pre-zero pattern; both objects are cast to NativeToken before eiit runs.
	/// </summary>
	internal static unsafe PackedLongRecord24* MoveConstructLod (PackedLongRecord24* e, OpaqueRecord003* ret)
	{
		*((long*)e) = 0;
		eiit ((NativeToken*)ret, (NativeToken*)e);
		return e;
	}
	/// <summary>
	/// Pre-zero pattern, delegating to eiio.
	/// </summary>
	internal static unsafe NativeBlock0510* MoveConstructLrp (NativeBlock0510* e, NativeSlot025* ret)
	{
		*((long*)e) = 0;
		eiio ((NativeBlock0510*)ret, e);
		return e;
	}
	/// <summary>
	/// The iterator slot holds the element's address directly, so the current element is the slot
	/// value cast to BacHandle*.
	/// </summary>
	internal static unsafe BacHandle* GetStdIteratorCurrent (Native.Std70.NativeRecord19* e)
	{
		return (BacHandle*)(*((long*)e));
	}
	/// <summary>
	/// Moves forward by one 8-byte element. For example, address 0x1000 becomes 0x1008. The stride
	/// must match the element size, or the walk would land mid-element.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord19* AdvanceStdIterator (Native.Std70.NativeRecord19* e)
	{
		*((long*)e) = (*((long*)e) + 8);
		return e;
	}
	/// <summary>
	/// Compares raw addresses only. The U1 attribute marshals the bool as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorNotEquals (Native.Std70.NativeRecord19* e, Native.Std70.NativeRecord19* _Right)
	{
		return ((byte)(((*((long*)e)) != (*((long*)_Right))) ? 1 : 0) != 0);
	}
	/// <summary>
	/// Same pre-zero-then-eiiq pattern as MoveConstructCoi, but with a NativeGlList destination.
	/// </summary>
	internal static unsafe NativeGlList* MoveConstructGk (NativeGlList* e, NativeSlot081* ret)
	{
		*((long*)e) = 0;
		eiiq ((NativeGlList*)ret, e);
		return e;
	}
	/// <summary>
	/// Zeroes the slot without freeing whatever it pointed to. Ownership must already have been
	/// taken elsewhere, or the pointer is simply dropped.
	/// </summary>
	internal static unsafe Native.NativeMapOwner* ClearAjwHandle (Native.NativeMapOwner* e)
	{
		*((long*)e) = 0;
		return e;
	}
	/// <summary>
	/// Three-step exchange through a temporary: e ends with _X's old pointer and _X with e's.
	/// Nothing is freed or copied deeply.
	/// </summary>
	internal static unsafe void SwapAjwHandles (Native.NativeMapOwner* e, Native.NativeMapOwner* _X)
	{
		Native.Layouts.NativeMap* ptr;
		ptr = (Native.Layouts.NativeMap*)(*((long*)e));
		*((long*)e) = *((long*)_X);
		*((long*)_X) = (long)ptr;
		return;
	}
	/// <summary>
	/// Hands the holder to evgc along with n_objects, the fixed value 8 and extSize.
	/// </summary>
	internal static unsafe void ReserveNodes (IteratorHandle* e, int n_objects, int extSize)
	{
		evgc ((sbyte**)e, n_objects, 8, extSize);
		return;
	}
	/// <summary>
	/// Calls eiik with the same argument order as MoveConstructLrl, but the second object is not
	/// zeroed first.
	/// </summary>
	internal static unsafe void AssignLrl (LoopFrame* e, NativeSlot007* other)
	{
		eiik ((NativeSlot007*)e, other);
		return;
	}
	/// <summary>
	/// Same as AssignLrl's pattern, using ehkw; neither side is cleared first.
	/// </summary>
	internal static unsafe void AssignAne (NativeSlot058* e, NativeScopeHandle* other)
	{
		ehkw ((NativeScopeHandle*)e, other);
		return;
	}
	/// <summary>
	/// Delegates to eiim with e first; other is not pre-zeroed.
	/// </summary>
	internal static unsafe void AssignLrn (NativeSlot024* e, NativeBlock0411* other)
	{
		eiim ((NativeBlock0411*)e, other);
		return;
	}
	/// <summary>
	/// Pre-zero pattern with eiit, matching MoveConstructLod except for the pointer types.
	/// </summary>
	internal static unsafe NativeToken* MoveConstructLra (NativeToken* e, NativeSlot076* ret)
	{
		*((long*)e) = 0;
		eiit ((NativeToken*)ret, e);
		return e;
	}
	/// <summary>
	/// Delegates to eiio with no pre-zeroing.
	/// </summary>
	internal static unsafe void AssignLrp (NativeSlot025* e, NativeBlock0510* other)
	{
		eiio ((NativeBlock0510*)e, other);
		return;
	}
	/// <summary>
	/// Points the iterator straight at _Ptr. No bounds check is made against any container.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord19* AssignStdIteratorPointer (Native.Std70.NativeRecord19* e, BacHandle* _Ptr)
	{
		*((long*)e) = (long)_Ptr;
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorEquals (Native.Std70.NativeRecord19* e, Native.Std70.NativeRecord19* _Right)
	{
		return ((byte)(((*((long*)e)) == (*((long*)_Right))) ? 1 : 0) != 0);
	}
	/// <summary>
	/// Zeroes the slot only; any map it referenced is not released here.
	/// </summary>
	internal static unsafe Native.Layouts.NativeMapVector* ClearAov (Native.Layouts.NativeMapVector* e)
	{
		*((long*)e) = 0;
		return e;
	}
	/// <summary>
	/// Same temporary-based pointer exchange as SwapAjwHandles.
	/// </summary>
	internal static unsafe void SwapAovHandles (Native.Layouts.NativeMapVector* e, Native.Layouts.NativeMapVector* _X)
	{
		Native.Layouts.NativeMap* ptr;
		ptr = (Native.Layouts.NativeMap*)(*((long*)e));
		*((long*)e) = *((long*)_X);
		*((long*)_X) = (long)ptr;
		return;
	}
	/// <summary>
	/// Delegates to eiiq with e as the first argument; other is not zeroed first.
	/// </summary>
	internal static unsafe void AssignGk (NativeSlot081* e, NativeGlList* other)
	{
		eiiq ((NativeGlList*)e, other);
		return;
	}
	/// <summary>
	/// Delegates to eiit with e first and no pre-zeroing.
	/// </summary>
	internal static unsafe void AssignLra (NativeSlot076* e, NativeToken* other)
	{
		eiit ((NativeToken*)e, other);
		return;
	}
	/// <summary>
	/// Returns x unchanged; the policy object e is never read.
	/// </summary>
	internal static unsafe AString* PassThroughAString (Native.Layouts.NativeAStringPolicy* e, AString* x)
	{
		return x;
	}
	/// <summary>
	/// eiiw is called on the same memory viewed as a const_iterator, and the original pointer is
	/// returned.
	/// </summary>
	internal static unsafe Native.Layouts.NativeList.iterator* ConvertToConstCdnIterator (Native.Layouts.NativeList.iterator* e)
	{
		eiiw ((Native.Layouts.NativeList.const_iterator*)e);
		return e;
	}
	/// <summary>
	/// Identity helper that returns its argument with the same pointer type. The other PassThrough
	/// methods here follow the same shape.
	/// </summary>
	internal static unsafe OpaqueRecord055* PassThroughLoo (OpaqueRecord055* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Takes the pointer out of p, zeroes p, and stores it in e. Whatever e held before is
	/// overwritten, not destroyed.
	/// </summary>
	internal static unsafe NativeBoundingBoxHandle* MoveBoundedSpaceFrom (NativeBoundingBoxHandle* e, OpaqueRecord055* p)
	{
		BoundedSpace* ptr;
		ptr = (BoundedSpace*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	/// <summary>
	/// Taking ownership: if the slot holds 0x2000, the managed BoundingBoxXYZ wraps 0x2000 with
	/// true and the slot becomes 0. A later DestroyBoundedSpaceHolder on the same holder therefore
	/// passes 0 to exbw. A zero slot gives null and leaves the slot untouched.
	/// </summary>
	internal static unsafe void FromNativeBoundingBoxXYZ (NativeBoundingBoxHandle* nativeObj, ref Autodesk.Revit.DB.BoundingBoxXYZ managedObj, _api_type_tag_owner __unnamed002)
	{
		ulong address;
		BoundedSpace* owned;
		address = (ulong)(*((long*)nativeObj));
		if ((address == 0)) {
			managedObj = null;
		} else {
			owned = (BoundedSpace*)address;
			*((long*)nativeObj) = 0;
			managedObj = new Autodesk.Revit.DB.BoundingBoxXYZ (owned, true);
		}
		return;
	}
	internal static unsafe OpaqueRecord034* PassThroughLor (OpaqueRecord034* _Arg)
	{
		return _Arg;
	}
	internal static unsafe NativeAStringHolder* MoveAStringFrom (NativeAStringHolder* e, OpaqueRecord034* p)
	{
		AString* ptr;
		ptr = (AString*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	internal static unsafe LoopFrame* PassThroughLou (LoopFrame* _Arg)
	{
		return _Arg;
	}
	internal static unsafe NativeSlot8Item* PassThroughLaf (NativeSlot8Item* _Arg)
	{
		return _Arg;
	}
	internal static unsafe OpaqueRecord090* PassThroughCui (OpaqueRecord090* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Same ownership transfer as FromNativeBoundingBoxXYZ: the slot is zeroed before the managed
	/// ExportLayerTable is built with true.
	/// </summary>
	internal static unsafe void FromNativeExportLayerTable (NativeExportLayerHandle* nativeObj, ref Autodesk.Revit.DB.ExportLayerTable managedObj, _api_type_tag_owner __unnamed002)
	{
		ulong address;
		ExportLayerTable* owned;
		address = (ulong)(*((long*)nativeObj));
		if ((address == 0)) {
			managedObj = null;
		} else {
			owned = (ExportLayerTable*)address;
			*((long*)nativeObj) = 0;
			managedObj = new Autodesk.Revit.DB.ExportLayerTable (owned, true);
		}
		return;
	}
	internal static unsafe OpaqueRecord094* PassThroughLpj (OpaqueRecord094* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Moves the table pointer from p into e and zeroes p, so only e refers to it afterwards.
	/// </summary>
	internal static unsafe LayoutBlock32* MoveExportLinetypeTableFrom (LayoutBlock32* e, OpaqueRecord094* p)
	{
		ExportLinetypeTable* ptr;
		ptr = (ExportLinetypeTable*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	/// <summary>
	/// Makes the null check here, then leaves the rest of the conversion to egzq.
	/// FromNativeExportLinetypeTableDirect skips this check.
	/// </summary>
	internal static unsafe void FromNativeExportLinetypeTable (LayoutBlock32* nativeObj, ref Autodesk.Revit.DB.ExportLinetypeTable managedObj, _api_type_tag_owner __unnamed002)
	{
		if ((*((long*)nativeObj) == 0)) {
			managedObj = null;
		} else {
			egzq (nativeObj, ref managedObj);
		}
		return;
	}
	internal static unsafe OpaqueRecord102* PassThroughLpk (OpaqueRecord102* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Same move-and-zero pattern as MoveExportLinetypeTableFrom.
	/// </summary>
	internal static unsafe LayoutBlock34* MoveExportPatternTableFrom (LayoutBlock34* e, OpaqueRecord102* p)
	{
		ExportPatternTable* ptr;
		ptr = (ExportPatternTable*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	/// <summary>
	/// Null slot gives null; otherwise the conversion goes to egzu.
	/// </summary>
	internal static unsafe void FromNativeExportPatternTable (LayoutBlock34* nativeObj, ref Autodesk.Revit.DB.ExportPatternTable managedObj, _api_type_tag_owner __unnamed002)
	{
		if ((*((long*)nativeObj) == 0)) {
			managedObj = null;
		} else {
			egzu (nativeObj, ref managedObj);
		}
		return;
	}
	internal static unsafe OpaqueRecord086* PassThroughLpl (OpaqueRecord086* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Move-and-zero pattern for the font table.
	/// </summary>
	internal static unsafe LayoutBlock31* MoveExportFontTableFrom (LayoutBlock31* e, OpaqueRecord086* p)
	{
		ExportFontTable* ptr;
		ptr = (ExportFontTable*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	/// <summary>
	/// Null slot gives null; otherwise the conversion goes to egzm.
	/// </summary>
	internal static unsafe void FromNativeExportFontTable (LayoutBlock31* nativeObj, ref Autodesk.Revit.DB.ExportFontTable managedObj, _api_type_tag_owner __unnamed002)
	{
		if ((*((long*)nativeObj) == 0)) {
			managedObj = null;
		} else {
			egzm (nativeObj, ref managedObj);
		}
		return;
	}
	internal static unsafe OpaqueRecord067* PassThroughLpm (OpaqueRecord067* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Move-and-zero pattern for DWG export options; e's previous pointer is overwritten without
	/// teardown.
	/// </summary>
	internal static unsafe NativeCppKernelRecord* MoveDWGExportOptionsFrom (NativeCppKernelRecord* e, OpaqueRecord067* p)
	{
		DWGExportOptions* ptr;
		ptr = (DWGExportOptions*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	/// <summary>
	/// Null slot gives null; otherwise the conversion goes to egzi.
	/// </summary>
	internal static unsafe void FromNativeDWGExportOptions (NativeCppKernelRecord* nativeObj, ref Autodesk.Revit.DB.DWGExportOptions managedObj, _api_type_tag_owner __unnamed002)
	{
		if ((*((long*)nativeObj) == 0)) {
			managedObj = null;
		} else {
			egzi (nativeObj, ref managedObj);
		}
		return;
	}
	internal static unsafe OpaqueRecord068* PassThroughLpn (OpaqueRecord068* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Move-and-zero pattern for DXF export options.
	/// </summary>
	internal static unsafe NativeCppMantleRecord* MoveDXFExportOptionsFrom (NativeCppMantleRecord* e, OpaqueRecord068* p)
	{
		DXFExportOptions* ptr;
		ptr = (DXFExportOptions*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	/// <summary>
	/// Null slot gives null; otherwise the conversion goes to egzk.
	/// </summary>
	internal static unsafe void FromNativeDXFExportOptions (NativeCppMantleRecord* nativeObj, ref Autodesk.Revit.DB.DXFExportOptions managedObj, _api_type_tag_owner __unnamed002)
	{
		if ((*((long*)nativeObj) == 0)) {
			managedObj = null;
		} else {
			egzk (nativeObj, ref managedObj);
		}
		return;
	}
	internal static unsafe OpaqueRecord098* PassThroughLpo (OpaqueRecord098* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Move-and-zero pattern for the lineweight table.
	/// </summary>
	internal static unsafe LayoutBlock33* MoveExportLineweightTableFrom (LayoutBlock33* e, OpaqueRecord098* p)
	{
		ExportLineweightTable* ptr;
		ptr = (ExportLineweightTable*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	/// <summary>
	/// Null slot gives null; otherwise the conversion goes to egzs.
	/// </summary>
	internal static unsafe void FromNativeExportLineweightTable (LayoutBlock33* nativeObj, ref Autodesk.Revit.DB.ExportLineweightTable managedObj, _api_type_tag_owner __unnamed002)
	{
		if ((*((long*)nativeObj) == 0)) {
			managedObj = null;
		} else {
			egzs (nativeObj, ref managedObj);
		}
		return;
	}
	internal static unsafe OpaqueRecord066* PassThroughLpp (OpaqueRecord066* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Move-and-zero pattern for DGN export options.
	/// </summary>
	internal static unsafe NativeCppFragmentRecord* MoveDGNExportOptionsFrom (NativeCppFragmentRecord* e, OpaqueRecord066* p)
	{
		DGNExportOptions* ptr;
		ptr = (DGNExportOptions*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	/// <summary>
	/// Null slot gives null; otherwise the conversion goes to egyu.
	/// </summary>
	internal static unsafe void FromNativeDGNExportOptions (NativeCppFragmentRecord* nativeObj, ref Autodesk.Revit.DB.DGNExportOptions managedObj, _api_type_tag_owner __unnamed002)
	{
		if ((*((long*)nativeObj) == 0)) {
			managedObj = null;
		} else {
			egyu (nativeObj, ref managedObj);
		}
		return;
	}
	internal static unsafe OpaqueRecord008* PassThroughKww (OpaqueRecord008* _Arg)
	{
		return _Arg;
	}
	internal static unsafe NativeSlot058* PassThroughLqc (NativeSlot058* _Arg)
	{
		return _Arg;
	}
	internal static unsafe NativeSlot024* PassThroughLqg (NativeSlot024* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Forwards to ReferenceToNativePick, which writes the resulting Pick pointer through
	/// nativeObj.
	/// </summary>
	internal static unsafe void ToNativeReference (ref Autodesk.Revit.DB.Reference managedObj, Pick** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
	{
		ReferenceToNativePick (managedObj, nativeObj, convParam);
		return;
	}
	internal static unsafe FirthBlock* PassThroughLqz (FirthBlock* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Move-and-zero pattern for ModelPath.
	/// </summary>
	internal static unsafe NativeBlock89* MoveModelPathFrom (NativeBlock89* e, FirthBlock* p)
	{
		ModelPath* ptr;
		ptr = (ModelPath*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	/// <summary>
	/// Null slot gives null; otherwise the conversion goes to ehco.
	/// </summary>
	internal static unsafe void FromNativeModelPath (NativeBlock89* nativeObj, ref Autodesk.Revit.DB.ModelPath managedObj, _api_type_tag_owner __unnamed002)
	{
		if ((*((long*)nativeObj) == 0)) {
			managedObj = null;
		} else {
			ehco (nativeObj, ref managedObj);
		}
		return;
	}
	internal static unsafe OpaqueRecord003* PassThroughLrb (OpaqueRecord003* _Arg)
	{
		return _Arg;
	}
	internal static unsafe OpaqueRecord070* PassThroughLre (OpaqueRecord070* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Move-and-zero pattern for duct fitting data.
	/// </summary>
	internal static unsafe NativeCppUplinkStub* MoveDuctFittingAndAccessoryDataFrom (NativeCppUplinkStub* e, OpaqueRecord070* p)
	{
		DuctFittingAndAccessoryData* ptr;
		ptr = (DuctFittingAndAccessoryData*)(*((long*)p));
		*((long*)p) = 0;
		*((long*)e) = (long)ptr;
		return e;
	}
	/// <summary>
	/// Same ownership transfer as FromNativeBoundingBoxXYZ: the slot is cleared and the managed
	/// object is constructed with true.
	/// </summary>
	internal static unsafe void FromNativeDuctFittingAndAccessoryData (NativeCppUplinkStub* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryData managedObj, _api_type_tag_owner __unnamed002)
	{
		ulong address;
		DuctFittingAndAccessoryData* owned;
		address = (ulong)(*((long*)nativeObj));
		if ((address == 0)) {
			managedObj = null;
		} else {
			owned = (DuctFittingAndAccessoryData*)address;
			*((long*)nativeObj) = 0;
			managedObj = new Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryData (owned, true);
		}
		return;
	}
	internal static unsafe NativeSlot025* PassThroughLrf (NativeSlot025* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Exchanges the two map pointers through a temporary; the maps themselves are not touched.
	/// </summary>
	internal static unsafe void SwapStdPointers (Native.Layouts.NativeMap** _Left, Native.Layouts.NativeMap** _Right)
	{
		Native.Layouts.NativeMap* ptr;
		ptr = (Native.Layouts.NativeMap*)(*((long*)_Left));
		*((long*)_Left) = *((long*)_Right);
		*((long*)_Right) = (long)ptr;
		return;
	}
	/// <summary>
	/// Passes both records to evbr as AllocationInfo and returns e for chaining.
	/// </summary>
	internal static unsafe NativeBlock112* AssignTreeNodeAllocatorInfo (NativeBlock112* e, RapidTrellis* other)
	{
		evbr ((TreeNodeAllocator.AllocationInfo*)e, (TreeNodeAllocator.AllocationInfo*)other);
		return e;
	}
	/// <summary>
	/// Raw pointer copy into the iterator, as in CopyStdIterator.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord05* CopyStdIteratorFromGk (NativeGlList* e, Native.Std70.NativeRecord05* h)
	{
		*((long*)h) = *((long*)e);
		return h;
	}
	/// <summary>
	/// Encoded variant: the stored pointer goes through evie first.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord05* CopyStdIteratorFromGkEncoded (NativeGlList* e, Native.Std70.NativeRecord05* h)
	{
		*((long*)h) = (long)evie ((sbyte*)(*((long*)e)));
		return h;
	}
	/// <summary>
	/// eimu fills h from the owner reinterpreted as a NativeMapVector, and h is returned.
	/// </summary>
	internal static unsafe Native.Layouts.NativeMapVector.iterator* CreateAovBeginIterator (Native.NativeMapOwner* e, Native.Layouts.NativeMapVector.iterator* h)
	{
		eimu ((Native.Layouts.NativeMapVector*)e, h);
		return h;
	}
	/// <summary>
	/// End counterpart filled by eimv.
	/// </summary>
	internal static unsafe Native.Layouts.NativeMapVector.iterator* CreateAovEndIterator (Native.NativeMapOwner* e, Native.Layouts.NativeMapVector.iterator* h)
	{
		eimv ((Native.Layouts.NativeMapVector*)e, h);
		return h;
	}
	/// <summary>
	/// Hands the pointer back to the caller and zeroes the slot, so ownership leaves the holder
	/// entirely. The Release*Handle methods that follow all do the same for their own types.
	/// </summary>
	internal static unsafe BoundedSpace* ReleaseBoundedSpaceHandle (OpaqueRecord055* e)
	{
		BoundedSpace* ptr;
		ptr = (BoundedSpace*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	internal static unsafe AString* ReleaseAStringHandle (OpaqueRecord034* e)
	{
		AString* ptr;
		ptr = (AString*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	/// <summary>
	/// Raw pointer copy into the iterator, as in CopyStdIterator.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord48* CopyStdIteratorFromLrl (NativeSlot007* e, Native.Std70.NativeRecord48* h)
	{
		*((long*)h) = *((long*)e);
		return h;
	}
	/// <summary>
	/// Encoded variant through evie.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord48* CopyStdIteratorFromLrlEncoded (NativeSlot007* e, Native.Std70.NativeRecord48* h)
	{
		*((long*)h) = (long)evie ((sbyte*)(*((long*)e)));
		return h;
	}
	/// <summary>
	/// Raw pointer copy into the iterator, as in CopyStdIterator.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record37* CopyStdIteratorFromAne (NativeScopeHandle* e, Native.Std70.Block8Record37* h)
	{
		*((long*)h) = *((long*)e);
		return h;
	}
	/// <summary>
	/// Encoded variant through evie.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record37* CopyStdIteratorFromAneEncoded (NativeScopeHandle* e, Native.Std70.Block8Record37* h)
	{
		*((long*)h) = (long)evie ((sbyte*)(*((long*)e)));
		return h;
	}
	internal static unsafe ExportLinetypeTable* ReleaseExportLinetypeTableHandle (OpaqueRecord094* e)
	{
		ExportLinetypeTable* ptr;
		ptr = (ExportLinetypeTable*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	internal static unsafe ExportPatternTable* ReleaseExportPatternTableHandle (OpaqueRecord102* e)
	{
		ExportPatternTable* ptr;
		ptr = (ExportPatternTable*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	internal static unsafe ExportFontTable* ReleaseExportFontTableHandle (OpaqueRecord086* e)
	{
		ExportFontTable* ptr;
		ptr = (ExportFontTable*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	internal static unsafe DWGExportOptions* ReleaseDWGExportOptionsHandle (OpaqueRecord067* e)
	{
		DWGExportOptions* ptr;
		ptr = (DWGExportOptions*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	internal static unsafe DXFExportOptions* ReleaseDXFExportOptionsHandle (OpaqueRecord068* e)
	{
		DXFExportOptions* ptr;
		ptr = (DXFExportOptions*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	internal static unsafe ExportLineweightTable* ReleaseExportLineweightTableHandle (OpaqueRecord098* e)
	{
		ExportLineweightTable* ptr;
		ptr = (ExportLineweightTable*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	internal static unsafe DGNExportOptions* ReleaseDGNExportOptionsHandle (OpaqueRecord066* e)
	{
		DGNExportOptions* ptr;
		ptr = (DGNExportOptions*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	/// <summary>
	/// Raw pointer copy into the iterator, as in CopyStdIterator.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record10* CopyStdIteratorFromLrn (NativeBlock0411* e, Native.Std70.Block8Record10* h)
	{
		*((long*)h) = *((long*)e);
		return h;
	}
	/// <summary>
	/// Encoded variant through evie.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record10* CopyStdIteratorFromLrnEncoded (NativeBlock0411* e, Native.Std70.Block8Record10* h)
	{
		*((long*)h) = (long)evie ((sbyte*)(*((long*)e)));
		return h;
	}
	internal static unsafe ModelPath* ReleaseModelPathHandle (FirthBlock* e)
	{
		ModelPath* ptr;
		ptr = (ModelPath*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	/// <summary>
	/// Raw pointer copy into the iterator, as in CopyStdIterator.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record51* CopyStdIteratorFromLra (NativeToken* e, Native.Std70.Block8Record51* h)
	{
		*((long*)h) = *((long*)e);
		return h;
	}
	/// <summary>
	/// Encoded variant through evie.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record51* CopyStdIteratorFromLraEncoded (NativeToken* e, Native.Std70.Block8Record51* h)
	{
		*((long*)h) = (long)evie ((sbyte*)(*((long*)e)));
		return h;
	}
	internal static unsafe DuctFittingAndAccessoryData* ReleaseDuctFittingHandle (OpaqueRecord070* e)
	{
		DuctFittingAndAccessoryData* ptr;
		ptr = (DuctFittingAndAccessoryData*)(*((long*)e));
		*((long*)e) = 0;
		return ptr;
	}
	/// <summary>
	/// Raw pointer copy into the iterator, as in CopyStdIterator.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record11* CopyStdIteratorFromLrp (NativeBlock0510* e, Native.Std70.Block8Record11* h)
	{
		*((long*)h) = *((long*)e);
		return h;
	}
	/// <summary>
	/// Encoded variant through evie.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record11* CopyStdIteratorFromLrpEncoded (NativeBlock0510* e, Native.Std70.Block8Record11* h)
	{
		*((long*)h) = (long)evie ((sbyte*)(*((long*)e)));
		return h;
	}
	/// <summary>
	/// Returns the iterator's address as a pointer to a single enum value.
	/// </summary>
	internal static unsafe global::PlanViewRangeError.Enum* GetPlanViewRangeErrorCurrent (Native.Std70.NativeRecord48* e)
	{
		return (global::PlanViewRangeError.Enum*)(*((long*)e));
	}
	/// <summary>
	/// Stride is 4 because each element is a 32-bit enum, the same width
	/// FromNativePlanViewRangeError reads. For example, 0x3000 becomes 0x3004.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord48* AdvanceStdIteratorBy4 (Native.Std70.NativeRecord48* e)
	{
		*((long*)e) = (*((long*)e) + 4);
		return e;
	}
	/// <summary>
	/// Raw address comparison, with the result marshalled as one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorNotEqualsLss (Native.Std70.NativeRecord48* e, Native.Std70.NativeRecord48* _Right)
	{
		return ((byte)(((*((long*)e)) != (*((long*)_Right))) ? 1 : 0) != 0);
	}
	/// <summary>
	/// The iterator's address is the current element's address.
	/// </summary>
	internal static unsafe NativeGlItem* GetStdIteratorGlCurrent (Native.Std70.NativeRecord05* e)
	{
		return (NativeGlItem*)(*((long*)e));
	}
	/// <summary>
	/// 8-byte stride, one element per step.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord05* AdvanceStdIteratorGl (Native.Std70.NativeRecord05* e)
	{
		*((long*)e) = (*((long*)e) + 8);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorNotEqualsLsr (Native.Std70.NativeRecord05* e, Native.Std70.NativeRecord05* _Right)
	{
		return ((byte)(((*((long*)e)) != (*((long*)_Right))) ? 1 : 0) != 0);
	}
	/// <summary>
	/// Returns the address of the element slot, so the caller gets a GNode** and must dereference
	/// it once to reach the node.
	/// </summary>
	internal static unsafe GNode** GetGNodePointerCurrent (Native.Std70.Block8Record37* e)
	{
		return (GNode**)(*((long*)e));
	}
	/// <summary>
	/// 8-byte stride, one pointer-sized slot per step.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record37* AdvanceStdIteratorGNode (Native.Std70.Block8Record37* e)
	{
		*((long*)e) = (*((long*)e) + 8);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorNotEqualsLst (Native.Std70.Block8Record37* e, Native.Std70.Block8Record37* _Right)
	{
		return ((byte)(((*((long*)e)) != (*((long*)_Right))) ? 1 : 0) != 0);
	}
	/// <summary>
	/// As with GNode, the result points at the slot holding the element pointer, not at the element
	/// itself.
	/// </summary>
	internal static unsafe DisplacementElement** GetDisplacementElementCurrent (Native.Std70.Block8Record10* e)
	{
		return (DisplacementElement**)(*((long*)e));
	}
	/// <summary>
	/// 8-byte stride, one pointer-sized slot per step.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record10* AdvanceStdIteratorDisplacement (Native.Std70.Block8Record10* e)
	{
		*((long*)e) = (*((long*)e) + 8);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorNotEqualsLsu (Native.Std70.Block8Record10* e, Native.Std70.Block8Record10* _Right)
	{
		return ((byte)(((*((long*)e)) != (*((long*)_Right))) ? 1 : 0) != 0);
	}
	/// <summary>
	/// The iterator's address is returned directly as the current item.
	/// </summary>
	internal static unsafe NativeCppTicketStub* GetLocCurrent (Native.Std70.Block8Record51* e)
	{
		return (NativeCppTicketStub*)(*((long*)e));
	}
	/// <summary>
	/// 8-byte stride per step.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record51* AdvanceStdIteratorLoc (Native.Std70.Block8Record51* e)
	{
		*((long*)e) = (*((long*)e) + 8);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorNotEqualsLsv (Native.Std70.Block8Record51* e, Native.Std70.Block8Record51* _Right)
	{
		return ((byte)(((*((long*)e)) != (*((long*)_Right))) ? 1 : 0) != 0);
	}
	/// <summary>
	/// Returns a pointer to the slot that holds the item pointer.
	/// </summary>
	internal static unsafe DuctFittingAndAccessoryPressureDropItem** GetPressureDropItemCurrent (Native.Std70.Block8Record11* e)
	{
		return (DuctFittingAndAccessoryPressureDropItem**)(*((long*)e));
	}
	/// <summary>
	/// 8-byte stride per step.
	/// </summary>
	internal static unsafe Native.Std70.Block8Record11* AdvanceStdIteratorPressureDrop (Native.Std70.Block8Record11* e)
	{
		*((long*)e) = (*((long*)e) + 8);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorNotEqualsLsw (Native.Std70.Block8Record11* e, Native.Std70.Block8Record11* _Right)
	{
		return ((byte)(((*((long*)e)) != (*((long*)_Right))) ? 1 : 0) != 0);
	}
	/// <summary>
	/// Sets the iterator's address directly from _Ptr, with no bounds check.
	/// </summary>
	internal static unsafe Native.Std70.NativeRecord48* AssignPlanViewRangeErrorPointer (Native.Std70.NativeRecord48* e, global::PlanViewRangeError.Enum* _Ptr)
	{
		*((long*)e) = (long)_Ptr;
		return e;
	}
	/// <summary>
	/// Equality counterparts compare the same raw addresses as the NotEquals methods.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorEqualsLss (Native.Std70.NativeRecord48* e, Native.Std70.NativeRecord48* _Right)
	{
		return ((byte)(((*((long*)e)) == (*((long*)_Right))) ? 1 : 0) != 0);
	}
	internal static unsafe Native.Std70.NativeRecord05* AssignGlPointer (Native.Std70.NativeRecord05* e, NativeGlItem* _Ptr)
	{
		*((long*)e) = (long)_Ptr;
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorEqualsLsr (Native.Std70.NativeRecord05* e, Native.Std70.NativeRecord05* _Right)
	{
		return ((byte)(((*((long*)e)) == (*((long*)_Right))) ? 1 : 0) != 0);
	}
	internal static unsafe Native.Std70.Block8Record37* AssignGNodePointer (Native.Std70.Block8Record37* e, GNode** _Ptr)
	{
		*((long*)e) = (long)_Ptr;
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorEqualsLst (Native.Std70.Block8Record37* e, Native.Std70.Block8Record37* _Right)
	{
		return ((byte)(((*((long*)e)) == (*((long*)_Right))) ? 1 : 0) != 0);
	}
	internal static unsafe Native.Std70.Block8Record10* AssignDisplacementElementPointer (Native.Std70.Block8Record10* e, DisplacementElement** _Ptr)
	{
		*((long*)e) = (long)_Ptr;
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorEqualsLsu (Native.Std70.Block8Record10* e, Native.Std70.Block8Record10* _Right)
	{
		return ((byte)(((*((long*)e)) == (*((long*)_Right))) ? 1 : 0) != 0);
	}
	internal static unsafe Native.Std70.Block8Record51* AssignLocPointer (Native.Std70.Block8Record51* e, NativeCppTicketStub* _Ptr)
	{
		*((long*)e) = (long)_Ptr;
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorEqualsLsv (Native.Std70.Block8Record51* e, Native.Std70.Block8Record51* _Right)
	{
		return ((byte)(((*((long*)e)) == (*((long*)_Right))) ? 1 : 0) != 0);
	}
	internal static unsafe Native.Std70.Block8Record11* AssignPressureDropPointer (Native.Std70.Block8Record11* e, DuctFittingAndAccessoryPressureDropItem** _Ptr)
	{
		*((long*)e) = (long)_Ptr;
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorEqualsLsw (Native.Std70.Block8Record11* e, Native.Std70.Block8Record11* _Right)
	{
		return ((byte)(((*((long*)e)) == (*((long*)_Right))) ? 1 : 0) != 0);
	}
	/// <summary>
	/// Reads the map pointer without clearing the slot, unlike the Release*Handle methods, so the
	/// vector keeps ownership.
	/// </summary>
	internal static unsafe Native.Layouts.NativeMap* GetAovHandle (Native.Layouts.NativeMapVector* e)
	{
		return (Native.Layouts.NativeMap*)(*((long*)e));
	}
	/// <summary>
	/// Initializes the allocation info in place through the one-argument evbr. It is paired with
	/// DestroyTreeNodeAllocatorInfo, which runs evbt on the same memory.
	/// </summary>
	internal static unsafe NativeBlock0053* ConstructTreeNodeAllocatorInfo (NativeBlock0053* e)
	{
		evbr ((TreeNodeAllocator.AllocationInfo*)e);
		return e;
	}
	internal static unsafe void DestroyTreeNodeAllocatorInfo (NativeBlock0053* e)
	{
		evbt ((TreeNodeAllocator.AllocationInfo*)e);
		return;
	}
	/// <summary>
	/// The allocator object e is never read; the call passes 1, n and 0 to evcm and returns the
	/// result as a byte pointer.
	/// </summary>
	internal static unsafe sbyte* AllocateRawBytes (Native.NativeByteAllocator* e, uint n)
	{
		return (sbyte*)evcm (1u, n, 0L);
	}
	/// <summary>
	/// Same body as FromNativeBoundingBoxXYZ, including the null test and the slot clearing. Only
	/// the tag type differs, so each tag selects its own overload.
	/// </summary>
	internal static unsafe void FromNativeBoundingBoxXYZNoCheck (NativeBoundingBoxHandle* nativeObj, ref Autodesk.Revit.DB.BoundingBoxXYZ managedObj, _api_type_tag_refclass __unnamed002)
	{
		ulong address;
		BoundedSpace* owned;
		address = (ulong)(*((long*)nativeObj));
		if ((address == 0)) {
			managedObj = null;
		} else {
			owned = (BoundedSpace*)address;
			*((long*)nativeObj) = 0;
			managedObj = new Autodesk.Revit.DB.BoundingBoxXYZ (owned, true);
		}
		return;
	}
	/// <summary>
	/// True only when the holder's pointer slot is zero. A non-null pointer counts as non-empty
	/// whatever it points to. The second argument is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAStringEmpty (NativeAStringHolder* x, void* __unnamed001)
	{
		return ((byte)(((*((long*)x)) == 0) ? 1 : 0) != 0);
	}
	/// <summary>
	/// Direct int cast into PlanViewRangeError, the same 4-byte values that the stride-4 iterator
	/// steps over.
	/// </summary>
	internal static unsafe void FromNativePlanViewRangeError (global::PlanViewRangeError.Enum* nativeObj, ref Autodesk.Revit.DB.PlanViewRangeError managedObj, _api_type_tag_enum __unnamed002)
	{
		managedObj = (Autodesk.Revit.DB.PlanViewRangeError)(*(int*)nativeObj);
		return;
	}
	/// <summary>
	/// Duplicate of FromNativeExportLayerTable's ownership transfer under the refclass tag.
	/// </summary>
	internal static unsafe void FromNativeExportLayerTableNoCheck (NativeExportLayerHandle* nativeObj, ref Autodesk.Revit.DB.ExportLayerTable managedObj, _api_type_tag_refclass __unnamed002)
	{
		ulong address;
		ExportLayerTable* owned;
		address = (ulong)(*((long*)nativeObj));
		if ((address == 0)) {
			managedObj = null;
		} else {
			owned = (ExportLayerTable*)address;
			*((long*)nativeObj) = 0;
			managedObj = new Autodesk.Revit.DB.ExportLayerTable (owned, true);
		}
		return;
	}
	/// <summary>
	/// Unlike FromNativeExportLinetypeTable, there is no zero test here; the slot goes to egzq even
	/// when it holds zero.
	/// </summary>
	internal static unsafe void FromNativeExportLinetypeTableDirect (LayoutBlock32* nativeObj, ref Autodesk.Revit.DB.ExportLinetypeTable managedObj, _api_type_tag_refclass __unnamed002)
	{
		egzq (nativeObj, ref managedObj);
		return;
	}
	/// <summary>
	/// No zero test; the slot goes straight to egzu.
	/// </summary>
	internal static unsafe void FromNativeExportPatternTableDirect (LayoutBlock34* nativeObj, ref Autodesk.Revit.DB.ExportPatternTable managedObj, _api_type_tag_refclass __unnamed002)
	{
		egzu (nativeObj, ref managedObj);
		return;
	}
	/// <summary>
	/// No zero test; the slot goes straight to egzm.
	/// </summary>
	internal static unsafe void FromNativeExportFontTableDirect (LayoutBlock31* nativeObj, ref Autodesk.Revit.DB.ExportFontTable managedObj, _api_type_tag_refclass __unnamed002)
	{
		egzm (nativeObj, ref managedObj);
		return;
	}
}

/*
 * Passes native objects and values to and from managed wrapper types. Most methods treat the first
 * 8 bytes of a native struct as one pointer slot. They read it, clear it, swap it with another
 * slot, or move it into another slot. A move copies the pointer and then zeroes the source, so
 * only one slot holds the object afterwards. The enum converters copy the raw 32-bit value in
 * either direction, and the owner-tagged converters take the pointer out of its slot and wrap it
 * in a new managed object. Destructors release a proxy link and free the memory only when bit 0 of
 * their flags is set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Reads the FilterRule pointer in the slot's first 8 bytes and leaves it in place, so the slot
	/// still refers to the object; efqk does the same read.
	/// </summary>
	internal unsafe static FilterRule* eflq(PadBlock24* e)
	{
		return (FilterRule*)(*(long*)e);
	}

	/// <summary>
	/// Releases the slot: the pointer is read first and the slot zeroed after, so the caller gets
	/// the only copy. A second call on the same slot returns null.
	/// </summary>
	internal unsafe static FilterRule* eflr(PadBlock24* e)
	{
		long result = *(long*)e;
		*(long*)e = 0L;
		return (FilterRule*)result;
	}

	/// <summary>
	/// Puts the slot into its empty state (0) and returns the same address, so it can be used
	/// inline as an initialiser; efmd, efmh and efnn follow the same rule.
	/// </summary>
	internal unsafe static NativeCore.NativeBlock34* eflt(NativeCore.NativeBlock34* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Cleanup of an owned pointer slot is handed to efmi; efmg reuses it for NativeSlot8Nan by
	/// casting, so both types must keep the pointer at offset 0.
	/// </summary>
	internal unsafe static void eflu(NativeMarshal.OwnedPointerSlot* e)
	{
		efmi(e);
	}

	/// <summary>
	/// Stores p in the slot as is, without looking at what the slot held before, and returns e for
	/// chaining.
	/// </summary>
	internal unsafe static PadBlock41* eflv(PadBlock41* e, FolderItemInfo* p)
	{
		*(long*)e = (long)p;
		return e;
	}

	/// <summary>
	/// Destroys the FolderItemInfo held by the slot: an empty slot does nothing. Otherwise ezrz
	/// runs on the object before delete frees it, and that order must stay because the object is
	/// gone after delete. The slot itself is not zeroed.
	/// </summary>
	internal unsafe static void eflw(PadBlock41* e)
	{
		FolderItemInfo* ptr = (FolderItemInfo*)(*(long*)e);
		if (ptr != null)
		{
			ezrz(ptr);
			delete(ptr);
		}
	}

	/// <summary>
	/// Same read-then-zero release as eflr, here handing back a FolderItemInfo.
	/// </summary>
	internal unsafe static FolderItemInfo* eflx(PadBlock41* e)
	{
		long result = *(long*)e;
		*(long*)e = 0L;
		return (FolderItemInfo*)result;
	}

	/// <summary>
	/// Same destroy shape as eflw for a BuildingEnvelopeAnalyzer, with ezvu run before delete; efmb
	/// repeats it for OpaqueRecord057.
	/// </summary>
	internal unsafe static void eflz(NativeBlob057* e)
	{
		BuildingEnvelopeAnalyzer* ptr = (BuildingEnvelopeAnalyzer*)(*(long*)e);
		if (ptr != null)
		{
			ezvu(ptr);
			delete(ptr);
		}
	}

	/// <summary>
	/// Releases the BuildingEnvelopeAnalyzer from the slot: the caller gets the pointer and the
	/// slot is left at 0.
	/// </summary>
	internal unsafe static BuildingEnvelopeAnalyzer* efma(NativeBlob057* e)
	{
		long result = *(long*)e;
		*(long*)e = 0L;
		return (BuildingEnvelopeAnalyzer*)result;
	}

	internal unsafe static void efmb(OpaqueRecord057* e)
	{
		BuildingEnvelopeAnalyzer* ptr = (BuildingEnvelopeAnalyzer*)(*(long*)e);
		if (ptr != null)
		{
			ezvu(ptr);
			delete(ptr);
		}
	}

	internal unsafe static NativeBufferHandle* efmd(NativeBufferHandle* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal unsafe static void efmg(NativeSlot8Nan* e)
	{
		efmi((NativeMarshal.OwnedPointerSlot*)e);
	}

	internal unsafe static NativeCore.ContainerSwapHandle* efmh(NativeCore.ContainerSwapHandle* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Points the proxy link at ptr. A non-null ptr is first passed to evbu as a ReferenceableClass
	/// and the result becomes the target; a null ptr gives a null target. evbv then stores it in
	/// the link at e.
	/// </summary>
	internal unsafe static NativeStruct10* efmm(NativeStruct10* e, BooleanOperationsUtils* ptr)
	{
		ReferenceableClass* target = ((ptr != null) ? evbu((ReferenceableClass*)ptr) : null);
		evbv((ProxyLink*)e, target);
		return e;
	}

	/// <summary>
	/// Reads the proxy link's current target through evbq and returns it as a
	/// BooleanOperationsUtils; this is the read side of efmm.
	/// </summary>
	internal unsafe static BooleanOperationsUtils* efmn(NativeStruct10* e)
	{
		return (BooleanOperationsUtils*)evbq((ProxyLink*)e);
	}

	internal unsafe static void efmo(ulong A_0, void* A_1)
	{
	}

	internal unsafe static void efmq(ulong A_0, void* A_1)
	{
	}

	/// <summary>
	/// Destructor shape shared by efmt through efna. The proxy link is always released. Bit 0 of
	/// flags decides whether the object's own memory is also freed, so a caller passing 0 keeps the
	/// storage, e.g. when it is embedded or on the stack.
	/// </summary>
	internal unsafe static void* efmt(NativeStruct07* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		// Example: flags 1 or 3 free e, and flags 0 or 2 leave it allocated. The same pointer is
		// returned either way, so after a freeing call it must not be dereferenced.
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	internal unsafe static void* efmu(NativeStruct09* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	internal unsafe static void* efmv(NativeStruct23* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	internal unsafe static void* efmw(NativeStruct65* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	internal unsafe static void* efmx(NativeBlock0012* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	internal unsafe static void* efmy(NativeStruct66* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	internal unsafe static void* efmz(NativeStruct64* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	internal unsafe static void* efna(NativeBlock0412* e, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Releases the proxy link only and never frees memory, like efmt called with bit 0 clear; efnd
	/// through efnj do the same for the seven other struct types.
	/// </summary>
	internal unsafe static void efnc(NativeStruct07* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal unsafe static void efnd(NativeStruct09* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal unsafe static void efne(NativeStruct23* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal unsafe static void efnf(NativeStruct65* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal unsafe static void efng(NativeBlock0012* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal unsafe static void efnh(NativeStruct66* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal unsafe static void efni(NativeStruct64* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	internal unsafe static void efnj(NativeBlock0412* e)
	{
		ReleaseProxyLink((ProxyLink*)e);
	}

	[SpecialName]
	internal unsafe static NativeAnchorHandle* efnl(NativeAnchorHandle* e, NativeAnchorHandle* other)
	{
		// Passes both slots to the two-argument evbr as AllocationInfo and returns e, so the
		// result can be used in a chained assignment; efwa does the same for a NativeCraghandle
		// and a NativeBlock0332.
		evbr((TreeNodeAllocator.AllocationInfo*)e, (TreeNodeAllocator.AllocationInfo*)other);
		return e;
	}

	internal unsafe static NativeMarshal.OwnedPointerSlot* efnn(NativeMarshal.OwnedPointerSlot* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Marshalled as a one-byte bool; true when the slot holds a non-zero pointer, so a slot just
	/// cleared by efnn reports false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efno(NativeMarshal.OwnedPointerSlot* e)
	{
		return *(long*)e != 0;
	}

	/// <summary>
	/// Returns the handle unchanged and touches no state.
	/// </summary>
	internal unsafe static NativeCore.NativeAllocatorHandle* efnp(NativeCore.NativeAllocatorHandle* e)
	{
		return e;
	}

	internal unsafe static void efnq(NativeCore.NativeAllocatorHandle* e)
	{
	}

	/// <summary>
	/// Frees p through evcl; the allocator handle and the time argument are not read, so any count
	/// may be passed.
	/// </summary>
	internal unsafe static void efnr(NativeCore.NativeAllocatorHandle* e, void* p, uint time)
	{
		evcl(p);
	}

	internal unsafe static void efnt(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// One-byte bool that is true when the handle's slot is empty, the inverse of efno; goodLog is
	/// not read. efob, efoq, efpd and efpf apply the same zero test to their slot types.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efnu(BasicFileInfoHandle* x, void* goodLog)
	{
		return *(long*)x == 0;
	}

	/// <summary>
	/// Moves the BasicFileInfo pointer from p into e. The value is read before p is zeroed, so even
	/// if e and p are the same slot the pointer is written back and not lost.
	/// </summary>
	internal unsafe static BasicFileInfoHandle* efnv(BasicFileInfoHandle* e, OpaqueRecord054* p)
	{
		BasicFileInfo* ptr = (BasicFileInfo*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)ptr;
		return e;
	}

	/// <summary>
	/// Copies the native enum's int straight into the managed enum with no mapping table, so native
	/// 3 becomes managed 3. Values outside the managed type's named members pass through unchanged,
	/// as in every other enum converter here.
	/// </summary>
	internal unsafe static void efnx(LanguageType.Enum* nativeObj, ref global::Autodesk.Revit.Enums.LanguageType managedObj)
	{
		managedObj = (global::Autodesk.Revit.Enums.LanguageType)(*(int*)nativeObj);
	}

	/// <summary>
	/// Delegates to efip; the tagged overload at 539 calls it the same way.
	/// </summary>
	internal unsafe static void efny(DocumentVersion* nativeObj, ref Autodesk.Revit.DB.DocumentVersion managedObj)
	{
		efip(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Managed BasicLossFactor to native conversion is done entirely by efir, which writes through
	/// the nativeObj double pointer.
	/// </summary>
	internal unsafe static void efoa(ref Autodesk.Revit.DB.Lighting.BasicLossFactor managedObj, BasicLossFactor** nativeObj, ManagedToNativeParameter convParam)
	{
		efir(managedObj, nativeObj, convParam);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efob(LgHandle* x, void* goodLog)
	{
		return *(long*)x == 0;
	}

	/// <summary>
	/// Forwards to MarshalSolidToGeometry. efoh calls the separate MarshalSolidToGeometryAsGeometry
	/// with the same arguments, so the two are told apart by the routine they call and not by their
	/// signature.
	/// </summary>
	internal unsafe static void efoe(ref Autodesk.Revit.DB.Solid managedObj, Geometry** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalSolidToGeometry(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Writes the managed value's int into the 4-byte native enum; convParam is not read, as in
	/// every managed-to-native enum copy in this class.
	/// </summary>
	internal unsafe static void efof(ref Autodesk.Revit.DB.BooleanOperationsType managedObj, BooleanOperationsType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efoh(ref Autodesk.Revit.DB.Solid managedObj, Geometry** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalSolidToGeometryAsGeometry(managedObj, nativeObj, convParam);
	}

	internal unsafe static void efoi(BoundaryConditionsType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.BoundaryConditionsType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.BoundaryConditionsType)(*(int*)nativeObj);
	}

	internal unsafe static void efoj(BoundaryConditionsOrientTo.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.BoundaryConditionsOrientTo managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.BoundaryConditionsOrientTo)(*(int*)nativeObj);
	}

	internal unsafe static void efok(ref Autodesk.Revit.DB.Structure.BoundaryConditionsOrientTo managedObj, BoundaryConditionsOrientTo.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efon(SortingOrder.Enum* nativeObj, ref Autodesk.Revit.DB.SortingOrder managedObj)
	{
		managedObj = (Autodesk.Revit.DB.SortingOrder)(*(int*)nativeObj);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efoq(NativeBlob057* x, void* goodLog)
	{
		return *(long*)x == 0;
	}

	internal unsafe static void efot(ref Autodesk.Revit.DB.Analysis.BuildingEnvelopeAnalyzerOptions managedObj, BuildingEnvelopeAnalyzerOptions** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalBuildingEnvelopeAnalyzerOptions(managedObj, nativeObj, convParam);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efpd(PadBlock24* x, void* goodLog)
	{
		return *(long*)x == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efpf(NativeOutlineHandle* x, void* goodLog)
	{
		return *(long*)x == 0;
	}

	/// <summary>
	/// WorksetId to PartitionId conversion is left to efim with the same three arguments.
	/// </summary>
	internal unsafe static void efpg(ref Autodesk.Revit.DB.WorksetId managedObj, PartitionId* nativeObj, ManagedToNativeParameter convParam)
	{
		efim(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Builds a new managed WorksetId from eysy's result for the native id, so each call gives a
	/// fresh object.
	/// </summary>
	internal unsafe static void efph(PartitionId* nativeObj, ref Autodesk.Revit.DB.WorksetId managedObj)
	{
		managedObj = new Autodesk.Revit.DB.WorksetId(eysy(nativeObj));
	}

	/// <summary>
	/// Conversion of the native runtime class to a System.Type is done by efik.
	/// </summary>
	internal unsafe static void efpj(ARuntimeClass* nativeObj, ref System.Type managedObj)
	{
		efik(nativeObj, ref managedObj);
	}

	internal unsafe static void efpk(ref Autodesk.Revit.DB.Outline managedObj, Outline** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalOutlineToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void efpm(ref Autodesk.Revit.DB.Structure.StructuralMaterialType managedObj, StructuralMaterialType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efpn(StructuralMaterialType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralMaterialType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.StructuralMaterialType)(*(int*)nativeObj);
	}

	internal unsafe static void efpo(ref Autodesk.Revit.DB.FilterRule managedObj, FilterRule** nativeObj, ManagedToNativeParameter convParam)
	{
		MarshalFilterRule(managedObj, nativeObj, convParam);
	}

	internal unsafe static void efpr(ref Autodesk.Revit.DB.ElementOnPhaseStatus managedObj, ElementPhaseStatus.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efpu(ref Autodesk.Revit.DB.CurveElementType managedObj, CurveElementType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efpv(ref global::Autodesk.Revit.Structural.Enums.StructuralType managedObj, StructuralType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efpw(StructuralType.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.StructuralType managedObj)
	{
		managedObj = (global::Autodesk.Revit.Structural.Enums.StructuralType)(*(int*)nativeObj);
	}

	internal unsafe static void efpx(ref Autodesk.Revit.DB.Structure.StructuralInstanceUsage managedObj, StructuralInstanceUsage.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efpy(StructuralInstanceUsage.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralInstanceUsage managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.StructuralInstanceUsage)(*(int*)nativeObj);
	}

	internal unsafe static void efpz(ref Autodesk.Revit.DB.Structure.StructuralWallUsage managedObj, StructuralWallUsage.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efqa(StructuralWallUsage.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralWallUsage managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Structure.StructuralWallUsage)(*(int*)nativeObj);
	}

	internal unsafe static void efqc(PartEdgeConditionOrientation.Enum* nativeObj, ref Autodesk.Revit.DB.PartEdgeConditionOrientation managedObj)
	{
		managedObj = (Autodesk.Revit.DB.PartEdgeConditionOrientation)(*(int*)nativeObj);
	}

	internal unsafe static void efqd(ref Autodesk.Revit.DB.PartEdgeConditionOrientation managedObj, PartEdgeConditionOrientation.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Runs efql on the object without freeing it; efqg is the form that also deletes when flag bit
	/// 0 is set.
	/// </summary>
	internal unsafe static void efqf(NativeMarshal.NativeKxpBase* _Ptr)
	{
		efql(_Ptr);
	}

	/// <summary>
	/// Same flag rule as efmt: efql always runs, and delete happens only when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* efqg(NativeMarshal.NativeKxpBase* e, uint flags)
	{
		efql(e);
		if ((flags & 1) != 0)
		{
			delete(e);
		}
		return e;
	}

	/// <summary>
	/// Non-releasing read of the Outline pointer; the handle keeps it.
	/// </summary>
	internal unsafe static Outline* efqh(NativeOutlineHandle* e)
	{
		return (Outline*)(*(long*)e);
	}

	/// <summary>
	/// Releasing read: returns the BasicFileInfo pointer and zeroes the record, the counterpart of
	/// efqj, which only reads.
	/// </summary>
	internal unsafe static BasicFileInfo* efqi(OpaqueRecord054* e)
	{
		long result = *(long*)e;
		*(long*)e = 0L;
		return (BasicFileInfo*)result;
	}

	internal unsafe static BasicFileInfo* efqj(BasicFileInfoHandle* e)
	{
		return (BasicFileInfo*)(*(long*)e);
	}

	internal unsafe static FilterRule* efqk(PadBlock24* e)
	{
		return (FilterRule*)(*(long*)e);
	}

	internal unsafe static BuildingEnvelopeAnalyzer* efqm(NativeBlob057* e)
	{
		return (BuildingEnvelopeAnalyzer*)(*(long*)e);
	}

	/// <summary>
	/// Hands the handle to evbt as an AllocationInfo; efup does the same for NativeBlock0332.
	/// </summary>
	internal unsafe static void efrj(NativeCragHandle* e)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)e);
	}

	/// <summary>
	/// Inequality is defined as the negation of efsi, the same test efse uses for equality, so the
	/// two always give opposite answers for the same pair.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efrt(NativeMarshal.NativeKxpBase.iterator* e, NativeMarshal.NativeKxpBase.const_iterator* _X)
	{
		return !efsi((NativeMarshal.NativeKxpBase.const_iterator*)e, _X);
	}

	/// <summary>
	/// Reinterprets a node address as a pointer to its first field, which relies on a node's first
	/// 8 bytes holding a node pointer.
	/// </summary>
	internal unsafe static NativeMarshal.NativeKxpBase._Node** efrv(NativeMarshal.NativeKxpBase._Node* _P)
	{
		return (NativeMarshal.NativeKxpBase._Node**)_P;
	}

	internal unsafe static void efsd(NativeMarshal.NativeKxpBase* e, ElementPhaseStatus.Enum* _P)
	{
	}

	/// <summary>
	/// Updates the iterator in place through efsj, which sees it as a const_iterator, and returns
	/// the same iterator so the call can be chained.
	/// </summary>
	internal unsafe static NativeMarshal.NativeKxpBase.iterator* efrs(NativeMarshal.NativeKxpBase.iterator* e)
	{
		efsj((NativeMarshal.NativeKxpBase.const_iterator*)e);
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efse(NativeMarshal.NativeKxpBase.iterator* e, NativeMarshal.NativeKxpBase.const_iterator* _X)
	{
		return efsi((NativeMarshal.NativeKxpBase.const_iterator*)e, _X);
	}

	/// <summary>
	/// The _T tag only selects this overload and is never read; the body matches efnx. Every tagged
	/// overload down to eftq likewise repeats its untagged counterpart.
	/// </summary>
	internal unsafe static void efsl(LanguageType.Enum* nativeObj, ref global::Autodesk.Revit.Enums.LanguageType managedObj, _api_type_tag_enum _T)
	{
		managedObj = (global::Autodesk.Revit.Enums.LanguageType)(*(int*)nativeObj);
	}

	internal unsafe static void efny(DocumentVersion* nativeObj, ref Autodesk.Revit.DB.DocumentVersion managedObj, _api_type_tag_refclass _T)
	{
		efip(nativeObj, ref managedObj);
	}

	internal unsafe static void efsn(ref Autodesk.Revit.DB.Lighting.BasicLossFactor managedObj, BasicLossFactor** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _T)
	{
		efir(managedObj, nativeObj, convParam);
	}

	internal unsafe static void efso(ref Autodesk.Revit.DB.Solid managedObj, Geometry** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _T)
	{
		MarshalSolidToGeometry(managedObj, nativeObj, convParam);
	}

	internal unsafe static void efsp(ref Autodesk.Revit.DB.BooleanOperationsType managedObj, BooleanOperationsType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _T)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Tagged form of efoh, going through MarshalSolidToGeometryAsGeometry rather than
	/// MarshalSolidToGeometry as efso does.
	/// </summary>
	internal unsafe static void ggno(ref Autodesk.Revit.DB.Solid managedObj, Geometry** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _T)
	{
		MarshalSolidToGeometryAsGeometry(managedObj, nativeObj, convParam);
	}

	internal unsafe static void efsr(BoundaryConditionsType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.BoundaryConditionsType managedObj, _api_type_tag_enum _T)
	{
		managedObj = (Autodesk.Revit.DB.Structure.BoundaryConditionsType)(*(int*)nativeObj);
	}

	internal unsafe static void efss(BoundaryConditionsOrientTo.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.BoundaryConditionsOrientTo managedObj, _api_type_tag_enum _T)
	{
		managedObj = (Autodesk.Revit.DB.Structure.BoundaryConditionsOrientTo)(*(int*)nativeObj);
	}

	internal unsafe static void efst(ref Autodesk.Revit.DB.Structure.BoundaryConditionsOrientTo managedObj, BoundaryConditionsOrientTo.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _T)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efsu(SortingOrder.Enum* nativeObj, ref Autodesk.Revit.DB.SortingOrder managedObj, _api_type_tag_enum _T)
	{
		managedObj = (Autodesk.Revit.DB.SortingOrder)(*(int*)nativeObj);
	}

	internal unsafe static void efsw(ref Autodesk.Revit.DB.Analysis.BuildingEnvelopeAnalyzerOptions managedObj, BuildingEnvelopeAnalyzerOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _T)
	{
		MarshalBuildingEnvelopeAnalyzerOptions(managedObj, nativeObj, convParam);
	}

	internal unsafe static void efta(ref Autodesk.Revit.DB.Outline managedObj, Outline** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _T)
	{
		MarshalOutlineToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void eftb(ref Autodesk.Revit.DB.Structure.StructuralMaterialType managedObj, StructuralMaterialType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _T)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void eftc(StructuralMaterialType.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralMaterialType managedObj, _api_type_tag_enum _T)
	{
		managedObj = (Autodesk.Revit.DB.Structure.StructuralMaterialType)(*(int*)nativeObj);
	}

	internal unsafe static void eftd(ref Autodesk.Revit.DB.FilterRule managedObj, FilterRule** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _T)
	{
		MarshalFilterRule(managedObj, nativeObj, convParam);
	}

	internal unsafe static void eftf(ref Autodesk.Revit.DB.ElementOnPhaseStatus managedObj, ElementPhaseStatus.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _T)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efti(ref Autodesk.Revit.DB.CurveElementType managedObj, CurveElementType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _T)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void eftj(ref global::Autodesk.Revit.Structural.Enums.StructuralType managedObj, StructuralType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _T)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void eftk(StructuralType.Enum* nativeObj, ref global::Autodesk.Revit.Structural.Enums.StructuralType managedObj, _api_type_tag_enum _T)
	{
		managedObj = (global::Autodesk.Revit.Structural.Enums.StructuralType)(*(int*)nativeObj);
	}

	internal unsafe static void eftl(ref Autodesk.Revit.DB.Structure.StructuralInstanceUsage managedObj, StructuralInstanceUsage.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _T)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void eftm(StructuralInstanceUsage.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralInstanceUsage managedObj, _api_type_tag_enum _T)
	{
		managedObj = (Autodesk.Revit.DB.Structure.StructuralInstanceUsage)(*(int*)nativeObj);
	}

	internal unsafe static void eftn(ref Autodesk.Revit.DB.Structure.StructuralWallUsage managedObj, StructuralWallUsage.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _T)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void efto(StructuralWallUsage.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.StructuralWallUsage managedObj, _api_type_tag_enum _T)
	{
		managedObj = (Autodesk.Revit.DB.Structure.StructuralWallUsage)(*(int*)nativeObj);
	}

	internal unsafe static void eftp(PartEdgeConditionOrientation.Enum* nativeObj, ref Autodesk.Revit.DB.PartEdgeConditionOrientation managedObj, _api_type_tag_enum _T)
	{
		managedObj = (Autodesk.Revit.DB.PartEdgeConditionOrientation)(*(int*)nativeObj);
	}

	internal unsafe static void eftq(ref Autodesk.Revit.DB.PartEdgeConditionOrientation managedObj, PartEdgeConditionOrientation.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _T)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void eftr(ElementPhaseStatus.Enum* _Ptr)
	{
	}

	/// <summary>
	/// Passes the handle as a byte-pointer slot to evgc together with n_objects, a fixed 8 and
	/// extSize; eftz makes the identical call for NativeBufferHandle.
	/// </summary>
	internal unsafe static void eftt(NativeBufferReserver* e, int n_objects, int extSize)
	{
		evgc((sbyte**)e, n_objects, 8, extSize);
	}

	/// <summary>
	/// e is zeroed before efun runs, so efun always receives an empty destination as its second
	/// argument and a valid return value even if it writes nothing; eftw, eftx and efua follow the
	/// same order.
	/// </summary>
	internal unsafe static PackedLongRecord27* eftu(PackedLongRecord27* e, OpaqueRecord006* ret)
	{
		*(long*)e = 0L;
		efun((NativeRecord*)ret, (NativeRecord*)e);
		return e;
	}

	internal unsafe static NativeBlock292* eftw(NativeBlock292* e, NativeSlot056* ret)
	{
		*(long*)e = 0L;
		efuk((NativeBlock292*)ret, e);
		return e;
	}

	internal unsafe static LanSlot* eftx(LanSlot* e, NativeSlot064* ret)
	{
		*(long*)e = 0L;
		eful((LanSlot*)ret, e);
		return e;
	}

	internal unsafe static void eftz(NativeBufferHandle* e, int n_objects, int extSize)
	{
		evgc((sbyte**)e, n_objects, 8, extSize);
	}

	internal unsafe static NativeRecord* efua(NativeRecord* e, NativeSlot079* ret)
	{
		*(long*)e = 0L;
		efun((NativeRecord*)ret, e);
		return e;
	}

	/// <summary>
	/// Swaps the two 8-byte slots through a temporary. Each slot ends up with the other's pointer,
	/// and swapping a slot with itself leaves it unchanged; efuh and efvx use the same three steps.
	/// </summary>
	internal unsafe static void efub(NativeCore.ContainerSwapHandle* e, NativeCore.ContainerSwapHandle* _X)
	{
		long result = *(long*)e;
		*(long*)e = *(long*)_X;
		*(long*)_X = result;
	}

	/// <summary>
	/// Forwards to efuk with e cast to NativeBlock292; efue and efum do the same through eful and
	/// efun.
	/// </summary>
	internal unsafe static void efud(NativeSlot056* e, NativeBlock292* other)
	{
		efuk((NativeBlock292*)e, other);
	}

	internal unsafe static void efue(NativeSlot064* e, LanSlot* other)
	{
		eful((LanSlot*)e, other);
	}

	internal unsafe static void efuh(NativeMarshal.OwnedPointerSlot* e, NativeMarshal.OwnedPointerSlot* _X)
	{
		long result = *(long*)e;
		*(long*)e = *(long*)_X;
		*(long*)_X = result;
	}

	internal unsafe static void efum(NativeSlot079* e, NativeRecord* other)
	{
		efun((NativeRecord*)e, other);
	}

	/// <summary>
	/// Calls the one-argument evbr on the block and returns it, so the call can be used as an
	/// initialiser.
	/// </summary>
	internal unsafe static NativeBlock0332* efuo(NativeBlock0332* e)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)e);
		return e;
	}

	internal unsafe static void efup(NativeBlock0332* e)
	{
		evbt((TreeNodeAllocator.AllocationInfo*)e);
	}

	/// <summary>
	/// Strict less-than on the raw status ints: 1 against 2 gives true, and 2 against 2 gives false
	/// in both orders, so equal statuses count as equivalent; the comparer object is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efut(NativeMarshal.ElementPhaseComparer* e, ElementPhaseStatus.Enum* _Left, ElementPhaseStatus.Enum* _Right)
	{
		return *(int*)_Left < *(int*)_Right;
	}

	/// <summary>
	/// Returns x unchanged; the allocator object is not read.
	/// </summary>
	internal unsafe static ElementPhaseStatus.Enum* efuu(NativeMarshal.ElementPhaseAllocator* e, ElementPhaseStatus.Enum* x)
	{
		return x;
	}

	/// <summary>
	/// Requests memory from evcm with 1, n and 0 and returns it as a byte pointer; the allocator
	/// handle is not read.
	/// </summary>
	internal unsafe static sbyte* efuv(NativeCore.NativeAllocatorHandle* e, uint n)
	{
		return (sbyte*)evcm(1u, n, 0L);
	}

	/// <summary>
	/// Updates the iterator in place through efva and returns it for chaining.
	/// </summary>
	internal unsafe static NativeMarshal.NativeKxpBase.iterator* efuw(NativeMarshal.NativeKxpBase.iterator* e)
	{
		efva((NativeMarshal.NativeKxpBase.const_iterator*)e);
		return e;
	}

	internal unsafe static void efuz(NativeMarshal.NativeKxpBase* e, ElementPhaseStatus.Enum* _P, ElementPhaseStatus.Enum* _V)
	{
		ElementPhaseStatus.Enum* ptr = (ElementPhaseStatus.Enum*)@new(4uL, _P);
		bool constructed = false;
		try
		{
			if (ptr != null)
			{
				*(int*)ptr = *(int*)_V;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _P);
			}
		}
	}

	/// <summary>
	/// Identity helpers: this and the other one-argument methods below that only return their
	/// argument do no work and change no state.
	/// </summary>
	internal unsafe static OpaqueRecord054* efvc(OpaqueRecord054* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// An empty handle gives a null managed object. Otherwise the pointer is taken out and the
	/// handle zeroed before the BasicFileInfo wrapper is built with a true second argument, so the
	/// handle no longer refers to the native object afterwards.
	/// </summary>
	internal unsafe static void efvd(BasicFileInfoHandle* nativeObj, ref Autodesk.Revit.DB.BasicFileInfo managedObj, _api_type_tag_owner _T)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		BasicFileInfo* ptr = (BasicFileInfo*)(*(long*)nativeObj);
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.BasicFileInfo(ptr, true);
	}

	internal unsafe static CursorBlock* efve(CursorBlock* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves the Geometry pointer from p into e with the same read, zero and write order as efnv.
	/// </summary>
	internal unsafe static LgHandle* efvf(LgHandle* e, CursorBlock* p)
	{
		Geometry* ptr = (Geometry*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)ptr;
		return e;
	}

	/// <summary>
	/// An empty handle gives null; otherwise efiy gets the handle itself, and unlike efvd this
	/// method does not zero the slot.
	/// </summary>
	internal unsafe static void efvg(LgHandle* nativeObj, ref Autodesk.Revit.DB.Solid managedObj, _api_type_tag_owner _T)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			efiy(nativeObj, ref managedObj);
		}
	}

	internal unsafe static NativeSlot056* efvh(NativeSlot056* _Arg)
	{
		return _Arg;
	}

	internal unsafe static OpaqueRecord057* efvi(OpaqueRecord057* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves the BuildingEnvelopeAnalyzer pointer from the record into the blob, leaving the record
	/// at 0.
	/// </summary>
	internal unsafe static NativeBlob057* efvj(NativeBlob057* e, OpaqueRecord057* p)
	{
		BuildingEnvelopeAnalyzer* ptr = (BuildingEnvelopeAnalyzer*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)ptr;
		return e;
	}

	/// <summary>
	/// Same null check and take-and-zero as efvd, but the BuildingEnvelopeAnalyzer wrapper is built
	/// from the pointer alone.
	/// </summary>
	internal unsafe static void efvk(NativeBlob057* nativeObj, ref Autodesk.Revit.DB.Analysis.BuildingEnvelopeAnalyzer managedObj, _api_type_tag_owner _T)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		BuildingEnvelopeAnalyzer* ptr = (BuildingEnvelopeAnalyzer*)(*(long*)nativeObj);
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.Analysis.BuildingEnvelopeAnalyzer(ptr);
	}

	internal unsafe static NativeSlot064* efvl(NativeSlot064* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CurveSample* efvm(CurveSample* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ARuntimeClass* efvn(ARuntimeClass* t)
	{
		return t;
	}

	internal unsafe static KnollBlock* efvo(KnollBlock* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same take-and-zero as efvd for an Outline, wrapped with a true second argument.
	/// </summary>
	internal unsafe static void efvp(NativeOutlineHandle* nativeObj, ref Autodesk.Revit.DB.Outline managedObj, _api_type_tag_owner _T)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		Outline* ptr = (Outline*)(*(long*)nativeObj);
		*(long*)nativeObj = 0L;
		managedObj = new Autodesk.Revit.DB.Outline(ptr, true);
	}

	internal unsafe static FilterRule* efvq(FilterRule* t)
	{
		return t;
	}

	internal unsafe static OpaqueRecord006* efvr(OpaqueRecord006* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ElementPhaseStatus.Enum* efvs(ElementPhaseStatus.Enum* t)
	{
		return t;
	}

	internal unsafe static NativeSlot8Nan* efvt(NativeSlot8Nan* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void efvx(NativeMarshal.NativeKxpBase** _Left, NativeMarshal.NativeKxpBase** _Right)
	{
		long result = *(long*)_Left;
		*(long*)_Left = *(long*)_Right;
		*(long*)_Right = result;
	}

	internal unsafe static NativeCragHandle* efwa(NativeCragHandle* e, NativeBlock0332* other)
	{
		evbr((TreeNodeAllocator.AllocationInfo*)e, (TreeNodeAllocator.AllocationInfo*)other);
		return e;
	}

	/// <summary>
	/// Same guarded 4-byte construct as efuz, without a container argument.
	/// </summary>
	internal unsafe static void efwb(ElementPhaseStatus.Enum* _Ptr, ElementPhaseStatus.Enum* _Val)
	{
		ElementPhaseStatus.Enum* ptr = (ElementPhaseStatus.Enum*)@new(4uL, _Ptr);
		bool constructed = false;
		try
		{
			if (ptr != null)
			{
				*(int*)ptr = *(int*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Releases the Geometry pointer from the CursorBlock and zeroes it, the reverse of the source
	/// side of efvf.
	/// </summary>
	internal unsafe static Geometry* efwc(CursorBlock* e)
	{
		long result = *(long*)e;
		*(long*)e = 0L;
		return (Geometry*)result;
	}
}

/*
 * Bridges native structs and managed Revit API objects: many native layouts keep a GCHandle in
 * their first eight bytes, and most methods here allocate, clone, retarget, read or free that
 * handle. A slot's life runs Create or Clone to get a handle, Assign to point it at another slot's
 * object, Get to read the object back, and Free to release the handle and zero the slot. Every
 * allocated handle must be freed exactly once by its own slot. The remaining helpers forward to
 * native routines on Module1. They cover iterator comparison and advance, runtime-class lookups,
 * checked downcasts of native objects, and enum and geometry conversion between the two sides.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Native.Layouts;

internal partial class Module1
{
	/// <summary>
	/// Gives e a second, independent handle to the object that typRef's handle targets. Both slots
	/// then keep the object alive, and each must be freed on its own. Whatever e held before is
	/// overwritten without being freed, so e is expected to be an empty slot.
	/// </summary>
	[SpecialName]
	internal unsafe static ReferencePointHandle* CloneReferencePointHandle(ReferencePointHandle* e, ReferencePointHandle* typRef)
	{
		// The handle value is read as a 64-bit integer from offset zero; every handle struct in
		// this class is read the same way, so all of them depend on that layout.
		IntPtr value = new IntPtr(*(long*)typRef);
		// An explicit cast from a zero IntPtr to GCHandle throws InvalidOperationException, so
		// typRef must already hold an allocated handle.
		GCHandle gCHandle = (GCHandle)value;
		// GCHandle.Alloc without a type argument makes a Normal handle, which keeps the target
		// reachable but does not pin it in memory.
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(long*)e = (long)newHandle.ToPointer();
		// Returning e lets a caller use the result the way it would use the value of an
		// assignment.
		return e;
	}

	/// <summary>
	/// Frees the handle stored in e and writes zero over the slot. A second call on the same slot
	/// throws at the cast, because the stored value is then zero.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeReferencePointHandle(ReferencePointHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		// After Free the old handle value is invalid; the zero written next keeps it from being
		// read and freed again.
		gCHandle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Points e's existing handle at the object that r holds rather than allocating a new handle.
	/// The count of live handles stays the same, and e and r still each need their own Free.
	/// </summary>
	internal unsafe static ReferencePointHandle* AssignReferencePointHandle(ReferencePointHandle* e, ReferencePointHandle* r)
	{
		// The source object is read before e is touched, so assigning a slot to itself leaves its
		// target unchanged.
		Autodesk.Revit.DB.ReferencePoint t = Module1.GetReferencePoint(r);
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		// Setting Target replaces the referenced object in place; the object previously held is no
		// longer kept alive by this handle.
		gCHandle.Target = t;
		return e;
	}

	/// <summary>
	/// Same free-and-zero rule as FreeReferencePointHandle, applied to the slot that GetRoofType
	/// reads.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeRoofTypeHandle(NativeBlock142* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Reads the handle without freeing it. The cast throws InvalidCastException if the target is
	/// some other type, and yields null if the handle targets null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.RoofType GetRoofType(NativeBlock142* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.RoofType)gCHandle.Target;
	}

	/// <summary>
	/// Allocates a new handle for t and stores its value at offset zero of e. The caller must later
	/// release it with FreeBoundarySegmentHandle. A null t is accepted by GCHandle.Alloc and gives
	/// a handle whose Target is null.
	/// </summary>
	internal unsafe static DataCellB* CreateBoundarySegmentHandle(DataCellB* e, global::Autodesk.Revit.DB.BoundarySegment t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(long*)e = (long)value.ToPointer();
		return e;
	}

	/// <summary>
	/// Same cloning rule as for reference point slots: afterward two handles share one
	/// BoundarySegment, and each must be freed.
	/// </summary>
	[SpecialName]
	internal unsafe static DataCellB* CloneBoundarySegmentHandle(DataCellB* e, DataCellB* typRef)
	{
		IntPtr value = new IntPtr(*(long*)typRef);
		GCHandle gCHandle = (GCHandle)value;
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(long*)e = (long)newHandle.ToPointer();
		return e;
	}

	/// <summary>
	/// Releases a DataCellB handle created or cloned above and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeBoundarySegmentHandle(DataCellB* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Retargets e to r's BoundarySegment. r is read through GetBoundarySegment first, so e and r
	/// may be the same slot.
	/// </summary>
	internal unsafe static DataCellB* AssignBoundarySegmentHandle(DataCellB* e, DataCellB* r)
	{
		global::Autodesk.Revit.DB.BoundarySegment t = Module1.GetBoundarySegment(r);
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return e;
	}

	/// <summary>
	/// DataCellC counterpart of CreateBoundarySegmentHandle for BoundarySegmentArray objects. The
	/// same rule holds: one Alloc here needs one matching FreeBoundarySegmentArrayHandle.
	/// </summary>
	internal unsafe static DataCellC* CreateBoundarySegmentArrayHandle(DataCellC* e, Autodesk.Revit.DB.Architecture.BoundarySegmentArray t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(long*)e = (long)value.ToPointer();
		return e;
	}

	/// <summary>
	/// Second handle to the array that typRef targets; both handles keep the same array alive.
	/// </summary>
	[SpecialName]
	internal unsafe static DataCellC* CloneBoundarySegmentArrayHandle(DataCellC* e, DataCellC* typRef)
	{
		IntPtr value = new IntPtr(*(long*)typRef);
		GCHandle gCHandle = (GCHandle)value;
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(long*)e = (long)newHandle.ToPointer();
		return e;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeBoundarySegmentArrayHandle(DataCellC* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Reads the source array before changing e's target, so the order stays correct when e and r
	/// coincide.
	/// </summary>
	internal unsafe static DataCellC* AssignBoundarySegmentArrayHandle(DataCellC* e, DataCellC* r)
	{
		Autodesk.Revit.DB.Architecture.BoundarySegmentArray t = Module1.GetBoundarySegmentArray(r);
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return e;
	}

	/// <summary>
	/// Free-and-zero for the slot GetRoomTagType reads; it must run after the last Get on that
	/// slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeRoomTagTypeHandle(DataCellF* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static global::Autodesk.Revit.Symbols.RoomTagType GetRoomTagType(DataCellF* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (global::Autodesk.Revit.Symbols.RoomTagType)gCHandle.Target;
	}

	/// <summary>
	/// The SlabEdgeType, SpotDimensionType, TextNoteType, TrussType, ViewSheetSet and WallType
	/// pairs below all follow the same scheme: Get reads and casts the handle, and Free releases it
	/// and zeroes the slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeSlabEdgeTypeHandle(NativeBlock152* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.SlabEdgeType GetSlabEdgeType(NativeBlock152* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.SlabEdgeType)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeSpotDimensionTypeHandle(NativeBlock172* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.SpotDimensionType GetSpotDimensionType(NativeBlock172* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.SpotDimensionType)gCHandle.Target;
	}

	/// <summary>
	/// Releases the SymbolicCurvePtr handle; after this call, Assign and Get on the same slot will
	/// throw at the cast.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeSymbolicCurveHandle(SymbolicCurvePtr* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Retargets e to r's SymbolicCurve without allocating; r is read first, so self-assignment is
	/// harmless.
	/// </summary>
	internal unsafe static SymbolicCurvePtr* AssignSymbolicCurveHandle(SymbolicCurvePtr* e, SymbolicCurvePtr* r)
	{
		global::Autodesk.Revit.Elements.SymbolicCurve t = Module1.GetSymbolicCurve(r);
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return e;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeTextNoteTypeHandle(NativeBlock302* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.TextNoteType GetTextNoteType(NativeBlock302* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.TextNoteType)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeTrussTypeHandle(NativeBlock29* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static global::Autodesk.Revit.Symbols.TrussType GetTrussType(NativeBlock29* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (global::Autodesk.Revit.Symbols.TrussType)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeViewSheetSetHandle(NativeBlock322* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.ViewSheetSet GetViewSheetSet(NativeBlock322* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.ViewSheetSet)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeWallTypeHandle(NativeBlock332* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)e = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.WallType GetWallType(NativeBlock332* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.WallType)gCHandle.Target;
	}

	/// <summary>
	/// Returns the slot's first eight bytes as a raw CellList address. No GCHandle is involved
	/// here, and a zero value comes back as null.
	/// </summary>
	internal unsafe static CellList* ReadCellListPointer(NativeCellRef* e)
	{
		return (CellList*)(*(long*)e);
	}

	/// <summary>
	/// Reads a DataCellJ slot with the same offset-zero handle layout used by DataCellB.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.BoundarySegment GetBoundarySegmentFromHandle(DataCellJ* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.BoundarySegment)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.BoundarySegmentArray GetBoundarySegmentArrayFromHandle(DataCellK* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.BoundarySegmentArray)gCHandle.Target;
	}

	/// <summary>
	/// Reinterprets the block as TreeNodeAllocator.AllocationInfo and passes it to evbt with no
	/// check that the two share a layout.
	/// </summary>
	internal unsafe static void DisposeTreeNodeInfo(NativeBlock131* e)
	{
		Module1.evbt((TreeNodeAllocator.AllocationInfo*)e);
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.Category GetCategory2(DataCellL* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.Category)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.CombinableElement GetCombinableElement(CombinableElementHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.CombinableElement)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.CurveByPoints GetCurveByPoints(CurveByPointsHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.CurveByPoints)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.DetailCurve GetDetailCurve(DetailCurveHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.DetailCurve)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.Element GetElement2(ElementHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.Element)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.Form GetForm(FormHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.Form)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.ModelCurveArray GetModelCurveArray(ModelCurveArrayHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.ModelCurveArray)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.ModelCurve GetModelCurve(ModelCurveHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.ModelCurve)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.Phase GetPhase(PhaseHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.Phase)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.ReferencePoint GetReferencePoint(ReferencePointHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.ReferencePoint)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static global::Autodesk.Revit.DB.BoundarySegment GetBoundarySegment(DataCellB* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (global::Autodesk.Revit.DB.BoundarySegment)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.Revit.DB.Architecture.BoundarySegmentArray GetBoundarySegmentArray(DataCellC* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (Autodesk.Revit.DB.Architecture.BoundarySegmentArray)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static global::Autodesk.Revit.Elements.SymbolicCurve GetSymbolicCurve(SymbolicCurvePtr* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gCHandle = (GCHandle)value;
		return (global::Autodesk.Revit.Elements.SymbolicCurve)gCHandle.Target;
	}

	/// <summary>
	/// Both pointers are reinterpreted as AllocationInfo and passed to evbr with e first. Returning
	/// e follows the same chaining convention as the Assign methods.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeGarnetHandle* AssignTreeNodeInfo(NativeGarnetHandle* e, NativeGarnetHandle* other)
	{
		Module1.evbr((TreeNodeAllocator.AllocationInfo*)e, (TreeNodeAllocator.AllocationInfo*)other);
		return e;
	}

	/// <summary>
	/// Inequality is the negation of dpzh on the same pair. The mutable iterator is cast to
	/// const_iterator so that one comparison routine serves both kinds.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSequenceIteratorUnequal(NativeBlockTarget.iterator* e, NativeBlockTarget.const_iterator* _X)
	{
		return !Module1.dpzh((NativeBlockTarget.const_iterator*)e, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsMapIteratorUnequal(NativeHkv.iterator* e, NativeHkv.const_iterator* _X)
	{
		return !Module1.dtxb((NativeHkv.const_iterator*)e, _X);
	}

	/// <summary>
	/// Built on dvpk, so for any pair it always returns the opposite of IsSetIteratorEqual.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSetIteratorUnequal(NativeHkl.iterator* e, NativeHkl.const_iterator* _X)
	{
		return !Module1.dvpk((NativeHkl.const_iterator*)e, _X);
	}

	/// <summary>
	/// Reinterprets the node pointer as a pointer to a node pointer; no memory is read or written.
	/// </summary>
	internal unsafe static NativeHkl._Node** ToSetNodePointer(NativeHkl._Node* _P)
	{
		return (NativeHkl._Node**)_P;
	}

	/// <summary>
	/// Takes both arguments and does nothing with either, so no memory is released here.
	/// </summary>
	internal unsafe static void DeallocateNoOp(NativeHkl* e, Atom* _P)
	{
	}

	/// <summary>
	/// Forwards only _P to dwgo; the container pointer e is not used.
	/// </summary>
	internal unsafe static void DeallocateSequenceBuffer(NativeBlockTarget* e, NativeDce* _P)
	{
		Module1.dwgo(_P);
	}

	/// <summary>
	/// Advances the iterator in place through dvpi and returns the same pointer, matching prefix
	/// increment: the value seen is the advanced one.
	/// </summary>
	internal unsafe static NativeBlockTarget.iterator* PreIncrementSequenceIterator(NativeBlockTarget.iterator* e)
	{
		Module1.dvpi((NativeBlockTarget.const_iterator*)e);
		return e;
	}

	internal unsafe static NativeHkv.iterator* PreIncrementMapIterator(NativeHkv.iterator* e)
	{
		Module1.dvpj((NativeHkv.const_iterator*)e);
		return e;
	}

	internal unsafe static NativeHkl.iterator* PreIncrementSetIterator(NativeHkl.iterator* e)
	{
		Module1.dvpl((NativeHkl.const_iterator*)e);
		return e;
	}

	/// <summary>
	/// Returns dvpk's result unchanged: true exactly where IsSetIteratorUnequal returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSetIteratorEqual(NativeHkl.iterator* e, NativeHkl.const_iterator* _X)
	{
		return Module1.dvpk((NativeHkl.const_iterator*)e, _X);
	}

	/// <summary>
	/// Each GetNativeClassHandle method returns its routine's runtime-class pointer directly, with
	/// no caching or null check.
	/// </summary>
	internal unsafe static ARuntimeClass* GetNativeClassHandle01()
	{
		return Module1.exqk();
	}

	/// <summary>
	/// Compares only the first eight bytes of each cursor. Two cursors count as equal when they
	/// hold the same handle or address, even if the data behind them is identical but stored
	/// elsewhere.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue1(NativeCursor* e, NativeCursor* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue2(NativeCursorB* e, NativeCursorB* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Checked downcast. It returns pObject as a Level only when pObject is non-null and evhv
	/// returns true for it against the class from evzv; otherwise it returns null. typeTag is never
	/// read and only picks this overload.
	/// </summary>
	internal unsafe static Level* CastToLevel(AObject* pObject, Level* typeTag)
	{
		Level* result = null;
		// A null input returns null before any runtime class is fetched.
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = Module1.evzv();
			if (Module1.evhv(pObject, runtimeClass))
			{
				result = (Level*)pObject;
			}
		}
		return result;
	}

	internal unsafe static MasterImportSymbol* CastToMasterImportSymbol(AObject* pObject, MasterImportSymbol* typeTag)
	{
		MasterImportSymbol* result = null;
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = Module1.expf();
			if (Module1.evhv(pObject, runtimeClass))
			{
				result = (MasterImportSymbol*)pObject;
			}
		}
		return result;
	}

	/// <summary>
	/// Copies the native enum's 32-bit value into the managed enum with no range check. For
	/// example, a native value of 3 becomes the managed value whose underlying integer is 3, and
	/// values with no named managed member pass through unchanged.
	/// </summary>
	internal unsafe static void ConvertCategoryTypeFromNative(CategoryType.Enum* nativeObj, ref Autodesk.Revit.DB.CategoryType managedObj, _api_type_tag_enum arg__api_type_tag_empty_param_error)
	{
		managedObj = (Autodesk.Revit.DB.CategoryType)(*(int*)nativeObj);
	}

	/// <summary>
	/// Returns the argument unchanged; no conversion or dereference takes place.
	/// </summary>
	internal unsafe static NativeBlock1612* PassThroughHandlePointer(NativeBlock1612* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue3(NativeCursorC* e, NativeCursorC* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle02()
	{
		return Module1.exqj();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle03()
	{
		return Module1.exqi();
	}

	/// <summary>
	/// Looks up a cell through exqh using the key from exkv, then keeps it only if evhv accepts it
	/// against the class from exqm. A missing cell and a cell of another class both give null.
	/// </summary>
	internal unsafe static CurveByPointsData* FindCurveByPointsDataCell(CellList* e, Element* typeTag)
	{
		Cell* ptr = Module1.exqh(e, Module1.exkv());
		CurveByPointsData* result = null;
		if (ptr != null)
		{
			ARuntimeClass* runtimeClass = Module1.exqm();
			if (Module1.evhv((AObject*)ptr, runtimeClass))
			{
				result = (CurveByPointsData*)ptr;
			}
		}
		return result;
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle04()
	{
		return Module1.exqg();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue4(NativeCursorD* e, NativeCursorD* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Forwards to MarshalPlaneToNative with the same arguments; the tag parameter is unused and
	/// only selects this overload.
	/// </summary>
	internal unsafe static void ConvertPlaneToNative(ref Autodesk.Revit.DB.Plane managedObj, Plane** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass arg__api_type_tag_empty_param_error)
	{
		Module1.MarshalPlaneToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle05()
	{
		return Module1.evgd();
	}

	/// <summary>
	/// Same unchecked 32-bit copy as ConvertCategoryTypeFromNative, producing a CurveElementType
	/// value.
	/// </summary>
	internal unsafe static void ConvertCurveElementTypeFromNative(CurveElementType.Enum* nativeObj, ref Autodesk.Revit.DB.CurveElementType managedObj, _api_type_tag_enum arg__api_type_tag_empty_param_error)
	{
		managedObj = (Autodesk.Revit.DB.CurveElementType)(*(int*)nativeObj);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue5(NativeCursorE* e, NativeCursorE* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Checks against the class from exqd, which is the same pointer GetLinearDimStringClass
	/// returns.
	/// </summary>
	internal unsafe static LinearDimString* CastToLinearDimString2(AObject* pObject, LinearDimString* typeTag)
	{
		LinearDimString* result = null;
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = Module1.exqd();
			if (Module1.evhv(pObject, runtimeClass))
			{
				result = (LinearDimString*)pObject;
			}
		}
		return result;
	}

	/// <summary>
	/// Same null-then-class check pattern; a non-matching object yields null rather than a
	/// wrong-typed pointer.
	/// </summary>
	internal unsafe static ArcLengthDim* CastToArcLengthDim(AObject* pObject, ArcLengthDim* typeTag)
	{
		ArcLengthDim* result = null;
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = Module1.expe();
			if (Module1.evhv(pObject, runtimeClass))
			{
				result = (ArcLengthDim*)pObject;
			}
		}
		return result;
	}

	internal unsafe static AngularDim* CastToAngularDim(AObject* pObject, AngularDim* typeTag)
	{
		AngularDim* result = null;
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = Module1.expd();
			if (Module1.evhv(pObject, runtimeClass))
			{
				result = (AngularDim*)pObject;
			}
		}
		return result;
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle06()
	{
		return Module1.exqf();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle07()
	{
		return Module1.exqe();
	}

	/// <summary>
	/// Returns the class used by CastToLinearDimString2, so callers can run the same class test
	/// without casting.
	/// </summary>
	internal unsafe static ARuntimeClass* GetLinearDimStringClass()
	{
		return Module1.exqd();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle08()
	{
		return Module1.exqc();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue6(NativeCursorF* e, NativeCursorF* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Null or non-matching objects give null; only evhv's true result against the class from expc
	/// produces a Grid pointer.
	/// </summary>
	internal unsafe static Grid* CastToGrid(AObject* pObject, Grid* typeTag)
	{
		Grid* result = null;
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = Module1.expc();
			if (Module1.evhv(pObject, runtimeClass))
			{
				result = (Grid*)pObject;
			}
		}
		return result;
	}

	internal unsafe static RevisionCloud* CastToRevisionCloud(AObject* pObject, RevisionCloud* typeTag)
	{
		RevisionCloud* result = null;
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = Module1.expb();
			if (Module1.evhv(pObject, runtimeClass))
			{
				result = (RevisionCloud*)pObject;
			}
		}
		return result;
	}

	internal unsafe static Property* CastToProperty(AObject* pObject, Property* typeTag)
	{
		Property* result = null;
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = Module1.expa();
			if (Module1.evhv(pObject, runtimeClass))
			{
				result = (Property*)pObject;
			}
		}
		return result;
	}

	internal unsafe static PropertyLineSegment* CastToPropertyLineSegment(AObject* pObject, PropertyLineSegment* typeTag)
	{
		PropertyLineSegment* result = null;
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = Module1.exoz();
			if (Module1.evhv(pObject, runtimeClass))
			{
				result = (PropertyLineSegment*)pObject;
			}
		}
		return result;
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle09()
	{
		return Module1.ReadRuntimeClassPointer();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle10()
	{
		return Module1.exqa();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle11()
	{
		return Module1.expz();
	}

	/// <summary>
	/// VWall cast tested against the class from exoy; typeTag is ignored like in every other Cast
	/// method here.
	/// </summary>
	internal unsafe static VWall* CastToVWall(AObject* pObject, VWall* typeTag)
	{
		VWall* result = null;
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = Module1.exoy();
			if (Module1.evhv(pObject, runtimeClass))
			{
				result = (VWall*)pObject;
			}
		}
		return result;
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle12()
	{
		return Module1.expy();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue7(NativeCursorG* e, NativeCursorG* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle13()
	{
		return Module1.expx();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle14()
	{
		return Module1.evyw();
	}

	/// <summary>
	/// managedObj is passed by ref so MarshalOutline can replace the caller's variable and not just
	/// change the object it refers to.
	/// </summary>
	internal unsafe static void ConvertOutlineFromNative(Outline* nativeObj, ref Autodesk.Revit.DB.Outline managedObj, _api_type_tag_refclass arg__api_type_tag_empty_param_error)
	{
		Module1.MarshalOutline(nativeObj, ref managedObj);
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle15()
	{
		return Module1.expw();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle16()
	{
		return Module1.expv();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle17()
	{
		return Module1.expu();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue8(NativeCursorH* e, NativeCursorH* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue9(NativeCursorI* e, NativeCursorI* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle18()
	{
		return Module1.expt();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle19()
	{
		return Module1.exps();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle20()
	{
		return Module1.expr();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle21()
	{
		return Module1.expq();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue10(NativeCursorJ* e, NativeCursorJ* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Looks up through expp with the key from exmz and accepts the cell only if it matches the
	/// class from exql; otherwise it returns null.
	/// </summary>
	internal unsafe static PointElementReference* FindPointElementReferenceCell(CellList* e, Element* typeTag)
	{
		Cell* ptr = Module1.expp(e, Module1.exmz());
		PointElementReference* result = null;
		if (ptr != null)
		{
			ARuntimeClass* runtimeClass = Module1.exql();
			if (Module1.evhv((AObject*)ptr, runtimeClass))
			{
				result = (PointElementReference*)ptr;
			}
		}
		return result;
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle22()
	{
		return Module1.expo();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle23()
	{
		return Module1.expn();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle24()
	{
		return Module1.expm();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle25()
	{
		return Module1.expl();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle26()
	{
		return Module1.expk();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle27()
	{
		return Module1.expj();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle28()
	{
		return Module1.expi();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle29()
	{
		return Module1.exph();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle30()
	{
		return Module1.evgf();
	}

	/// <summary>
	/// Same key (exkv) and class check (exqm) as FindCurveByPointsDataCell, but the lookup goes
	/// through expp rather than exqh, so the two can differ only in which cell those routines
	/// return.
	/// </summary>
	internal unsafe static CurveByPointsData* FindCurveByPointsDataEntry(CellList* e, Element* typeTag)
	{
		Cell* ptr = Module1.expp(e, Module1.exkv());
		CurveByPointsData* result = null;
		if (ptr != null)
		{
			ARuntimeClass* runtimeClass = Module1.exqm();
			if (Module1.evhv((AObject*)ptr, runtimeClass))
			{
				result = (CurveByPointsData*)ptr;
			}
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue11(CursorPrevBlock* e, CursorPrevBlock* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Returns the same routine's result as GetNativeClassHandle11, so both yield the same class
	/// pointer.
	/// </summary>
	internal unsafe static ARuntimeClass* GetNativeClassHandle31()
	{
		return Module1.expz();
	}

	internal unsafe static ARuntimeClass* GetNativeClassHandle32()
	{
		return Module1.expg();
	}

	/// <summary>
	/// Forwards to MarshalSpatialBoundaryOptionsToNative, which writes through nativeObj; the tag
	/// argument is unused.
	/// </summary>
	internal unsafe static void ConvertSpatialBoundaryOptionsToNative(ref Autodesk.Revit.DB.SpatialElementBoundaryOptions managedObj, SpatialElementBoundaryOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass arg__api_type_tag_empty_param_error)
	{
		Module1.MarshalSpatialBoundaryOptionsToNative(managedObj, nativeObj, convParam);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue12(NativeCursorL* e, NativeCursorL* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameHandleValue13(NativeCursorM* e, NativeCursorM* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Same direct pass-through of a runtime-class pointer, here from evzg.
	/// </summary>
	internal unsafe static ARuntimeClass* GetNativeClassHandle33()
	{
		return Module1.evzg();
	}
}

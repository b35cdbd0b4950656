/*
 * Bridges managed Revit objects and native memory blocks, and wraps native container routines. The
 * Alloc and Copy helpers store a GCHandle for a managed object in the first eight bytes of a
 * native block, or give a second block its own handle to the same object. The set helpers cast
 * each typed block to a container base type and forward each operation to one native routine,
 * writing iterator results into caller-supplied memory and returning that pointer. The range and
 * cursor helpers keep their state in the block's first 64-bit word, step it by 16 bytes, and treat
 * zero as "nothing held" in the init, count and clear paths.
 */
using System;
using System.Runtime.InteropServices;
using Native.Layouts;
using Native.Std70;
using RebarCoverType = Autodesk.Revit.DB.Structure.RebarCoverType;
using TrussType = Autodesk.Revit.Symbols.TrussType;
using RoofType = Autodesk.Revit.DB.RoofType;
using SlabEdgeType = Autodesk.Revit.DB.SlabEdgeType;
using SpotDimensionType = Autodesk.Revit.DB.SpotDimensionType;
using TextNoteType = Autodesk.Revit.DB.TextNoteType;
using RoomTagType = Autodesk.Revit.Symbols.RoomTagType;

internal static partial class Module1
{
	/// <summary>
	/// Pins nothing: GCHandle.Alloc with no type argument creates a Normal handle, which keeps the
	/// RebarCoverType reachable by the collector until that handle is freed. The handle's IntPtr is
	/// written as a 64-bit value over the first eight bytes of the block, and the same block
	/// pointer is returned so calls can be chained.
	/// </summary>
	internal unsafe static NativeBlock26* AllocCoverTypeHandle(NativeBlock26* handle, RebarCoverType value)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(value);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Gives the destination block a new, independent handle to the object held by the source
	/// block, rather than copying the handle value. After the call the two blocks each own one
	/// handle, and freeing one leaves the object reachable through the other.
	/// </summary>
	internal unsafe static NativeBlock26* CopyCoverTypeHandle(NativeBlock26* handle, NativeBlock26* source)
	{
		// Rebuilds the IntPtr from the raw 64-bit value that an Alloc or Copy helper stored in the
		// source block.
		IntPtr intPtr = new IntPtr(*(long*)source);
		// Converting the IntPtr back to a GCHandle and reading Target yields the managed object;
		// Target throws InvalidOperationException if that handle has already been freed.
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
		*(long*)handle = (long)newHandle.ToPointer();
		return handle;
	}

	/// <summary>
	/// Same handle-storing steps as AllocCoverTypeHandle, here for a RebarShape held in a
	/// NativeBlock28.
	/// </summary>
	internal unsafe static NativeBlock28* AllocRebarShapeHandle(NativeBlock28* handle, Autodesk.Revit.DB.Structure.RebarShape value)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(value);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Allocates a fresh handle to the RebarShape referenced by the source block, so destination
	/// and source each own one handle.
	/// </summary>
	internal unsafe static NativeBlock28* CopyRebarShapeHandle(NativeBlock28* handle, NativeBlock28* source)
	{
		IntPtr intPtr = new IntPtr(*(long*)source);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
		*(long*)handle = (long)newHandle.ToPointer();
		return handle;
	}

	/// <summary>
	/// Stores a Normal GCHandle for a RoofType in the first eight bytes of the block.
	/// </summary>
	internal unsafe static NativeBlock142* AllocRoofTypeHandle(NativeBlock142* handle, RoofType value)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(value);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Duplicates the RoofType reference by allocating a second handle, not by copying the handle
	/// value.
	/// </summary>
	internal unsafe static NativeBlock142* CopyRoofTypeHandle(NativeBlock142* handle, NativeBlock142* source)
	{
		IntPtr intPtr = new IntPtr(*(long*)source);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
		*(long*)handle = (long)newHandle.ToPointer();
		return handle;
	}

	/// <summary>
	/// Stores a Normal GCHandle for a RoomTagType in the first eight bytes of a DataCellF.
	/// </summary>
	internal unsafe static DataCellF* AllocRoomTagTypeHandle(DataCellF* handle, RoomTagType value)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(value);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Gives the destination DataCellF its own handle to the source's RoomTagType.
	/// </summary>
	internal unsafe static DataCellF* CopyRoomTagTypeHandle(DataCellF* handle, DataCellF* source)
	{
		IntPtr intPtr = new IntPtr(*(long*)source);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
		*(long*)handle = (long)newHandle.ToPointer();
		return handle;
	}

	/// <summary>
	/// Stores a Normal GCHandle for a SlabEdgeType in the block's first eight bytes.
	/// </summary>
	internal unsafe static NativeBlock152* AllocSlabEdgeTypeHandle(NativeBlock152* handle, SlabEdgeType value)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(value);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Allocates a second handle to the SlabEdgeType held by the source block.
	/// </summary>
	internal unsafe static NativeBlock152* CopySlabEdgeTypeHandle(NativeBlock152* handle, NativeBlock152* source)
	{
		IntPtr intPtr = new IntPtr(*(long*)source);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
		*(long*)handle = (long)newHandle.ToPointer();
		return handle;
	}

	/// <summary>
	/// Stores a Normal GCHandle for a SpotDimensionType in the block's first eight bytes.
	/// </summary>
	internal unsafe static NativeBlock172* AllocSpotDimensionTypeHandle(NativeBlock172* handle, SpotDimensionType value)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(value);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Allocates a second handle to the SpotDimensionType held by the source block.
	/// </summary>
	internal unsafe static NativeBlock172* CopySpotDimensionTypeHandle(NativeBlock172* handle, NativeBlock172* source)
	{
		IntPtr intPtr = new IntPtr(*(long*)source);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
		*(long*)handle = (long)newHandle.ToPointer();
		return handle;
	}

	/// <summary>
	/// Stores a Normal GCHandle for a TextNoteType in the block's first eight bytes.
	/// </summary>
	internal unsafe static NativeBlock302* AllocTextNoteTypeHandle(NativeBlock302* handle, TextNoteType value)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(value);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Allocates a second handle to the TextNoteType held by the source block.
	/// </summary>
	internal unsafe static NativeBlock302* CopyTextNoteTypeHandle(NativeBlock302* handle, NativeBlock302* source)
	{
		IntPtr intPtr = new IntPtr(*(long*)source);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
		*(long*)handle = (long)newHandle.ToPointer();
		return handle;
	}

	/// <summary>
	/// Stores a Normal GCHandle for a TrussType in the block's first eight bytes.
	/// </summary>
	internal unsafe static NativeBlock29* AllocTrussTypeHandle(NativeBlock29* handle, TrussType value)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(value);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Allocates a second handle to the TrussType held by the source block.
	/// </summary>
	internal unsafe static NativeBlock29* CopyTrussTypeHandle(NativeBlock29* handle, NativeBlock29* source)
	{
		IntPtr intPtr = new IntPtr(*(long*)source);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
		*(long*)handle = (long)newHandle.ToPointer();
		return handle;
	}

	/// <summary>
	/// Stores a Normal GCHandle for a ViewSheetSet in the block's first eight bytes.
	/// </summary>
	internal unsafe static NativeBlock322* AllocViewSheetSetHandle(NativeBlock322* handle, Autodesk.Revit.DB.ViewSheetSet value)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(value);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Allocates a second handle to the ViewSheetSet held by the source block.
	/// </summary>
	internal unsafe static NativeBlock322* CopyViewSheetSetHandle(NativeBlock322* handle, NativeBlock322* source)
	{
		IntPtr intPtr = new IntPtr(*(long*)source);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
		*(long*)handle = (long)newHandle.ToPointer();
		return handle;
	}

	/// <summary>
	/// Stores a Normal GCHandle for a WallType in the block's first eight bytes.
	/// </summary>
	internal unsafe static NativeBlock332* AllocWallTypeHandle(NativeBlock332* handle, Autodesk.Revit.DB.WallType value)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(value);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Allocates a second handle to the WallType held by the source block.
	/// </summary>
	internal unsafe static NativeBlock332* CopyWallTypeHandle(NativeBlock332* handle, NativeBlock332* source)
	{
		IntPtr intPtr = new IntPtr(*(long*)source);
		IntPtr newHandle = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
		*(long*)handle = (long)newHandle.ToPointer();
		return handle;
	}

	/// <summary>
	/// Checked downcast: returns the same address typed as CurveByPointsData only when evhv accepts
	/// the object against the class returned by exqm. A null input or a failed test both yield
	/// null, so callers cannot tell the two cases apart.
	/// </summary>
	internal unsafe static CurveByPointsData* CellAsCurveByPoints(Cell* pObject)
	{
		// The null test comes first so that neither exqm nor evhv is reached with a null object.
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = exqm();
			// The Cell pointer is reinterpreted as AObject for the test, so a Cell must begin with
			// the AObject layout.
			if (evhv((AObject*)pObject, runtimeClass))
			{
				return (CurveByPointsData*)pObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Same pattern as CellAsCurveByPoints, but tests against the class returned by exql and yields
	/// a PointElementReference pointer or null.
	/// </summary>
	internal unsafe static PointElementReference* CellAsPointReference(Cell* pObject)
	{
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = exql();
			if (evhv((AObject*)pObject, runtimeClass))
			{
				return (PointElementReference*)pObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Performs exactly the steps of CellAsCurveByPoints, so both methods return the same result
	/// for any input.
	/// </summary>
	internal unsafe static CurveByPointsData* CellAsCurveByPointsChecked(Cell* pObject)
	{
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = exqm();
			if (evhv((AObject*)pObject, runtimeClass))
			{
				return (CurveByPointsData*)pObject;
			}
		}
		return null;
	}

	/// <summary>
	/// AObject-typed counterpart of CellAsCurveByPoints: null input or a failed exqm class test
	/// returns null, otherwise the input address cast to CurveByPointsData.
	/// </summary>
	internal unsafe static CurveByPointsData* ObjectAsCurveByPoints(AObject* pObject, CurveByPointsData* typeTag)
	{
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = exqm();
			if (evhv(pObject, runtimeClass))
			{
				return (CurveByPointsData*)pObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Tests against the exql class and returns the input as a PointElementReference on success,
	/// null otherwise.
	/// </summary>
	internal unsafe static PointElementReference* ObjectAsPointReference(AObject* pObject, PointElementReference* typeTag)
	{
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = exql();
			if (evhv(pObject, runtimeClass))
			{
				return (PointElementReference*)pObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Follows the same steps as ObjectAsCurveByPoints and returns the same result for the same
	/// input.
	/// </summary>
	internal unsafe static CurveByPointsData* ObjectAsCurveByPointsChecked(AObject* pObject, CurveByPointsData* typeTag)
	{
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = exqm();
			if (evhv(pObject, runtimeClass))
			{
				return (CurveByPointsData*)pObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Exposes the class descriptor that the PointReference casts above test against.
	/// </summary>
	internal unsafe static ARuntimeClass* GetPointReferenceClass()
	{
		return exql();
	}

	/// <summary>
	/// Exposes the class descriptor that the CurveByPoints casts above test against.
	/// </summary>
	internal unsafe static ARuntimeClass* GetCurveByPointsClass()
	{
		return exqm();
	}

	/// <summary>
	/// Destructor-style entry point: runs dwva on the block, then frees the block itself only when
	/// bit 0 of flags is set. For example, flags 3 frees it and flags 2 does not. The incoming
	/// address is returned either way.
	/// </summary>
	internal unsafe static void* DestroyNodeList(Native.NativeBlock26* self, uint flags)
	{
		dwva((NativeLoadCaseSet*)self);
		// Only the lowest bit is tested; any other bits in flags have no effect here.
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Runs the same dwva call as DestroyNodeList but never frees the block, so the caller keeps
	/// ownership of the memory.
	/// </summary>
	internal unsafe static void ReleaseNodeList(Native.NativeBlock26* self)
	{
		dwva((NativeLoadCaseSet*)self);
	}

	/// <summary>
	/// Applies dwva to a NativeBlock123 viewed as a NativeLoadCaseSet, the same base the NodeSet
	/// helpers below cast to.
	/// </summary>
	internal unsafe static void ReleaseNodeSet(Native.NativeBlock123* self)
	{
		dwva((NativeLoadCaseSet*)self);
	}

	/// <summary>
	/// Calls dwwc on the block viewed as LinkListBase, then frees the block when bit 0 of flags is
	/// set, e.g. flags 1 frees it and flags 0 does not.
	/// </summary>
	internal unsafe static void* DestroyLinkList(Native.NativeBlock14* self, uint flags)
	{
		dwwc((LinkListBase*)self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// dwwc without freeing the block.
	/// </summary>
	internal unsafe static void ReleaseLinkList(Native.NativeBlock14* self)
	{
		dwwc((LinkListBase*)self);
	}

	internal unsafe static void ReleaseLinkSet(Native.NativeBlock097* self)
	{
		dwwc((LinkListBase*)self);
	}

	/// <summary>
	/// Calls dwwp on the block viewed as NativePointLoadTypeBase, then frees it only when bit 0 of
	/// flags is set.
	/// </summary>
	internal unsafe static void* DestroyTreeList(Native.NativeBlock15* self, uint flags)
	{
		dwwp((NativePointLoadTypeBase*)self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void ReleaseTreeList(Native.NativeBlock15* self)
	{
		dwwp((NativePointLoadTypeBase*)self);
	}

	internal unsafe static void ReleaseTreeSet(Native.NativeBlock098* self)
	{
		dwwp((NativePointLoadTypeBase*)self);
	}

	/// <summary>
	/// Calls dwxc on the block viewed as MapListBase, then frees it only when bit 0 of flags is
	/// set.
	/// </summary>
	internal unsafe static void* DestroyMapList(Native.NativeBlock13* self, uint flags)
	{
		dwxc((MapListBase*)self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void ReleaseMapList(Native.NativeBlock13* self)
	{
		dwxc((MapListBase*)self);
	}

	internal unsafe static void ReleaseMapSet(Native.NativeBlock096* self)
	{
		dwxc((MapListBase*)self);
	}

	/// <summary>
	/// Calls dwxp on the block viewed as NativeAreaLoadTypeBase, then frees it only when bit 0 of
	/// flags is set.
	/// </summary>
	internal unsafe static void* DestroyQueueList(Native.NativeBlock12* self, uint flags)
	{
		dwxp((NativeAreaLoadTypeBase*)self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void ReleaseQueueList(Native.NativeBlock12* self)
	{
		dwxp((NativeAreaLoadTypeBase*)self);
	}

	internal unsafe static void ReleaseQueueSet(Native.NativeBlock095* self)
	{
		dwxp((NativeAreaLoadTypeBase*)self);
	}

	/// <summary>
	/// Zeroes the first 64-bit word, the value that NodeSetCountOf and ClearNodeSet check before
	/// calling into native code.
	/// </summary>
	internal unsafe static Native.NativeBlock26* InitNodeList(Native.NativeBlock26* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Forwards to dwuq, which writes into caller-provided iterator storage; the method returns
	/// that same storage pointer so it can be used inline.
	/// </summary>
	internal unsafe static NativeLoadCaseSet.iterator* NodeSetBeginIterator(Native.NativeBlock123* self, NativeLoadCaseSet.iterator* result)
	{
		dwuq((NativeLoadCaseSet*)self, result);
		return result;
	}

	internal unsafe static NativeLoadCaseSet.iterator* NodeSetEndIterator(Native.NativeBlock123* self, NativeLoadCaseSet.iterator* result)
	{
		dwur((NativeLoadCaseSet*)self, result);
		return result;
	}

	/// <summary>
	/// Range forms of begin and end write a Block16Record22 rather than an iterator, again into
	/// caller-provided memory.
	/// </summary>
	internal unsafe static Block16Record22* NodeSetBeginRange(Native.NativeBlock123* self, Block16Record22* result)
	{
		dwus((NativeLoadCaseSet*)self, result);
		return result;
	}

	internal unsafe static Block16Record22* NodeSetEndRange(Native.NativeBlock123* self, Block16Record22* result)
	{
		dwut((NativeLoadCaseSet*)self, result);
		return result;
	}

	/// <summary>
	/// The U1 marshalling attribute returns the bool as one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NodeSetIsEmpty(Native.NativeBlock123* self)
	{
		return dwuv((NativeLoadCaseSet*)self);
	}

	/// <summary>
	/// Counts matches of _Kv. A zero first word short-circuits to 0 without any native call.
	/// Otherwise dwyn derives an inner object from the set and dwyw counts against it.
	/// </summary>
	internal unsafe static uint NodeSetCountOf(Native.NativeBlock123* self, NativeBlock077* _Kv)
	{
		// This guard keeps dwyn from being reached when the set's first word is zero.
		if (*(long*)self == 0L)
		{
			return 0u;
		}
		return dwyw(dwyn((NativeLoadCaseSet*)self), _Kv);
	}

	/// <summary>
	/// Clears through dwyx on the object from dwyn; when the first word is zero nothing is called,
	/// so clearing an initialised-but-empty set is a no-op.
	/// </summary>
	internal unsafe static void ClearNodeSet(Native.NativeBlock123* self)
	{
		if (*(long*)self != 0L)
		{
			dwyx(dwyn((NativeLoadCaseSet*)self));
		}
	}

	/// <summary>
	/// Lookup by key: dwuz fills the caller's iterator and the same pointer is returned.
	/// </summary>
	internal unsafe static NativeLoadCaseSet.iterator* NodeSetFindAt(Native.NativeBlock123* self, NativeLoadCaseSet.iterator* result, NativeBlock077* _Kv)
	{
		dwuz((NativeLoadCaseSet*)self, result, _Kv);
		return result;
	}

	internal unsafe static void ClearNodeListBase(NativeLoadCaseSet* self)
	{
		dwva(self);
	}

	/// <summary>
	/// Zeroes the base-pointer word that BlockRangeBegin and BlockRangeAt read.
	/// </summary>
	internal unsafe static NativeHandle16* InitBlockRange(NativeHandle16* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// The unchecked begin copies the stored base pointer as-is into the cursor.
	/// </summary>
	internal unsafe static NativeLoadCaseArrayIterator* BlockRangeBegin(NativeHandle16* self, NativeLoadCaseArrayIterator* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Unlike BlockRangeBegin, the stored pointer is passed through evie before being written to
	/// the result.
	/// </summary>
	internal unsafe static NativeLoadCaseArrayIterator* BlockRangeBeginChecked(NativeHandle16* self, NativeLoadCaseArrayIterator* result)
	{
		*(long*)result = (long)evie((sbyte*)*(long*)self);
		return result;
	}

	/// <summary>
	/// The reverse begin is built from evie's result, while the reverse end below uses the raw base
	/// pointer. A reverse walk therefore moves downward from evie's position toward the base.
	/// </summary>
	internal unsafe static Block8Record43* BlockRangeReverseBegin(NativeHandle16* self, Block8Record43* result)
	{
		*(long*)result = (long)evie((sbyte*)*(long*)self);
		return result;
	}

	/// <summary>
	/// Raw base pointer as reverse end; ReverseBlockCursorDereference reads 16 bytes below a
	/// cursor, so this position denotes the first element.
	/// </summary>
	internal unsafe static Block8Record43* BlockRangeReverseEnd(NativeHandle16* self, Block8Record43* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Indexes 16-byte elements from the stored base with no bounds check.
	/// </summary>
	internal unsafe static NativeBlock077* BlockRangeAt(NativeHandle16* self, int index)
	{
		// The int index is widened by multiplying with 16L, so large indexes do not overflow in 32
		// bits. For example, index 3 with base 0x1000 gives 0x1030, and a negative index addresses
		// memory before the base.
		return (NativeBlock077*)(index * 16L + *(long*)self);
	}

	/// <summary>
	/// Zeroes the base-pointer word for the pair range.
	/// </summary>
	internal unsafe static NativeHandle18* InitPairRange(NativeHandle18* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static PairCursor* PairRangeBegin(NativeHandle18* self, PairCursor* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	internal unsafe static PairCursor* PairRangeBeginChecked(NativeHandle18* self, PairCursor* result)
	{
		*(long*)result = (long)evie((sbyte*)*(long*)self);
		return result;
	}

	internal unsafe static Block8Record45* PairRangeReverseBegin(NativeHandle18* self, Block8Record45* result)
	{
		*(long*)result = (long)evie((sbyte*)*(long*)self);
		return result;
	}

	internal unsafe static Block8Record45* PairRangeReverseEnd(NativeHandle18* self, Block8Record45* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Pair elements are also 16 bytes apart, so index 2 lands 32 bytes past the base.
	/// </summary>
	internal unsafe static NativeBlock10* PairRangeAt(NativeHandle18* self, int index)
	{
		return (NativeBlock10*)(index * 16L + *(long*)self);
	}

	/// <summary>
	/// Zeroes the base-pointer word for the node range.
	/// </summary>
	internal unsafe static NativeHandle17* InitNodeRange(NativeHandle17* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static NodeCursor* NodeRangeBegin(NativeHandle17* self, NodeCursor* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	internal unsafe static NodeCursor* NodeRangeBeginChecked(NativeHandle17* self, NodeCursor* result)
	{
		*(long*)result = (long)evie((sbyte*)*(long*)self);
		return result;
	}

	internal unsafe static Block8Record44* NodeRangeReverseBegin(NativeHandle17* self, Block8Record44* result)
	{
		*(long*)result = (long)evie((sbyte*)*(long*)self);
		return result;
	}

	internal unsafe static Block8Record44* NodeRangeReverseEnd(NativeHandle17* self, Block8Record44* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Node elements use the same 16-byte stride as the block and pair ranges.
	/// </summary>
	internal unsafe static NativeBlock087* NodeRangeAt(NativeHandle17* self, int index)
	{
		return (NativeBlock087*)(index * 16L + *(long*)self);
	}

	/// <summary>
	/// The mutable iterator is reinterpreted as a const_iterator and compared through dwvj, so both
	/// forms must share one layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetIteratorEquals3(SetBase.iterator* self, SetBase.const_iterator* _X)
	{
		return dwvj((SetBase.const_iterator*)self, _X);
	}

	/// <summary>
	/// Negation of dwvj, so it returns true exactly when SetIteratorEquals3 would return false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetIteratorNotEquals3(SetBase.iterator* self, SetBase.const_iterator* _X)
	{
		return !dwvj((SetBase.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetConstIteratorNotEquals3(SetBase.const_iterator* self, SetBase.const_iterator* _X)
	{
		return !dwvj(self, _X);
	}

	/// <summary>
	/// The cursor's only state is one raw element address, returned here unchanged.
	/// </summary>
	internal unsafe static NativeBlock077* BlockCursorDereference(NativeLoadCaseArrayIterator* self)
	{
		return (NativeBlock077*)*(long*)self;
	}

	/// <summary>
	/// Post-increment: result receives the position before the step and self moves forward one
	/// 16-byte element. For example, self at 0x2000 leaves result 0x2000 and self 0x2010.
	/// </summary>
	internal unsafe static NativeLoadCaseArrayIterator* BlockCursorAdvance(NativeLoadCaseArrayIterator* self, NativeLoadCaseArrayIterator* result, int postfix)
	{
		// The old value is read before self is written, so the result stays correct when result
		// and self are the same address.
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current + 16L;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BlockCursorEquals(NativeLoadCaseArrayIterator* self, NativeLoadCaseArrayIterator* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BlockCursorNotEquals(NativeLoadCaseArrayIterator* self, NativeLoadCaseArrayIterator* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// Reverse post-increment moves self down one element: self at 0x2010 becomes 0x2000, and
	/// result holds 0x2010.
	/// </summary>
	internal unsafe static Block8Record43* ReverseBlockCursorAdvance(Block8Record43* self, Block8Record43* result, int postfix)
	{
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current - 16L;
		return result;
	}

	/// <summary>
	/// A reverse cursor stands one element past the element it denotes, so reading subtracts 16: a
	/// cursor at 0x2010 reads the element at 0x2000.
	/// </summary>
	internal unsafe static NativeBlock077* ReverseBlockCursorDereference(BlockRefCursor* self)
	{
		return (NativeBlock077*)(*(long*)self - 16L);
	}

	/// <summary>
	/// Returns the pair element address the cursor holds.
	/// </summary>
	internal unsafe static NativeBlock10* PairCursorDereference(PairCursor* self)
	{
		return (NativeBlock10*)*(long*)self;
	}

	/// <summary>
	/// Post-increment over 16-byte pair elements, returning the pre-step position in result.
	/// </summary>
	internal unsafe static PairCursor* PairCursorAdvance(PairCursor* self, PairCursor* result, int postfix)
	{
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current + 16L;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PairCursorEquals(PairCursor* self, PairCursor* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PairCursorNotEquals(PairCursor* self, PairCursor* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// Steps the reverse pair cursor down by 16 bytes and returns the old position in result.
	/// </summary>
	internal unsafe static Block8Record45* ReversePairCursorAdvance(Block8Record45* self, Block8Record45* result, int postfix)
	{
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current - 16L;
		return result;
	}

	/// <summary>
	/// Reads the pair element 16 bytes below the reverse cursor.
	/// </summary>
	internal unsafe static NativeBlock10* ReversePairCursorDereference(PairRefCursor* self)
	{
		return (NativeBlock10*)(*(long*)self - 16L);
	}

	/// <summary>
	/// Returns the node element address the cursor holds.
	/// </summary>
	internal unsafe static NativeBlock087* NodeCursorDereference(NodeCursor* self)
	{
		return (NativeBlock087*)*(long*)self;
	}

	/// <summary>
	/// Post-increment over 16-byte node elements; result keeps the pre-step position.
	/// </summary>
	internal unsafe static NodeCursor* NodeCursorAdvance(NodeCursor* self, NodeCursor* result, int postfix)
	{
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current + 16L;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NodeCursorEquals(NodeCursor* self, NodeCursor* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NodeCursorNotEquals(NodeCursor* self, NodeCursor* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// Steps the reverse node cursor down by 16 bytes and returns its old position in result.
	/// </summary>
	internal unsafe static Block8Record44* ReverseNodeCursorAdvance(Block8Record44* self, Block8Record44* result, int postfix)
	{
		long current = *(long*)self;
		*(long*)result = current;
		*(long*)self = current - 16L;
		return result;
	}

	/// <summary>
	/// Reads the node element 16 bytes below the reverse cursor.
	/// </summary>
	internal unsafe static NativeBlock087* ReverseNodeCursorDereference(NodeRefCursor* self)
	{
		return (NativeBlock087*)(*(long*)self - 16L);
	}

	/// <summary>
	/// The handle's first word is read as the CurveLoop address; no null check is made.
	/// </summary>
	internal unsafe static CurveLoop* CurveLoopHandleDereference(CurveLoopHandle* self)
	{
		return (CurveLoop*)*(long*)self;
	}

	/// <summary>
	/// Zeroes the word that LinkSetCountOf and ClearLinkSet test.
	/// </summary>
	internal unsafe static Native.NativeBlock14* InitLinkList(Native.NativeBlock14* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// dwvs fills the caller's iterator storage, and the same pointer is returned.
	/// </summary>
	internal unsafe static LinkListBase.iterator* LinkSetBeginIterator(Native.NativeBlock097* self, LinkListBase.iterator* result)
	{
		dwvs((LinkListBase*)self, result);
		return result;
	}

	internal unsafe static LinkListBase.iterator* LinkSetEndIterator(Native.NativeBlock097* self, LinkListBase.iterator* result)
	{
		dwvt((LinkListBase*)self, result);
		return result;
	}

	internal unsafe static SizedBlock16_41* LinkSetBeginRange(Native.NativeBlock097* self, SizedBlock16_41* result)
	{
		dwvu((LinkListBase*)self, result);
		return result;
	}

	internal unsafe static SizedBlock16_41* LinkSetEndRange(Native.NativeBlock097* self, SizedBlock16_41* result)
	{
		dwvv((LinkListBase*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LinkSetIsEmpty(Native.NativeBlock097* self)
	{
		return dwvx((LinkListBase*)self);
	}

	/// <summary>
	/// Returns 0 for a zero first word without a native call; otherwise it counts _Kv through dwzt
	/// on the object from dwzk.
	/// </summary>
	internal unsafe static uint LinkSetCountOf(Native.NativeBlock097* self, NativeBlock57* _Kv)
	{
		if (*(long*)self == 0L)
		{
			return 0u;
		}
		return dwzt(dwzk((LinkListBase*)self), _Kv);
	}

	/// <summary>
	/// Calls dwzu only when the first word is nonzero.
	/// </summary>
	internal unsafe static void ClearLinkSet(Native.NativeBlock097* self)
	{
		if (*(long*)self != 0L)
		{
			dwzu(dwzk((LinkListBase*)self));
		}
	}

	internal unsafe static LinkListBase.iterator* LinkSetFindAt(Native.NativeBlock097* self, LinkListBase.iterator* result, NativeBlock57* _Kv)
	{
		dwwb((LinkListBase*)self, result, _Kv);
		return result;
	}

	internal unsafe static void ClearLinkListBase(LinkListBase* self)
	{
		dwwc(self);
	}

	/// <summary>
	/// Zeroes the word that TreeSetCountOf and ClearTreeSet test.
	/// </summary>
	internal unsafe static Native.NativeBlock15* InitTreeList(Native.NativeBlock15* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static NativePointLoadTypeBase.iterator* TreeSetBeginIterator(Native.NativeBlock098* self, NativePointLoadTypeBase.iterator* result)
	{
		dwwf((NativePointLoadTypeBase*)self, result);
		return result;
	}

	internal unsafe static NativePointLoadTypeBase.iterator* TreeSetEndIterator(Native.NativeBlock098* self, NativePointLoadTypeBase.iterator* result)
	{
		dwwg((NativePointLoadTypeBase*)self, result);
		return result;
	}

	internal unsafe static SizedBlock16_42* TreeSetBeginRange(Native.NativeBlock098* self, SizedBlock16_42* result)
	{
		dwwh((NativePointLoadTypeBase*)self, result);
		return result;
	}

	internal unsafe static SizedBlock16_42* TreeSetEndRange(Native.NativeBlock098* self, SizedBlock16_42* result)
	{
		dwwi((NativePointLoadTypeBase*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TreeSetIsEmpty(Native.NativeBlock098* self)
	{
		return dwwk((NativePointLoadTypeBase*)self);
	}

	/// <summary>
	/// A zero first word gives 0; otherwise dwzx supplies the object that dxag counts _Kv in.
	/// </summary>
	internal unsafe static uint TreeSetCountOf(Native.NativeBlock098* self, NativeBlock58* _Kv)
	{
		if (*(long*)self == 0L)
		{
			return 0u;
		}
		return dxag(dwzx((NativePointLoadTypeBase*)self), _Kv);
	}

	internal unsafe static void ClearTreeSet(Native.NativeBlock098* self)
	{
		if (*(long*)self != 0L)
		{
			dxah(dwzx((NativePointLoadTypeBase*)self));
		}
	}

	internal unsafe static NativePointLoadTypeBase.iterator* TreeSetFindAt(Native.NativeBlock098* self, NativePointLoadTypeBase.iterator* result, NativeBlock58* _Kv)
	{
		dwwo((NativePointLoadTypeBase*)self, result, _Kv);
		return result;
	}

	internal unsafe static void ClearTreeListBase(NativePointLoadTypeBase* self)
	{
		dwwp(self);
	}

	/// <summary>
	/// Zeroes the word that MapSetCountOf and ClearMapSet test.
	/// </summary>
	internal unsafe static Native.NativeBlock13* InitMapList(Native.NativeBlock13* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static MapListBase.iterator* MapSetBeginIterator(Native.NativeBlock096* self, MapListBase.iterator* result)
	{
		dwws((MapListBase*)self, result);
		return result;
	}

	internal unsafe static MapListBase.iterator* MapSetEndIterator(Native.NativeBlock096* self, MapListBase.iterator* result)
	{
		dwwt((MapListBase*)self, result);
		return result;
	}

	internal unsafe static SizedBlock16_40* MapSetBeginRange(Native.NativeBlock096* self, SizedBlock16_40* result)
	{
		dwwu((MapListBase*)self, result);
		return result;
	}

	internal unsafe static SizedBlock16_40* MapSetEndRange(Native.NativeBlock096* self, SizedBlock16_40* result)
	{
		dwwv((MapListBase*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MapSetIsEmpty(Native.NativeBlock096* self)
	{
		return dwwx((MapListBase*)self);
	}

	/// <summary>
	/// A zero first word gives 0; otherwise dxak supplies the object that dxat counts _Kv in.
	/// </summary>
	internal unsafe static uint MapSetCountOf(Native.NativeBlock096* self, NativeBlock56* _Kv)
	{
		if (*(long*)self == 0L)
		{
			return 0u;
		}
		return dxat(dxak((MapListBase*)self), _Kv);
	}

	internal unsafe static void ClearMapSet(Native.NativeBlock096* self)
	{
		if (*(long*)self != 0L)
		{
			dxau(dxak((MapListBase*)self));
		}
	}

	internal unsafe static MapListBase.iterator* MapSetFindAt(Native.NativeBlock096* self, MapListBase.iterator* result, NativeBlock56* _Kv)
	{
		dwxb((MapListBase*)self, result, _Kv);
		return result;
	}

	internal unsafe static void ClearMapListBase(MapListBase* self)
	{
		dwxc(self);
	}

	/// <summary>
	/// Zeroes the word that QueueSetCountOf and ClearQueueSet test.
	/// </summary>
	internal unsafe static Native.NativeBlock12* InitQueueList(Native.NativeBlock12* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static NativeAreaLoadTypeBase.iterator* QueueSetBeginIterator(Native.NativeBlock095* self, NativeAreaLoadTypeBase.iterator* result)
	{
		dwxf((NativeAreaLoadTypeBase*)self, result);
		return result;
	}

	internal unsafe static NativeAreaLoadTypeBase.iterator* QueueSetEndIterator(Native.NativeBlock095* self, NativeAreaLoadTypeBase.iterator* result)
	{
		dwxg((NativeAreaLoadTypeBase*)self, result);
		return result;
	}

	internal unsafe static SizedBlock16_39* QueueSetBeginRange(Native.NativeBlock095* self, SizedBlock16_39* result)
	{
		dwxh((NativeAreaLoadTypeBase*)self, result);
		return result;
	}

	internal unsafe static SizedBlock16_39* QueueSetEndRange(Native.NativeBlock095* self, SizedBlock16_39* result)
	{
		dwxi((NativeAreaLoadTypeBase*)self, result);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool QueueSetIsEmpty(Native.NativeBlock095* self)
	{
		return dwxk((NativeAreaLoadTypeBase*)self);
	}

	/// <summary>
	/// A zero first word gives 0; otherwise dxax supplies the object that dxbg counts _Kv in.
	/// </summary>
	internal unsafe static uint QueueSetCountOf(Native.NativeBlock095* self, NativeBlock55* _Kv)
	{
		if (*(long*)self == 0L)
		{
			return 0u;
		}
		return dxbg(dxax((NativeAreaLoadTypeBase*)self), _Kv);
	}

	internal unsafe static void ClearQueueSet(Native.NativeBlock095* self)
	{
		if (*(long*)self != 0L)
		{
			dxbh(dxax((NativeAreaLoadTypeBase*)self));
		}
	}

	internal unsafe static NativeAreaLoadTypeBase.iterator* QueueSetFindAt(Native.NativeBlock095* self, NativeAreaLoadTypeBase.iterator* result, NativeBlock55* _Kv)
	{
		dwxo((NativeAreaLoadTypeBase*)self, result, _Kv);
		return result;
	}

	internal unsafe static void ClearQueueListBase(NativeAreaLoadTypeBase* self)
	{
		dwxp(self);
	}

	/// <summary>
	/// Compares through dwxs after viewing the mutable iterator as a const_iterator; the NotEquals
	/// forms below negate the same call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HashSetIteratorEquals(HashSetBase.iterator* self, HashSetBase.const_iterator* _X)
	{
		return dwxs((HashSetBase.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HashSetIteratorNotEquals(HashSetBase.iterator* self, HashSetBase.const_iterator* _X)
	{
		return !dwxs((HashSetBase.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HashSetConstIteratorNotEquals(HashSetBase.const_iterator* self, HashSetBase.const_iterator* _X)
	{
		return !dwxs(self, _X);
	}

	/// <summary>
	/// Compares through dwxv with the same iterator-to-const_iterator reinterpretation.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HashMapIteratorEquals(HashMapBase.iterator* self, HashMapBase.const_iterator* _X)
	{
		return dwxv((HashMapBase.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HashMapIteratorNotEquals(HashMapBase.iterator* self, HashMapBase.const_iterator* _X)
	{
		return !dwxv((HashMapBase.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HashMapConstIteratorNotEquals(HashMapBase.const_iterator* self, HashMapBase.const_iterator* _X)
	{
		return !dwxv(self, _X);
	}

	/// <summary>
	/// Compares through dwxy; OrderedMapIteratorNotEquals returns its negation.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool OrderedMapIteratorEquals(OrderedMapBase.iterator* self, OrderedMapBase.const_iterator* _X)
	{
		return dwxy((OrderedMapBase.const_iterator*)self, _X);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool OrderedMapIteratorNotEquals(OrderedMapBase.iterator* self, OrderedMapBase.const_iterator* _X)
	{
		return !dwxy((OrderedMapBase.const_iterator*)self, _X);
	}
}

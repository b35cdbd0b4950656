/*
 * Lets native-layout code hold Revit API objects (options, geometry elements, curves, edges,
 * faces, meshes, solids, references, intersection results and their arrays) by keeping a
 * GCHandle's 64-bit value in the first eight bytes of a native slot. Each slot type follows the
 * same life cycle: AllocHandle creates the handle, Get* reads it back as the Revit type,
 * CopyHandle makes an independent second handle to the same object, AssignTarget repoints an
 * existing handle, and FreeHandle releases it and zeroes the slot. A zeroed slot means "no
 * handle", so Alloc must come before any Get, Copy or Assign, and Free must come last.
 * PointerEquals and PointerNotEquals compare only the leading 64-bit word of two structures, while
 * MoveHandle and TakeHandle pass that word on and zero its source.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Native.Layouts;

internal partial class Module1
{
    /// <summary>
    /// Equality is decided by the leading 64-bit word alone, so two records holding 0x10 at offset
    /// 0 compare equal even if every later byte differs. The U1 marshalling returns the result as a
    /// one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(
      Block8Record36* _Left,
      Block8Record36* _Right)
    {
      return *(long*) _Left == *(long*) _Right;
    }

    /// <summary>
    /// Exact negation of the matching PointerEquals, reading the same leading eight bytes of each
    /// record.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerNotEquals(Block8Record36* _Left, Block8Record36* _Right)
    {
      return *(long*) _Left != *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(Block8Record41* _Left, Block8Record41* _Right)
    {
      return *(long*) _Left == *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerNotEquals(Block8Record41* _Left, Block8Record41* _Right)
    {
      return *(long*) _Left != *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(Block8Record37* _Left, Block8Record37* _Right)
    {
      return *(long*) _Left == *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerNotEquals(Block8Record37* _Left, Block8Record37* _Right)
    {
      return *(long*) _Left != *(long*) _Right;
    }

    /// <summary>
    /// Cursor types use the same rule: two cursors are equal when the 64-bit values at their start
    /// match, with no other state consulted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(ForwardCursorD* _Left, ForwardCursorD* _Right)
    {
      return *(long*) _Left == *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerNotEquals(ForwardCursorD* _Left, ForwardCursorD* _Right)
    {
      return *(long*) _Left != *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(ForwardCursorE* _Left, ForwardCursorE* _Right)
    {
      return *(long*) _Left == *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerNotEquals(ForwardCursorE* _Left, ForwardCursorE* _Right)
    {
      return *(long*) _Left != *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(Block8Record42* _Left, Block8Record42* _Right)
    {
      return *(long*) _Left == *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerNotEquals(Block8Record42* _Left, Block8Record42* _Right)
    {
      return *(long*) _Left != *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(Block8Record38* _Left, Block8Record38* _Right)
    {
      return *(long*) _Left == *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerNotEquals(Block8Record38* _Left, Block8Record38* _Right)
    {
      return *(long*) _Left != *(long*) _Right;
    }

    /// <summary>
    /// Transfers ownership of the 64-bit value from p to e and returns e so calls can be chained.
    /// Whatever e held before is overwritten without being released, so e is expected to hold
    /// nothing that still needs freeing.
    /// </summary>
    internal unsafe static HandleSlot3* MoveHandle(HandleSlot3* e, PlinthBlock* p)
    {
      // The value is read before p is cleared. Clearing p afterwards leaves only e owning it, so a
      // later release of p sees zero rather than the moved value.
      long taken = *(long*) p;
      *(long*) p = 0L;
      *((long*) e) = taken;
      return e;
    }

    /// <summary>
    /// Each Identity overload hands back its argument unchanged without reading the memory it
    /// points to.
    /// </summary>
    internal unsafe static NativeBlock1627* Identity(NativeBlock1627* _Arg) => _Arg;

    internal unsafe static NativeBlock1616* Identity(NativeBlock1616* _Arg) => _Arg;

    internal unsafe static NativeBlock1615* Identity(NativeBlock1615* _Arg) => _Arg;

    internal unsafe static NativeBlock1619* Identity(NativeBlock1619* _Arg) => _Arg;

    internal unsafe static NativeBlock1620* Identity(NativeBlock1620* _Arg) => _Arg;

    internal unsafe static NativeBlock1625* Identity(NativeBlock1625* _Arg) => _Arg;

    internal unsafe static NativeVectorItem* Identity(NativeVectorItem* _Arg) => _Arg;

    internal unsafe static NativeBlock1624* Identity(NativeBlock1624* _Arg) => _Arg;

    internal unsafe static NativeBlock1633* Identity(NativeBlock1633* _Arg) => _Arg;

    internal unsafe static NativeSetItem* Identity(NativeSetItem* _Arg) => _Arg;

    internal unsafe static NativeListItem* Identity(NativeListItem* _Arg) => _Arg;

    internal unsafe static NativeBlock032* Identity(NativeBlock032* _Arg) => _Arg;

    /// <summary>
    /// Wraps the Options object in a normal (unpinned) GCHandle and stores the handle value in e's
    /// first eight bytes. The object then stays reachable for the garbage collector until
    /// FreeHandle runs, even if no managed reference to it remains.
    /// </summary>
    internal unsafe static OptionsHandle* AllocHandle(OptionsHandle* e, Autodesk.Revit.DB.Options t)
    {
      IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      // The handle's IntPtr is widened to a long so it fills the 64-bit slot on either pointer
      // size.
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHandle(OptionsHandle* e)
    {
      // Rebuilds the GCHandle from the stored value and frees it. Every handle placed in a slot by
      // AllocHandle or CopyHandle needs exactly one such call, or the object it refers to is kept
      // alive indefinitely.
      GCHandle gcHandle = (GCHandle) new IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    /// <summary>
    /// Reads the handle's target and casts it to Options. The slot must hold a live handle from
    /// AllocHandle, and a target of another type makes the cast throw InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.Options GetOptions(OptionsHandle* e) => (Autodesk.Revit.DB.Options) ((GCHandle) new IntPtr(*(long*) e)).Target;

    /// <summary>
    /// Same allocation scheme as the Options overload, applied to a GeometryElement slot.
    /// </summary>
    internal unsafe static GeometryElementHandle* AllocHandle(GeometryElementHandle* e, Autodesk.Revit.DB.GeometryElement t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHandle(GeometryElementHandle* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    /// <summary>
    /// Makes e's existing handle point at the object r refers to, without allocating or freeing any
    /// handle. Afterwards both slots reference the same GeometryElement, but each still owns its
    /// own handle and must be freed separately.
    /// </summary>
    internal unsafe static GeometryElementHandle* AssignTarget(GeometryElementHandle* e, GeometryElementHandle* r)
    {
      // The source object is fetched first, then e's handle is rebuilt. Both slots must already
      // hold live handles, since neither is created here.
      Autodesk.Revit.DB.GeometryElement geometryElement = Module1.GetGeometryElement(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      // Setting Target on the existing handle replaces its referent in place. The object e
      // referred to before is released from this handle but is not otherwise touched.
      handle.Target = (object) geometryElement;
      return e;
    }

    /// <summary>
    /// Casts the target of the handle in e back to GeometryElement, for use by AssignTarget and
    /// other callers.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.GeometryElement GetGeometryElement(GeometryElementHandle* e) => (Autodesk.Revit.DB.GeometryElement) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    /// <summary>
    /// Pins nothing. It only keeps the CurveArray reachable through a normal GCHandle whose value
    /// goes into e's leading word.
    /// </summary>
    internal unsafe static DataCellP* AllocHandle(DataCellP* e, Autodesk.Revit.DB.CurveArray t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    /// <summary>
    /// Creates a second, independent handle to the object r refers to and writes it into e. Unlike
    /// AssignTarget, e's previous contents are simply overwritten, so e should be an empty slot.
    /// The new handle must later be freed on its own, apart from r's.
    /// </summary>
    internal unsafe static DataCellP* CopyHandle(DataCellP* e, DataCellP* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      // Passing the target rather than r's handle value is what makes this a new handle. Copying
      // the raw value would leave two slots sharing one handle, and freeing both would release it
      // twice.
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    /// <summary>
    /// Releases the CurveArray handle and clears the slot. Because the slot is zeroed, a second
    /// call would have no valid handle to rebuild.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHandle(DataCellP* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    /// <summary>
    /// Repoints e's handle at r's CurveArray. Both slots must already be allocated, and no handle
    /// count changes.
    /// </summary>
    internal unsafe static DataCellP* AssignTarget(DataCellP* e, DataCellP* r)
    {
      Autodesk.Revit.DB.CurveArray curveArray = Module1.GetCurveArray(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) curveArray;
      return e;
    }

    /// <summary>
    /// Curve slots follow the same allocate, copy, assign and free scheme, keeping the Curve alive
    /// through a normal GCHandle.
    /// </summary>
    internal unsafe static DataCellO* AllocHandle(DataCellO* e, Autodesk.Revit.DB.Curve t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    /// <summary>
    /// Gives e a fresh handle to r's Curve. Afterwards e and r must each be freed once.
    /// </summary>
    internal unsafe static DataCellO* CopyHandle(DataCellO* e, DataCellO* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeHandle(DataCellO* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    /// <summary>
    /// Reuses e's existing handle and only swaps its target to r's Curve, so no new handle needs
    /// freeing.
    /// </summary>
    internal unsafe static DataCellO* AssignTarget(DataCellO* e, DataCellO* r)
    {
      Autodesk.Revit.DB.Curve curve = Module1.GetCurve(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) curve;
      return e;
    }

    /// <summary>
    /// Removes the 64-bit value from e and returns it reinterpreted as a GCylindricalHelix pointer.
    /// For example, a slot holding 0x2000 yields a pointer to 0x2000 and is left at zero, so
    /// responsibility for that pointer passes to the caller.
    /// </summary>
    internal unsafe static GCylindricalHelix* TakeHandle(OpaqueRecord130* e)
    {
      // Reading before zeroing matters here too; swapping the two steps would always return a null
      // pointer.
      long taken = *(long*) e;
      *(long*) e = 0L;
      return (GCylindricalHelix*) taken;
    }

    /// <summary>
    /// Stores an Edge behind a normal GCHandle in a DataCellS slot.
    /// </summary>
    internal unsafe static DataCellS* AllocHandle(DataCellS* e, Autodesk.Revit.DB.Edge t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    /// <summary>
    /// Allocates a separate handle for r's Edge. The two slots share the object but not the handle.
    /// </summary>
    internal unsafe static DataCellS* CopyHandle(DataCellS* e, DataCellS* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHandle(DataCellS* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    /// <summary>
    /// Assigns r's Edge into e's already allocated handle, leaving the number of live handles
    /// unchanged.
    /// </summary>
    internal unsafe static DataCellS* AssignTarget(DataCellS* e, DataCellS* r)
    {
      Autodesk.Revit.DB.Edge edge = Module1.GetEdge(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) edge;
      return e;
    }

    /// <summary>
    /// Same handle scheme for EdgeArray collections held in DataCellT slots.
    /// </summary>
    internal unsafe static DataCellT* AllocHandle(DataCellT* e, Autodesk.Revit.DB.EdgeArray t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    internal unsafe static DataCellT* CopyHandle(DataCellT* e, DataCellT* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHandle(DataCellT* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    internal unsafe static DataCellT* AssignTarget(DataCellT* e, DataCellT* r)
    {
      Autodesk.Revit.DB.EdgeArray edgeArray = Module1.GetEdgeArray(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) edgeArray;
      return e;
    }

    /// <summary>
    /// Keeps a Face alive for native code by storing its GCHandle value in the slot's first word.
    /// </summary>
    internal unsafe static FaceHandle2* AllocHandle(FaceHandle2* e, Autodesk.Revit.DB.Face t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    /// <summary>
    /// Produces a second owned handle to the same Face. Each slot then needs its own FreeHandle.
    /// </summary>
    internal unsafe static FaceHandle2* CopyHandle(FaceHandle2* e, FaceHandle2* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHandle(FaceHandle2* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    internal unsafe static FaceHandle2* AssignTarget(FaceHandle2* e, FaceHandle2* r)
    {
      Autodesk.Revit.DB.Face face = Module1.GetFace(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) face;
      return e;
    }

    /// <summary>
    /// Stores a GeometryInstance behind a normal GCHandle, following the same life cycle as the
    /// other slot types.
    /// </summary>
    internal unsafe static NativeBlock04* AllocHandle(NativeBlock04* e, Autodesk.Revit.DB.GeometryInstance t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    internal unsafe static NativeBlock04* CopyHandle(NativeBlock04* e, NativeBlock04* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHandle(NativeBlock04* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    internal unsafe static NativeBlock04* AssignTarget(NativeBlock04* e, NativeBlock04* r)
    {
      Autodesk.Revit.DB.GeometryInstance geometryInstance = Module1.GetGeometryInstance(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) geometryInstance;
      return e;
    }

    /// <summary>
    /// Mesh objects are wrapped in the same way; the handle value goes into e and e is returned for
    /// chaining.
    /// </summary>
    internal unsafe static NativeBlock13* AllocHandle(NativeBlock13* e, Autodesk.Revit.DB.Mesh t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    internal unsafe static NativeBlock13* CopyHandle(NativeBlock13* e, NativeBlock13* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHandle(NativeBlock13* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    internal unsafe static NativeBlock13* AssignTarget(NativeBlock13* e, NativeBlock13* r)
    {
      Autodesk.Revit.DB.Mesh mesh = Module1.GetMesh(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) mesh;
      return e;
    }

    /// <summary>
    /// Holds the general GeometryObject type, so GetGeometryObject casts to that base type rather
    /// than to a specific kind of geometry.
    /// </summary>
    internal unsafe static NativeBlock05* AllocHandle(NativeBlock05* e, Autodesk.Revit.DB.GeometryObject t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    internal unsafe static NativeBlock05* CopyHandle(NativeBlock05* e, NativeBlock05* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeHandle(NativeBlock05* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    internal unsafe static NativeBlock05* AssignTarget(NativeBlock05* e, NativeBlock05* r)
    {
      Autodesk.Revit.DB.GeometryObject geometryObject = Module1.GetGeometryObject(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) geometryObject;
      return e;
    }

    /// <summary>
    /// Wraps a Reference for native storage. Copies and assignments behave as they do for the
    /// geometry slots above.
    /// </summary>
    internal unsafe static ReferenceHandle* AllocHandle(ReferenceHandle* e, Autodesk.Revit.DB.Reference t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    internal unsafe static ReferenceHandle* CopyHandle(ReferenceHandle* e, ReferenceHandle* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHandle(ReferenceHandle* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    internal unsafe static ReferenceHandle* AssignTarget(ReferenceHandle* e, ReferenceHandle* r)
    {
      Autodesk.Revit.DB.Reference reference = Module1.GetReference(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) reference;
      return e;
    }

    /// <summary>
    /// Wraps a ReferenceArray collection, with one owned GCHandle per slot.
    /// </summary>
    internal unsafe static ReferenceArrayHandle* AllocHandle(ReferenceArrayHandle* e, Autodesk.Revit.DB.ReferenceArray t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    internal unsafe static ReferenceArrayHandle* CopyHandle(ReferenceArrayHandle* e, ReferenceArrayHandle* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeHandle(ReferenceArrayHandle* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    internal unsafe static ReferenceArrayHandle* AssignTarget(ReferenceArrayHandle* e, ReferenceArrayHandle* r)
    {
      Autodesk.Revit.DB.ReferenceArray referenceArray = Module1.GetReferenceArray(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) referenceArray;
      return e;
    }

    /// <summary>
    /// Solid slots follow the same scheme: AllocHandle first, then Get/Copy/Assign, then exactly
    /// one FreeHandle per handle.
    /// </summary>
    internal unsafe static NativeBlock16* AllocHandle(NativeBlock16* e, Autodesk.Revit.DB.Solid t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    internal unsafe static NativeBlock16* CopyHandle(NativeBlock16* e, NativeBlock16* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeHandle(NativeBlock16* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    internal unsafe static NativeBlock16* AssignTarget(NativeBlock16* e, NativeBlock16* r)
    {
      Autodesk.Revit.DB.Solid solid = Module1.GetSolid(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) solid;
      return e;
    }

    /// <summary>
    /// Stores an IntersectionResult behind a GCHandle, so a native-layout record can carry it after
    /// the managed call that produced it has returned.
    /// </summary>
    internal unsafe static NativeBlock073* AllocHandle(NativeBlock073* e, Autodesk.Revit.DB.IntersectionResult t)
    {
      System.IntPtr handle = (IntPtr) GCHandle.Alloc((object) t);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    internal unsafe static NativeBlock073* CopyHandle(NativeBlock073* e, NativeBlock073* r)
    {
      GCHandle target = (GCHandle) new System.IntPtr(*(long*) r);
      System.IntPtr handle = (IntPtr) GCHandle.Alloc(target.Target);
      long handleValue = (long) handle.ToPointer();
      *(long*) e = handleValue;
      return e;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeHandle(NativeBlock073* e)
    {
      GCHandle gcHandle = (GCHandle) new System.IntPtr(*(long*) e);
      gcHandle.Free();
      *(long*) e = 0L;
    }

    /// <summary>
    /// Both slots must already hold live handles. After this call they refer to the same
    /// IntersectionResult.
    /// </summary>
    internal unsafe static NativeBlock073* AssignTarget(NativeBlock073* e, NativeBlock073* r)
    {
      Autodesk.Revit.DB.IntersectionResult intersectionResult = Module1.GetIntersectionResult(r);
      GCHandle handle = (GCHandle) new System.IntPtr(*(long*) e);
      handle.Target = (object) intersectionResult;
      return e;
    }

    /// <summary>
    /// Pulls the leading word out of a PlinthBlock, zeroes it, and returns the value as a Pick
    /// pointer. This is the same ownership hand-off MoveHandle performs, but the value goes back to
    /// the caller instead of into another slot.
    /// </summary>
    internal unsafe static Pick* TakeHandle(PlinthBlock* e)
    {
      long taken = *(long*) e;
      *(long*) e = 0L;
      return (Pick*) taken;
    }

    /// <summary>
    /// Each Get* accessor below rebuilds the GCHandle from the slot's value and casts its target.
    /// The slot must hold a live handle, and a handle whose target is null yields null.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.CurveArray GetCurveArray(DataCellP* e) => (Autodesk.Revit.DB.CurveArray) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.Curve GetCurve(DataCellO* e) => (Autodesk.Revit.DB.Curve) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.Edge GetEdge(DataCellS* e) => (Autodesk.Revit.DB.Edge) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.EdgeArray GetEdgeArray(DataCellT* e) => (Autodesk.Revit.DB.EdgeArray) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    /// <summary>
    /// Used by AssignTarget for Face slots to fetch the source object before repointing the
    /// destination handle.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.Face GetFace(FaceHandle2* e) => (Autodesk.Revit.DB.Face) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.GeometryInstance GetGeometryInstance(NativeBlock04* e) => (Autodesk.Revit.DB.GeometryInstance) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.Mesh GetMesh(NativeBlock13* e) => (Autodesk.Revit.DB.Mesh) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    /// <summary>
    /// Returns the object as its base GeometryObject type. Callers that need a Solid, Mesh or other
    /// subtype must cast it further themselves.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.GeometryObject GetGeometryObject(NativeBlock05* e) => (Autodesk.Revit.DB.GeometryObject) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.Reference GetReference(ReferenceHandle* e) => (Autodesk.Revit.DB.Reference) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.ReferenceArray GetReferenceArray(ReferenceArrayHandle* e) => (Autodesk.Revit.DB.ReferenceArray) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.Solid GetSolid(NativeBlock16* e) => (Autodesk.Revit.DB.Solid) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    /// <summary>
    /// Reads back the IntersectionResult stored by AllocHandle, CopyHandle or AssignTarget.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Autodesk.Revit.DB.IntersectionResult GetIntersectionResult(NativeBlock073* e) => (Autodesk.Revit.DB.IntersectionResult) ((GCHandle) new System.IntPtr(*(long*) e)).Target;

    /// <summary>
    /// Cursor comparison here also looks only at the first 64-bit word. No PointerNotEquals
    /// overload exists for these cursor types, so callers negate this result themselves.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(ForwardCursorH* e, ForwardCursorH* _Right) => *(long*) e == *(long*) _Right;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(ForwardCursorI* e, ForwardCursorI* _Right) => *(long*) e == *(long*) _Right;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(ForwardCursorJ* e, ForwardCursorJ* _Right) => *(long*) e == *(long*) _Right;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(ForwardCursorK* e, ForwardCursorK* _Right) => *(long*) e == *(long*) _Right;

    /// <summary>
    /// Last of the cursor overloads, comparing the leading eight bytes of two ForwardCursorL
    /// values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerEquals(ForwardCursorL* e, ForwardCursorL* _Right) => *(long*) e == *(long*) _Right;
}

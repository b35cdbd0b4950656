/*
 * Small static helpers over raw native pointers, with no shared state: each method works only on
 * its arguments. The comparison pairs read the first 8 bytes of each operand as a long and compare
 * them. The As* methods are checked downcasts from AObject: they return the same address retyped,
 * or null when the input is null or evhv rejects it for a class descriptor. The remaining methods
 * forward to per-type native routines for in-place teardown (optionally followed by freeing),
 * placement copy-construction with cleanup on failure, assignment through a shared layout, or
 * plain pointer pass-through.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Native;
using Native.Layouts;

internal unsafe partial class Module1
{
    /// <summary>
    /// Compares only the first 64 bits of each operand; any bytes beyond offset 8 are not looked
    /// at. The trailing "!= (0 != 0)" compares with false and changes nothing, so the result is the
    /// raw equality. For example, two operands whose leading 8 bytes are both 0x10 give true.
    /// Neither pointer is checked for null before being dereferenced.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesEqualGkm(NativeGkm* _Left, NativeGkm* _Right)
    {
        return ((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0);
    }

    /// <summary>
    /// Exact negation of ValuesEqualGkm: the ternary maps equal to 0 and unequal to 1, and "!= 0"
    /// turns that back into a bool. Both operands must be readable for 8 bytes.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesNotEqualGkm(NativeGkm* _Left, NativeGkm* _Right)
    {
        return (((byte)((((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0)) ? 0 : 1)) != 0);
    }

    /// <summary>
    /// Checked downcast with null on mismatch. The &amp;&amp; short-circuits, so a null pObject
    /// returns null without calling evhv. typeTag is never read; only its pointer type tells this
    /// overload apart from the other As* methods. The cast keeps the same address with no offset
    /// adjustment.
    /// </summary>
    internal static MullionFamRef* AsMullionFamRef(AObject* pObject, MullionFamRef* typeTag)
    {
        MullionFamRef* result;
        // expt() supplies the descriptor that evhv checks the object against; a different
        // descriptor would accept a different set of objects.
        if (((pObject != null) && evhv(pObject, expt())))
        {
            result = ((MullionFamRef*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Same checked-downcast pattern as AsMullionFamRef, but tested against the exps() descriptor.
    /// </summary>
    internal static SWallRectOpening* AsSWallRectOpening(AObject* pObject, SWallRectOpening* typeTag)
    {
        SWallRectOpening* result;
        if (((pObject != null) && evhv(pObject, exps())))
        {
            result = ((SWallRectOpening*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Same pattern as the other As* casts, tested against expr(); null input or a rejected object
    /// gives null.
    /// </summary>
    internal static ArcWallRectOpening* AsArcWallRectOpening(AObject* pObject, ArcWallRectOpening* typeTag)
    {
        ArcWallRectOpening* result;
        if (((pObject != null) && evhv(pObject, expr())))
        {
            result = ((ArcWallRectOpening*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Same checked downcast, tested against expq().
    /// </summary>
    internal static DormerOpening* AsDormerOpening(AObject* pObject, DormerOpening* typeTag)
    {
        DormerOpening* result;
        if (((pObject != null) && evhv(pObject, expq())))
        {
            result = ((DormerOpening*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Forwards to ewbl with evgf(), the same descriptor that AsCurveElem passes to evhv. There is
    /// no null check here, so e is handed to ewbl as given.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool IsCurveElemRecAccess(ElemRecAccess* e)
    {
        return ewbl(e, evgf());
    }

    /// <summary>
    /// Same 8-byte leading-value comparison as ValuesEqualGkm, applied to NativeGls operands.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesEqualGls(NativeGls* _Left, NativeGls* _Right)
    {
        return ((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0);
    }

    /// <summary>
    /// Negation of ValuesEqualGls, built the same way as ValuesNotEqualGkm.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesNotEqualGls(NativeGls* _Left, NativeGls* _Right)
    {
        return (((byte)((((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0)) ? 0 : 1)) != 0);
    }

    /// <summary>
    /// True only when all 8 leading bytes of the slot are zero, so one nonzero byte anywhere in
    /// them gives false. typeTag is unused. x itself must be a valid pointer because it is
    /// dereferenced.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool IsNullHot(HandleSlot* x, void* typeTag)
    {
        return (((byte)(((*(long*)x) == 0L) ? 1 : 0)) != 0);
    }

    /// <summary>
    /// Moves ownership of a FailureMessage pointer from the slot at p into the slot at e, leaving p
    /// holding zero so that only e refers to the message. The order matters: the pointer is read
    /// into _m before the source is cleared, otherwise the value would be lost. Trace: p holds X,
    /// then after the call p holds 0 and e holds X. If e and p are the same slot, the read, clear
    /// and write-back leave X in place. Whatever e held before is overwritten.
    /// </summary>
    internal static FailureMessageHandle* MoveWtPointer(FailureMessageHandle* e, OpaqueRecord109* p)
    {
        FailureMessage* _m = *(FailureMessage**)p;
        *(long*)p = 0L;
        *(FailureMessage**)e = _m;
        // Returning e lets the caller use the destination directly, in the manner of a C++ move
        // constructor.
        return e;
    }

    /// <summary>
    /// Checked downcast to PointOnSketchData using the expo() descriptor; it gives null for null
    /// input or a rejected object.
    /// </summary>
    internal static PointOnSketchData* AsPointOnSketchData(AObject* pObject, PointOnSketchData* typeTag)
    {
        PointOnSketchData* result;
        if (((pObject != null) && evhv(pObject, expo())))
        {
            result = ((PointOnSketchData*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Checked downcast to PointOnCurveElementData using expn().
    /// </summary>
    internal static PointOnCurveElementData* AsPointOnCurveElementData(AObject* pObject, PointOnCurveElementData* typeTag)
    {
        PointOnCurveElementData* result;
        if (((pObject != null) && evhv(pObject, expn())))
        {
            result = ((PointOnCurveElementData*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Checked downcast to PointOnEdgeData using expm().
    /// </summary>
    internal static PointOnEdgeData* AsPointOnEdgeData(AObject* pObject, PointOnEdgeData* typeTag)
    {
        PointOnEdgeData* result;
        if (((pObject != null) && evhv(pObject, expm())))
        {
            result = ((PointOnEdgeData*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Checked downcast to PointOnCurveData using expl().
    /// </summary>
    internal static PointOnCurveData* AsPointOnCurveData(AObject* pObject, PointOnCurveData* typeTag)
    {
        PointOnCurveData* result;
        if (((pObject != null) && evhv(pObject, expl())))
        {
            result = ((PointOnCurveData*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Checked downcast to PointOnFaceData using expk().
    /// </summary>
    internal static PointOnFaceData* AsPointOnFaceData(AObject* pObject, PointOnFaceData* typeTag)
    {
        PointOnFaceData* result;
        if (((pObject != null) && evhv(pObject, expk())))
        {
            result = ((PointOnFaceData*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Checked downcast to PointOnEdgeFaceIntersectionData using expj().
    /// </summary>
    internal static PointOnEdgeFaceIntersectionData* AsPointOnEdgeFaceIntersectionData(AObject* pObject, PointOnEdgeFaceIntersectionData* typeTag)
    {
        PointOnEdgeFaceIntersectionData* result;
        if (((pObject != null) && evhv(pObject, expj())))
        {
            result = ((PointOnEdgeFaceIntersectionData*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Checked downcast to PointOnEdgeEdgeIntersectionData using expi().
    /// </summary>
    internal static PointOnEdgeEdgeIntersectionData* AsPointOnEdgeEdgeIntersectionData(AObject* pObject, PointOnEdgeEdgeIntersectionData* typeTag)
    {
        PointOnEdgeEdgeIntersectionData* result;
        if (((pObject != null) && evhv(pObject, expi())))
        {
            result = ((PointOnEdgeEdgeIntersectionData*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Checked downcast to PointRelativeToPointData using exph(). The point-data casts each use
    /// their own descriptor from expo() down to exph(), so a given object can match several of them
    /// only if evhv accepts it for several descriptors.
    /// </summary>
    internal static PointRelativeToPointData* AsPointRelativeToPointData(AObject* pObject, PointRelativeToPointData* typeTag)
    {
        PointRelativeToPointData* result;
        if (((pObject != null) && evhv(pObject, exph())))
        {
            result = ((PointRelativeToPointData*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Checked downcast to CurveElem using evgf(), the descriptor IsCurveElemRecAccess also uses.
    /// </summary>
    internal static CurveElem* AsCurveElem(AObject* pObject, CurveElem* typeTag)
    {
        CurveElem* result;
        if (((pObject != null) && evhv(pObject, evgf())))
        {
            result = ((CurveElem*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Leading 8-byte equality for CursorBlockMutable operands, with the same shape as
    /// ValuesEqualGkm.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesEqualBdq(CursorBlockMutable* _Left, CursorBlockMutable* _Right)
    {
        return ((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0);
    }

    /// <summary>
    /// Negation of ValuesEqualBdq.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesNotEqualBdq(CursorBlockMutable* _Left, CursorBlockMutable* _Right)
    {
        return (((byte)((((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0)) ? 0 : 1)) != 0);
    }

    /// <summary>
    /// Checked downcast to SketchPlane using the expz() descriptor.
    /// </summary>
    internal static SketchPlane* AsSketchPlane(AObject* pObject, SketchPlane* typeTag)
    {
        SketchPlane* result;
        if (((pObject != null) && evhv(pObject, expz())))
        {
            result = ((SketchPlane*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Runs the same test with the same expz() descriptor as AsSketchPlane, so both return
    /// identical results for any input.
    /// </summary>
    internal static SketchPlane* AsSketchPlaneChecked(AObject* pObject, SketchPlane* typeTag)
    {
        SketchPlane* result;
        if (((pObject != null) && evhv(pObject, expz())))
        {
            result = ((SketchPlane*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Same test and descriptor (evgf()) as AsCurveElem; the two give identical results.
    /// </summary>
    internal static CurveElem* AsCurveElemChecked(AObject* pObject, CurveElem* typeTag)
    {
        CurveElem* result;
        if (((pObject != null) && evhv(pObject, evgf())))
        {
            result = ((CurveElem*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Checked downcast to Edge using expg().
    /// </summary>
    internal static Edge* AsEdge(AObject* pObject, Edge* typeTag)
    {
        Edge* result;
        if (((pObject != null) && evhv(pObject, expg())))
        {
            result = ((Edge*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Forwards the managed boundary options, the pointer-to-pointer that receives the native
    /// object, and the conversion parameter unchanged to MarshalSpatialBoundaryOptionsToNative.
    /// managedObj is passed by ref but not reassigned here.
    /// </summary>
    internal static void ConvertSpatialElementBoundaryOptions(ref Autodesk.Revit.DB.SpatialElementBoundaryOptions managedObj, SpatialElementBoundaryOptions** nativeObj, ManagedToNativeParameter convParam)
    {
        MarshalSpatialBoundaryOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Leading 8-byte equality for Block8Record28 operands.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesEqualHhk(Block8Record28* _Left, Block8Record28* _Right)
    {
        return ((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0);
    }

    /// <summary>
    /// Negation of ValuesEqualHhk.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesNotEqualHhk(Block8Record28* _Left, Block8Record28* _Right)
    {
        return (((byte)((((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0)) ? 0 : 1)) != 0);
    }

    /// <summary>
    /// Leading 8-byte equality for Block8Record29 operands.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesEqualHhn(Block8Record29* _Left, Block8Record29* _Right)
    {
        return ((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0);
    }

    /// <summary>
    /// Negation of ValuesEqualHhn.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesNotEqualHhn(Block8Record29* _Left, Block8Record29* _Right)
    {
        return (((byte)((((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0)) ? 0 : 1)) != 0);
    }

    /// <summary>
    /// Checked downcast to SpotElevation; its descriptor comes from evzg() rather than the exp*
    /// family.
    /// </summary>
    internal static SpotElevation* AsSpotElevation(AObject* pObject, SpotElevation* typeTag)
    {
        SpotElevation* result;
        if (((pObject != null) && evhv(pObject, evzg())))
        {
            result = ((SpotElevation*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Compares two reverse iterators by their first 8 bytes only, so two iterators count as equal
    /// when those bytes match, whatever follows them.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesEqualGko(NativeCurveArrayReverseIterator* _Left, NativeCurveArrayReverseIterator* _Right)
    {
        return ((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0);
    }

    /// <summary>
    /// Negation of ValuesEqualGko.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool ValuesNotEqualGko(NativeCurveArrayReverseIterator* _Left, NativeCurveArrayReverseIterator* _Right)
    {
        return (((byte)((((*(long*)_Left) == (*(long*)_Right)) != (((byte)(0)) != 0)) ? 0 : 1)) != 0);
    }

    /// <summary>
    /// Checked downcast whose descriptor comes from ReadRuntimeClassPointer(), evaluated on every
    /// call; null input still skips the call entirely.
    /// </summary>
    internal static TilePatternType* AsTilePatternType(AObject* pObject, TilePatternType* typeTag)
    {
        TilePatternType* result;
        if (((pObject != null) && evhv(pObject, ReadRuntimeClassPointer())))
        {
            result = ((TilePatternType*)(pObject));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Copies the managed enum value into the native enum slot by a plain numeric cast. There is no
    /// range check, so any underlying value, including one with no named member, is written
    /// unchanged.
    /// </summary>
    internal static void WriteTrussChordLocation(ref Autodesk.Revit.DB.Structure.TrussChordLocation managedObj, global::TrussChordLocation.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *nativeObj = ((global::TrussChordLocation.Enum)(managedObj));
    }

    /// <summary>
    /// Returns the argument unchanged: no copy and no null check, only the same address.
    /// </summary>
    internal static OpaqueRecord011* PassThroughHpf(OpaqueRecord011* _Arg)
    {
        return (OpaqueRecord011*)(_Arg);
    }

    /// <summary>
    /// Tears down the object in place through dvgt without freeing its memory; ScalarDeleteHhp runs
    /// the same dvgt and can additionally free.
    /// </summary>
    internal static void DestroyHhp(NativeHhp* _Ptr)
    {
        dvgt(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvhc, the routine ScalarDeleteHhr also runs.
    /// </summary>
    internal static void DestroyHhr(NativeHhr* _Ptr)
    {
        dvhc(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvhf, shared with ScalarDeleteHkl.
    /// </summary>
    internal static void DestroyHkl(NativeHkl* _Ptr)
    {
        dvhf(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvhg, shared with ScalarDeleteHht.
    /// </summary>
    internal static void DestroyHht(NativeHht* _Ptr)
    {
        dvhg(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvhh, shared with ScalarDeleteHhv.
    /// </summary>
    internal static void DestroyHhv(NativeHhv* _Ptr)
    {
        dvhh(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvhl, shared with ScalarDeleteHkf.
    /// </summary>
    internal static void DestroyHkf(NativeHkf* _Ptr)
    {
        dvhl(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvhn, shared with ScalarDeleteHhx.
    /// </summary>
    internal static void DestroyHhx(NativeHhx* _Ptr)
    {
        dvhn(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvhs, shared with ScalarDeleteHhz.
    /// </summary>
    internal static void DestroyHhz(NativeHhz* _Ptr)
    {
        dvhs(_Ptr);
    }

    /// <summary>
    /// In-place teardown of a MapNodes via dvht; ScalarDeleteHib pairs the same call with optional
    /// freeing.
    /// </summary>
    internal static void DestroyHib(MapNodes* _Ptr)
    {
        dvht(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvhw, shared with ScalarDeleteHid.
    /// </summary>
    internal static void DestroyHid(NativeHid* _Ptr)
    {
        dvhw(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvib, shared with ScalarDeleteHif.
    /// </summary>
    internal static void DestroyHif(NativeHif* _Ptr)
    {
        dvib(_Ptr);
    }

    internal static void DestroyHih(NativeHih* _Ptr)
    {
        dvic(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvif, shared with ScalarDeleteHij.
    /// </summary>
    internal static void DestroyHij(NativeHij* _Ptr)
    {
        dvif(_Ptr);
    }

    internal static void DestroyHkv(NativeHkv* _Ptr)
    {
        dvil(_Ptr);
    }

    internal static void DestroyHil(NativeHil* _Ptr)
    {
        dvip(_Ptr);
    }

    /// <summary>
    /// In-place teardown of a ListNodesIn via dviv, shared with ScalarDeleteHin.
    /// </summary>
    internal static void DestroyHin(ListNodesIn* _Ptr)
    {
        dviv(_Ptr);
    }

    internal static void DestroyHip(NativeHip* _Ptr)
    {
        dviw(_Ptr);
    }

    internal static void DestroyHir(NativeHir* _Ptr)
    {
        dviz(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvje, shared with ScalarDeleteHit.
    /// </summary>
    internal static void DestroyHit(NativeHit* _Ptr)
    {
        dvje(_Ptr);
    }

    internal static void DestroyHiv(NativeHiv* _Ptr)
    {
        dvjj(_Ptr);
    }

    internal static void DestroyHix(NativeHix* _Ptr)
    {
        dvjo(_Ptr);
    }

    internal static void DestroyHiz(NativeHiz* _Ptr)
    {
        dvjr(_Ptr);
    }

    /// <summary>
    /// In-place teardown via dvju, shared with ScalarDeleteHjb.
    /// </summary>
    internal static void DestroyHjb(NativeHjb* _Ptr)
    {
        dvju(_Ptr);
    }

    internal static void DestroyHjd(NativeHjd* _Ptr)
    {
        dvjx(_Ptr);
    }

    internal static void DestroyHjf(NativeHjf* _Ptr)
    {
        dvkh(_Ptr);
    }

    internal static void DestroyHjh(NativeHjh* _Ptr)
    {
        dvkk(_Ptr);
    }

    /// <summary>
    /// In-place teardown of a ListContainer via dvkp; ScalarDeleteHjj uses the same routine.
    /// </summary>
    internal static void DestroyHjj(ListContainer* _Ptr)
    {
        dvkp(_Ptr);
    }

    internal static void DestroyHjl(NativeHjl* _Ptr)
    {
        dvkq(_Ptr);
    }

    /// <summary>
    /// In-place teardown of a MapContainer via dvkr; ScalarDeleteHjn uses the same routine.
    /// </summary>
    internal static void DestroyHjn(MapContainer* _Ptr)
    {
        dvkr(_Ptr);
    }

    internal static void DestroyHjp(NativeHjp* _Ptr)
    {
        dvks(_Ptr);
    }

    /// <summary>
    /// In-place teardown of a DequeContainer via dvlf; no memory is released here.
    /// </summary>
    internal static void DestroyHjr(DequeContainer* _Ptr)
    {
        dvlf(_Ptr);
    }

    internal static void DestroyHjt(MultisetContainer* _Ptr)
    {
        dvlo(_Ptr);
    }

    internal static void DestroyHjv(NativeHjv* _Ptr)
    {
        dvlr(_Ptr);
    }

    /// <summary>
    /// In-place teardown of an IndexContainer via dvlu, without releasing memory.
    /// </summary>
    internal static void DestroyHjx(IndexContainer* _Ptr)
    {
        dvlu(_Ptr);
    }

    internal static void DestroyHjz(CacheContainer* _Ptr)
    {
        dvlz(_Ptr);
    }

    internal static void DestroyHkb(NativeHkb* _Ptr)
    {
        dvmc(_Ptr);
    }

    internal static void DestroyHkd(NativeHkd* _Ptr)
    {
        dvmf(_Ptr);
    }

    /// <summary>
    /// Identity conversion that returns the same address; the following PassThrough methods behave
    /// the same way for their own pointer types.
    /// </summary>
    internal static NativeBlock1610* PassThroughHpi(NativeBlock1610* _Arg)
    {
        return (NativeBlock1610*)(_Arg);
    }

    internal static NativeBlock1611* PassThroughHpj(NativeBlock1611* _Arg)
    {
        return (NativeBlock1611*)(_Arg);
    }

    internal static NativeHmq* PassThroughHmq(NativeHmq* _Arg)
    {
        return (NativeHmq*)(_Arg);
    }

    internal static CursorTarget* PassThroughHrm(CursorTarget* _Arg)
    {
        return (CursorTarget*)(_Arg);
    }

    internal static NativeHrn* PassThroughHrn(NativeHrn* _Arg)
    {
        return (NativeHrn*)(_Arg);
    }

    internal static NativeHnn* PassThroughHnn(NativeHnn* _Arg)
    {
        return (NativeHnn*)(_Arg);
    }

    internal static NativeHnl* PassThroughHnl(NativeHnl* _Arg)
    {
        return (NativeHnl*)(_Arg);
    }

    internal static NativeHoj* PassThroughHoj(NativeHoj* _Arg)
    {
        return (NativeHoj*)(_Arg);
    }

    internal static NativeHst* PassThroughHst(NativeHst* _Arg)
    {
        return (NativeHst*)(_Arg);
    }

    internal static NativeHnz* PassThroughHnz(NativeHnz* _Arg)
    {
        return (NativeHnz*)(_Arg);
    }

    internal static NativeHom* PassThroughHom(NativeHom* _Arg)
    {
        return (NativeHom*)(_Arg);
    }

    /// <summary>
    /// Identity pass-through for NativeBlock1602; no data is read or copied.
    /// </summary>
    internal static NativeBlock1602* PassThroughHur(NativeBlock1602* _Arg)
    {
        return (NativeBlock1602*)(_Arg);
    }

    internal static NativeBlock1603* PassThroughHus(NativeBlock1603* _Arg)
    {
        return (NativeBlock1603*)(_Arg);
    }

    internal static NativeHpa* PassThroughHpa(NativeHpa* _Arg)
    {
        return (NativeHpa*)(_Arg);
    }

    /// <summary>
    /// In-place teardown via dvia, without releasing memory.
    /// </summary>
    internal static void DestroyDcc(NativeBlockTarget* _Ptr)
    {
        dvia(_Ptr);
    }

    /// <summary>
    /// Assignment that reinterprets both the target and the differently typed source as
    /// TreeNodeAllocator.AllocationInfo and lets evbr do the work, so evbr sees both only through
    /// that layout. Returning target lets calls chain like a C++ assignment operator.
    /// </summary>
    internal static NativeBlock042* AssignIou(NativeBlock042* target, BufferTag* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock0462* AssignIov(NativeBlock0462* target, RouteCode* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock0472* AssignIpe(NativeBlock0472* target, QueueSeal* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock059* AssignIpf(NativeBlock059* target, LedgerSlot* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    /// <summary>
    /// Same evbr-based assignment, with a NativeCoralHandle target and a NativeBlock023 source.
    /// </summary>
    internal static NativeCoralHandle* AssignIpg(NativeCoralHandle* target, NativeBlock023* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    /// <summary>
    /// Assignment from ClayPeg through evbr; AssignIpi accepts the same source type for a different
    /// target.
    /// </summary>
    internal static NativeBlock1072* AssignIph(NativeBlock1072* target, ClayPeg* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    /// <summary>
    /// Second assignment that takes a ClayPeg source, here into NativeBlock090, through the same
    /// evbr routine.
    /// </summary>
    internal static NativeBlock090* AssignIpi(NativeBlock090* target, ClayPeg* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock063* AssignIpj(NativeBlock063* target, FlowTicket* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock048* AssignIpk(NativeBlock048* target, PacketHead* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock089* AssignIqa(NativeBlock089* target, OtterGrain* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock093* AssignIqb(NativeBlock093* target, BrassNotch* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock049* AssignIqc(NativeBlock049* target, ShardIndex* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock0502* AssignIqd(NativeBlock0502* target, LeaseGrant* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock067* AssignIqe(NativeBlock067* target, RelayChip* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock060* AssignIqf(NativeBlock060* target, QuotaCell* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    /// <summary>
    /// Each Assign* method in this run differs only in its pointer types; all of them call evbr on
    /// the reinterpreted pair and return target.
    /// </summary>
    internal static NativeBlock043* AssignIqg(NativeBlock043* target, CursorMark* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock061* AssignIqh(NativeBlock061* target, VaultShade* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock0622* AssignIqi(NativeBlock0622* target, ReelMarker* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock064* AssignIqj(NativeBlock064* target, StripeCount* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock065* AssignIqk(NativeBlock065* target, GateLatch* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock044* AssignIql(NativeBlock044* target, LinkStamp* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock066* AssignIqn(NativeBlock066* target, PlaneOffset* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock0712* AssignIqo(NativeBlock0712* target, MantleBolt* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock0722* AssignIqp(NativeBlock0722* target, RiverNode* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock081* AssignIqq(NativeBlock081* target, TallyBranch* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock0832* AssignIqr(NativeBlock0832* target, QuartzHinge* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock082* AssignIqs(NativeBlock082* target, FernStem* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock084* AssignIqt(NativeBlock084* target, BasilPost* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock074* AssignIqu(NativeBlock074* target, PrismEdge* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock045* AssignIqv(NativeBlock045* target, TimerKey* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock075* AssignIqw(NativeBlock075* target, CobaltRing* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock076* AssignIqx(NativeBlock076* target, SpoolSpan* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock086* AssignIqy(NativeBlock086* target, MistLatch* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static NativeBlock085* AssignIqz(NativeBlock085* target, CinderDial* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    /// <summary>
    /// Last of the run of evbr-based assignments; like the others, it returns target unchanged as a
    /// pointer.
    /// </summary>
    internal static NativeBlock0882* AssignIra(NativeBlock0882* target, ThistleCore* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    internal static void CopyConstructVertexPair(VertexPair* _Ptr, VertexPair* _Val)
    {
        void* place = (void*)(_Ptr);
        VertexPair* created = (VertexPair*)@new(8UL, (void*)(_Ptr));
        if (created == null)
        {
            return;
        }
        // Set only after eyct returns, so the finally block can tell a completed copy from one
        // interrupted by an exception.
        bool constructed = false;
        try
        {
            eyct(created, _Val);
            constructed = true;
        }
        finally
        {
            // On success constructed is true and nothing happens; on a throw from eyct the
            // placement storage is released through the delete overload that takes the original
            // address.
            if (!constructed)
            {
                delete((void*)(created), place);
            }
        }
    }

    /// <summary>
    /// Same placement copy-construction pattern as CopyConstructVertexPair, but it reserves 32
    /// bytes and copies with dvgk.
    /// </summary>
    internal static void CopyConstructHmo(NativeHmo* _Ptr, NativeHmo* _Val)
    {
        void* place = (void*)(_Ptr);
        NativeHmo* created = (NativeHmo*)@new(32UL, (void*)(_Ptr));
        if (created == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            dvgk(created, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)(created), place);
            }
        }
    }

    /// <summary>
    /// evbr-based assignment from NativeBlock030 into NativeAnchor, returning target.
    /// </summary>
    internal static NativeAnchor* AssignIrg(NativeAnchor* target, NativeBlock030* other)
    {
        evbr((TreeNodeAllocator.AllocationInfo*)(target), ((TreeNodeAllocator.AllocationInfo*)(other)));
        return target;
    }

    /// <summary>
    /// In-place teardown of a VertexPair through eycs.
    /// </summary>
    internal static void DestroyVertexPair(VertexPair* _Ptr)
    {
        eycs(_Ptr);
    }

    /// <summary>
    /// In-place teardown through dvgl, passing 0 as its second argument.
    /// </summary>
    internal static void DestroyHmo(NativeHmo* _Ptr)
    {
        dvgl(_Ptr, 0);
    }

    /// <summary>
    /// Placement copy-construction over 16 bytes using dvgm, with the same cleanup on failure as
    /// the other CopyConstruct methods.
    /// </summary>
    internal static void CopyConstructDce(NativeDce* _Ptr, NativeDce* _Val)
    {
        void* place = (void*)(_Ptr);
        NativeDce* created = (NativeDce*)@new(16UL, (void*)(_Ptr));
        if (created == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            dvgm(created, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)(created), place);
            }
        }
    }

    /// <summary>
    /// Copy assignment that views both objects as NativeBlockRef and delegates to dvhz, then
    /// returns target for chaining. SpecialName marks the method name as special to compilers and
    /// tools.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeThicket* CopyAssignGgi(NativeThicket* target, NativeThicket* source)
    {
        dvhz(((NativeBlockRef*)(target)), ((NativeBlockRef*)(source)));
        return target;
    }

    /// <summary>
    /// Scalar deleting destructor: it always tears down through dvgt, then frees the object only
    /// when bit 0 of flags is set. Examples: flags 0 or 2 mean teardown only, while 1 or 3 mean
    /// teardown plus delete. The same address is returned whether or not it was freed.
    /// </summary>
    internal static void* ScalarDeleteHhp(NativeHhp* @this, uint flags)
    {
        dvgt(@this);
        // The "!= (0 != 0)" compares with false and changes nothing; only bit 0 of flags decides.
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvhc, then a free when flags bit 0 is set; the same shape as ScalarDeleteHhp.
    /// </summary>
    internal static void* ScalarDeleteHhr(NativeHhr* @this, uint flags)
    {
        dvhc(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvhf, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHkl(NativeHkl* @this, uint flags)
    {
        dvhf(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvhg, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHht(NativeHht* @this, uint flags)
    {
        dvhg(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvhh, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHhv(NativeHhv* @this, uint flags)
    {
        dvhh(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvhl, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHkf(NativeHkf* @this, uint flags)
    {
        dvhl(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvhn, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHhx(NativeHhx* @this, uint flags)
    {
        dvhn(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvhs, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHhz(NativeHhz* @this, uint flags)
    {
        dvhs(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// MapNodes teardown via dvht, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHib(MapNodes* @this, uint flags)
    {
        dvht(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvhw, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHid(NativeHid* @this, uint flags)
    {
        dvhw(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvib, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHif(NativeHif* @this, uint flags)
    {
        dvib(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvic, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHih(NativeHih* @this, uint flags)
    {
        dvic(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvif, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHij(NativeHij* @this, uint flags)
    {
        dvif(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvil, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHkv(NativeHkv* @this, uint flags)
    {
        dvil(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvip, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHil(NativeHil* @this, uint flags)
    {
        dvip(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// ListNodesIn teardown via dviv, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHin(ListNodesIn* @this, uint flags)
    {
        dviv(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dviw, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHip(NativeHip* @this, uint flags)
    {
        dviw(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dviz, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHir(NativeHir* @this, uint flags)
    {
        dviz(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvje, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHit(NativeHit* @this, uint flags)
    {
        dvje(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvjj, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHiv(NativeHiv* @this, uint flags)
    {
        dvjj(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvjo, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHix(NativeHix* @this, uint flags)
    {
        dvjo(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvjr, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHiz(NativeHiz* @this, uint flags)
    {
        dvjr(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvju, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHjb(NativeHjb* @this, uint flags)
    {
        dvju(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvjx, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHjd(NativeHjd* @this, uint flags)
    {
        dvjx(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvkh, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHjf(NativeHjf* @this, uint flags)
    {
        dvkh(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvkk, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHjh(NativeHjh* @this, uint flags)
    {
        dvkk(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// ListContainer teardown via dvkp, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHjj(ListContainer* @this, uint flags)
    {
        dvkp(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Teardown via dvkq, with freeing controlled by flags bit 0.
    /// </summary>
    internal static void* ScalarDeleteHjl(NativeHjl* @this, uint flags)
    {
        dvkq(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// MapContainer teardown via dvkr, then delete when flags bit 0 is set; the returned pointer is
    /// the input address in both cases.
    /// </summary>
    internal static void* ScalarDeleteHjn(MapContainer* @this, uint flags)
    {
        dvkr(@this);
        if ((((flags & 1) != 0) != (((byte)(0)) != 0)))
        {
            delete(@this);
        }
        return @this;
    }
}

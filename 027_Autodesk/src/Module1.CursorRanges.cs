/*
 * Bridges managed geometry wrappers and native node pointers, sets fill and stencil bits in a
 * render node's first word, and supplies small accessors over native handles whose first eight
 * bytes hold one 64-bit address. Most accessors form repeated cursor families: Reset writes zero,
 * Copy...Start and Copy...End copy the address, the Converted variants store evie's result for it,
 * Offset adds n strides, Dereference reads it, Advance and Retreat move it one stride and return
 * the old position, and Difference yields the address one stride below. The class keeps no state,
 * and no accessor checks for zero or for a range.
 */
using Autodesk.Revit.DB;
using Native.Layouts;
using Native.Std70;
using GeometryObject = global::Autodesk.Revit.DB.GeometryObject;
using GeometryElement = global::Autodesk.Revit.DB.GeometryElement;
using GNodeType = global::Autodesk.Revit.DB.GNodeType;
using Arc = global::Autodesk.Revit.DB.Arc;
using HermiteSpline = global::Autodesk.Revit.DB.HermiteSpline;
using Line = global::Autodesk.Revit.DB.Line;
using NurbSpline = global::Autodesk.Revit.DB.NurbSpline;
using Point = global::Autodesk.Revit.DB.Point;
using Profile = global::Autodesk.Revit.DB.Profile;
using PolyLine = global::Autodesk.Revit.DB.PolyLine;
using Mesh = global::Autodesk.Revit.DB.Mesh;

internal partial class Module1 {
    /// <summary>
    /// Writes the native node address behind a managed geometry object into the eight bytes at
    /// nativeObj; a non-null object stores its getGNode() result as a 64-bit value. A null object
    /// is settled by convParam: without one the call returns and leaves *nativeObj as it was, with
    /// NullAllowed it stores zero, and with any other option it throws an ArgumentNullException
    /// carrying convParam.ArgName and convParam's text.
    /// </summary>
    internal static unsafe void ConvertGeometryObjectToNative(GeometryObject managedObj, GNode** nativeObj, ManagedToNativeParameter convParam) {
        if (managedObj == null) {
            // A null convParam gives no option to consult, so the target slot is not written at
            // all and keeps whatever the caller left in it.
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedToNativeOption.NullAllowed) {
                *(long*)nativeObj = 0L;
                return;
            }
            // Reached for a null object whose option is not NullAllowed; the throw happens before
            // any write, so *nativeObj keeps its earlier value.
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIGNodeTypeConverter.h", 99, "APIGNodeTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = (long)managedObj.getGNode();
    }

    /// <summary>
    /// Edits flag bits in the first 32-bit word of a render node: bit 25 (0x2000000) follows
    /// fillType, bit 30 (0x40000000) follows a nonzero stencilType, and bit 31 records whether
    /// stencilType equals 1. A nonzero fillType sets bit 25 and clears both stencil bits; a zero
    /// fillType clears bit 25 and then sets or clears the stencil bits from stencilType.
    /// </summary>
    internal static unsafe void SetRenderNodeFillFlags(GRenderNode* pNode, global::Autodesk.Revit.DB.ElementColorFillType fillType, global::Autodesk.Revit.DB.ElementColorFillStencilType stencilType) {
        // The mask 0x3DFFFFFF clears bits 31, 30 and 25 before bit 25 is set, so in this branch
        // the stencil bits always end cleared; for example 0xC0000001 becomes 0x02000001.
        if ((int)fillType != 0) {
            *(int*)pNode = *(int*)pNode & 0x3DFFFFFF | 0x2000000;
        }
        else {
            *(int*)pNode &= ~0x2000000;
            // flags is read after bit 25 is cleared, so the writes built from it keep fill off.
            uint flags = (uint)*(int*)pNode;
            // With fill off and a nonzero stencilType, bit 30 is set and bit 31 is rewritten; the
            // word is written twice, first with bit 30 alone, then with bit 31 applied. Starting
            // from 0x00000005, stencilType 1 gives 0xC0000005 and stencilType 2 gives 0x40000005.
            // A zero stencilType instead clears bits 30 and 31 through the mask 0x3FFFFFFF.
            if ((int)stencilType != 0) {
                uint stencilFlags = flags | 0x40000000u;
                *(int*)pNode = (int)stencilFlags;
                // Only stencilType equal to 1 sets bit 31; every other nonzero value leaves it
                // clear, because the old bit 31 is masked off with 0x7FFFFFFF before the shift
                // result is merged in.
                byte stipple = (byte)((int)stencilType == 1 ? 1u : 0u);
                *(int*)pNode = (int)stipple << 31 | ((int)stencilFlags & 0x7FFFFFFF);
            }
            else {
                *(int*)pNode = (int)(flags & 0x3FFFFFFFu);
            }
        }
    }

    /// <summary>
    /// Hands the pointer to exhn and does nothing else; any handling of a null pointer is left to
    /// exhn.
    /// </summary>
    internal static unsafe void ReleaseNativeBuffer(void* p) {
        exhn(p);
    }

    /// <summary>
    /// Returns p unchanged and ignores size, so no memory is obtained here and p must already point
    /// at storage large enough for the caller's object.
    /// </summary>
    internal static unsafe void* PassThroughPointer(ulong size, void* p) {
        return p;
    }

    internal static unsafe void NoOpNativeAssign(void* target, void* source) {
    }

    /// <summary>
    /// Returns the double stored in the point's first eight bytes.
    /// </summary>
    internal static unsafe double ReadPointX(WPoint* self) {
        return *(double*)self;
    }

    /// <summary>
    /// Calls exdk on the options, then passes the same pointer to delete only when bit 0 of flags
    /// is set: flags 1 or 3 delete, flags 0 or 2 do not. The incoming pointer is returned either
    /// way, so after a deleting call the returned value must not be dereferenced.
    /// </summary>
    internal static unsafe void* DisposeVisitorOptions(APIGVisitorOptions* self, uint flags) {
        exdk(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// Returns self unchanged, typed as the base visitor; no offset is applied to the address.
    /// </summary>
    internal static unsafe APICoVisitorBase* UpcastVisitorBase(APICoVisitorBase* self) {
        return self;
    }

    /// <summary>
    /// The handle is read and zeroed before the element is built with true, so the handle no longer
    /// holds the address even if construction fails. The new element is then passed to dmsi
    /// together with the visitor before it is returned.
    /// </summary>
    internal static unsafe GeometryElement WrapOwnedGeometryElement(CoVisitor* self, NativeOwnedHandle* ownedHandle) {
        long vOp = *(long*)ownedHandle;
        *(long*)ownedHandle = 0L;
        GeometryElement geometryElement = new GeometryElement(vOp, true);
        dmsi(self, geometryElement);
        return geometryElement;
    }

    /// <summary>
    /// Unlike WrapOwnedGeometryElement, the representation pointer is not cleared: dmsq builds the
    /// element from it with false, and the element then goes to dmsi with the visitor exactly as in
    /// the owned path.
    /// </summary>
    internal static unsafe GeometryElement WrapGeometryElement(CoVisitor* self, NativeGeometryRep* rep) {
        GeometryElement geometryElement = dmsq((GNode*)rep, false);
        dmsi(self, geometryElement);
        return geometryElement;
    }

    /// <summary>
    /// Builds the managed wrapper for a native node from its type, replacing the type with
    /// getParentGNodeType's result until a listed type is reached. Each wrapper receives the node
    /// pointer cast to its native type and true as its second argument.
    /// </summary>
    internal static unsafe GeometryObject WrapNodeAsGeometryObject(GNode* pNode, GNodeType type) {
        while (true) {
            // The switch tests type plus one, so type -1 reaches case 0 and returns null, type 0
            // reaches case 1 and yields an Arc, type 24 reaches case 25 and yields a Line, and
            // type 27 yields a plain GeometryObject.
            switch ((int)type + 1) {
                case 0:
                    return null;
                case 1:
                    return new Arc((GraphicArc*)pNode, true);
                case 10:
                    return new global::Autodesk.Revit.DB.Curve((GCurve*)pNode, true);
                case 15:
                    return new Autodesk.Revit.DB.Ellipse((GEllipse*)pNode, true);
                case 22:
                    return new HermiteSpline((GHermiteSpline*)pNode, true);
                case 25:
                    return new Line((GLine*)pNode, true);
                case 28:
                    return new GeometryObject(pNode, true);
                case 29:
                    return new NurbSpline((GNurbSpline*)pNode, true);
                case 30:
                    return new Point((GPoint*)pNode, true);
                case 31:
                    return new Profile((GPolyCurve*)pNode, true);
                case 32:
                    return new PolyLine((GPolyLine*)pNode, true);
                case 33:
                    return new Mesh((GPolyMesh*)pNode, true);
            }
            // No case matched, so the type is replaced and the switch runs again; the loop has no
            // other exit, so it ends only when some type in the chain produced by
            // getParentGNodeType, or -1, is listed.
            type = getParentGNodeType(type);
        }
    }

    /// <summary>
    /// Stores evie's result for the address held in self, whereas CopyHandle copies the raw
    /// address.
    /// </summary>
    internal static unsafe NativeHandleIterator* CopyConvertedHandle(DoubleBuffer* self, NativeHandleIterator* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    /// <summary>
    /// Copies the raw 64-bit address from self into result and returns result so calls can be
    /// chained.
    /// </summary>
    internal static unsafe NativeHandleIterator* CopyHandle(DoubleBuffer* self, NativeHandleIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Returns the address of double n as base plus n times 8, computed in 64 bits because 8L
    /// widens n first; n = 3 on base 0x1000 gives 0x1018. A negative n points before the base and
    /// nothing checks n against a length.
    /// </summary>
    internal static unsafe double* GetDoubleElementAt2(DoubleBuffer* self, int n) {
        return (double*)(n * 8L + *(long*)self);
    }

    /// <summary>
    /// Entries are 24 bytes apart, so n = 2 on base 0x1000 gives 0x1030.
    /// </summary>
    internal static unsafe NativeGeometryEntry* GetEntryAt(NativeEntryBlock* self, int n) {
        return (NativeGeometryEntry*)(n * 24L + *(long*)self);
    }

    /// <summary>
    /// Clears the link slot; ReadLinkTarget and ReadLinkOwner then return null until a new address
    /// is stored.
    /// </summary>
    internal static unsafe HandleSlot3* ResetLinkToNull(HandleSlot3* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Reads the same first eight bytes as ReadLinkOwner; the two return identical values.
    /// </summary>
    internal static unsafe Pick* ReadLinkTarget(HandleSlot3* self) {
        return (Pick*)*(long*)self;
    }

    internal static unsafe Pick* ReadLinkOwner(HandleSlot3* self) {
        return (Pick*)*(long*)self;
    }

    /// <summary>
    /// Zeroes the cursor range's stored address; OffsetCursorRange on a reset range then returns n
    /// times 16 as an address.
    /// </summary>
    internal static unsafe NativeHandle11* ResetCursorRange(NativeHandle11* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Copies the stored start address into a result-array iterator without conversion.
    /// </summary>
    internal static unsafe NativeResultArrayIterator* CopyCursorRangeStart(NativeHandle11* self, NativeResultArrayIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Same source as CopyCursorRangeStart, but the value written is evie's result for that
    /// address.
    /// </summary>
    internal static unsafe NativeResultArrayIterator* CopyCursorRangeStartConverted(NativeHandle11* self, NativeResultArrayIterator* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    /// <summary>
    /// Writes evie's result into an end-record slot; CopyCursorRangeEnd is the raw variant.
    /// </summary>
    internal static unsafe Block8Record38* CopyCursorRangeEndConverted(NativeHandle11* self, Block8Record38* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record38* CopyCursorRangeEnd(NativeHandle11* self, Block8Record38* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Range elements are 16 bytes apart: n = 4 on base 0x2000 gives 0x2040.
    /// </summary>
    internal static unsafe NativeBlock1627* OffsetCursorRange(NativeHandle11* self, int n) {
        return (NativeBlock1627*)(n * 16L + *(long*)self);
    }

    /// <summary>
    /// Point spans are 8 bytes apart, so n = 5 adds 40 to the base address.
    /// </summary>
    internal static unsafe KmHandle* GetPointSpanAt(NativePointSpanSet* self, int n) {
        return (KmHandle*)(n * 8L + *(long*)self);
    }

    /// <summary>
    /// Reads the stored address and retypes it as an entry block, the type GetEntryAt takes as its
    /// argument.
    /// </summary>
    internal static unsafe NativeEntryBlock* ReadPointHandle(NativePointHandle* self) {
        return (NativeEntryBlock*)*(long*)self;
    }

    /// <summary>
    /// Clears the ring cursor; the Copy and Offset calls below read whatever this slot holds, zero
    /// included.
    /// </summary>
    internal static unsafe NativeHandle06* ResetRingCursor(NativeHandle06* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeCurveArrArrayIterator* CopyRingCursorStart(NativeHandle06* self, NativeCurveArrArrayIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe NativeCurveArrArrayIterator* CopyRingCursorStartConverted(NativeHandle06* self, NativeCurveArrArrayIterator* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record33* CopyRingCursorEndConverted(NativeHandle06* self, Block8Record33* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record33* CopyRingCursorEnd(NativeHandle06* self, Block8Record33* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Ring elements are 16 bytes apart: n = 3 gives base plus 48.
    /// </summary>
    internal static unsafe NativeBlock1616* OffsetRingCursor(NativeHandle06* self, int n) {
        return (NativeBlock1616*)(n * 16L + *(long*)self);
    }

    /// <summary>
    /// Clears the span cursor; the span family mirrors the ring family with its own handle and
    /// record types.
    /// </summary>
    internal static unsafe NativeHandle05* ResetSpanCursor(NativeHandle05* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeCurveArrayIterator* CopySpanCursorStart(NativeHandle05* self, NativeCurveArrayIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe NativeCurveArrayIterator* CopySpanCursorStartConverted(NativeHandle05* self, NativeCurveArrayIterator* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record32* CopySpanCursorEndConverted(NativeHandle05* self, Block8Record32* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record32* CopySpanCursorEnd(NativeHandle05* self, Block8Record32* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Span elements share the 16-byte stride, so n = 1 gives base plus 16.
    /// </summary>
    internal static unsafe NativeBlock1615* OffsetSpanCursor(NativeHandle05* self, int n) {
        return (NativeBlock1615*)(n * 16L + *(long*)self);
    }

    /// <summary>
    /// Returns the element at the iterator's position with no end check; comparing against the end
    /// copy with IsRingIteratorNotEqual comes first.
    /// </summary>
    internal static unsafe NativeBlock1616* DereferenceRingIterator(NativeCurveArrArrayIterator* self) {
        return (NativeBlock1616*)*(long*)self;
    }

    /// <summary>
    /// Post-increment: result receives the old position and self moves 16 bytes ahead, so 0x1000
    /// leaves result at 0x1000 and self at 0x1010. The postfix argument is not read.
    /// </summary>
    internal static unsafe NativeCurveArrArrayIterator* AdvanceRingIterator(NativeCurveArrArrayIterator* self, NativeCurveArrArrayIterator* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    /// <summary>
    /// Compares the two stored addresses only; the U1 marshaling hands the bool back to native
    /// callers as one byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsRingIteratorEqual(NativeCurveArrArrayIterator* self, NativeCurveArrArrayIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsRingIteratorNotEqual(NativeCurveArrArrayIterator* self, NativeCurveArrArrayIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Post-decrement on an end-side record: result keeps the old position and self moves back 16
    /// bytes, so 0x1010 becomes 0x1000.
    /// </summary>
    internal static unsafe Block8Record33* RetreatRingIterator(Block8Record33* self, Block8Record33* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// Returns the stored position minus 16 without changing the cursor; a position of 0x1010
    /// yields 0x1000.
    /// </summary>
    internal static unsafe NativeBlock1616* DifferenceRingIterator(ForwardCursorH* self) {
        return (NativeBlock1616*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Reads the current span element address; nothing prevents reading at the end position.
    /// </summary>
    internal static unsafe NativeBlock1615* DereferenceSpanIterator(NativeCurveArrayIterator* self) {
        return (NativeBlock1615*)*(long*)self;
    }

    /// <summary>
    /// Same post-increment as the ring iterator: old position out, self plus 16, postfix ignored.
    /// </summary>
    internal static unsafe NativeCurveArrayIterator* AdvanceSpanIterator(NativeCurveArrayIterator* self, NativeCurveArrayIterator* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    /// <summary>
    /// Equality on raw addresses, so two iterators are equal only when they hold the very same
    /// address.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSpanIteratorEqual(NativeCurveArrayIterator* self, NativeCurveArrayIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSpanIteratorNotEqual(NativeCurveArrayIterator* self, NativeCurveArrayIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Moves the span end record back one 16-byte element and returns its previous value in result.
    /// </summary>
    internal static unsafe Block8Record32* RetreatSpanIterator(Block8Record32* self, Block8Record32* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// Yields the span element 16 bytes below the stored position.
    /// </summary>
    internal static unsafe NativeBlock1615* DifferenceSpanIterator(ForwardCursorI* self) {
        return (NativeBlock1615*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Takes the helix address out of the handle: it is read, the slot is zeroed and the address
    /// returned, so a second call returns null.
    /// </summary>
    internal static unsafe GCylindricalHelix* TakeHelixHandle(NativeHelixHandle* self) {
        long vOp = *(long*)self;
        *(long*)self = 0L;
        return (GCylindricalHelix*)vOp;
    }

    /// <summary>
    /// Post-increment with an 8-byte stride: position 0x3000 goes to result and self becomes
    /// 0x3008.
    /// </summary>
    internal static unsafe NativeLongIterator* AdvanceLongIterator(NativeLongIterator* self, NativeLongIterator* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 8L;
        return result;
    }

    /// <summary>
    /// Post-decrement with an 8-byte stride: result gets the old position and self drops by 8.
    /// </summary>
    internal static unsafe NativeHandleIterator* RetreatHandleIterator(NativeHandleIterator* self, NativeHandleIterator* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 8L;
        return result;
    }

    /// <summary>
    /// Returns the double 8 bytes below the stored position, leaving the cursor unchanged.
    /// </summary>
    internal static unsafe double* DifferenceDoubleIterator(ForwardCursorJ* self) {
        return (double*)(*(long*)self - 8L);
    }

    /// <summary>
    /// Clears the point cursor; its start copies are typed as EdgeIteratorNative and its end copies
    /// as Block8Record34.
    /// </summary>
    internal static unsafe NativeHandle07* ResetPointCursor(NativeHandle07* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe EdgeIteratorNative* CopyPointCursorStart(NativeHandle07* self, EdgeIteratorNative* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe EdgeIteratorNative* CopyPointCursorStartConverted(NativeHandle07* self, EdgeIteratorNative* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record34* CopyPointCursorEndConverted(NativeHandle07* self, Block8Record34* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record34* CopyPointCursorEnd(NativeHandle07* self, Block8Record34* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Point elements step by 16 bytes: n = 2 gives base plus 32.
    /// </summary>
    internal static unsafe NativeBlock1619* OffsetPointCursor(NativeHandle07* self, int n) {
        return (NativeBlock1619*)(n * 16L + *(long*)self);
    }

    internal static unsafe NativeBlock1619* DereferencePointIterator(EdgeIteratorNative* self) {
        return (NativeBlock1619*)*(long*)self;
    }

    /// <summary>
    /// Post-increment for point iterators: old position to result, self plus 16, postfix unused.
    /// </summary>
    internal static unsafe EdgeIteratorNative* AdvancePointIterator(EdgeIteratorNative* self, EdgeIteratorNative* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPointIteratorEqual(EdgeIteratorNative* self, EdgeIteratorNative* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPointIteratorNotEqual(EdgeIteratorNative* self, EdgeIteratorNative* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Post-decrement of the point end record by 16 bytes, returning the prior position in result.
    /// </summary>
    internal static unsafe Block8Record34* RetreatPointIterator(Block8Record34* self, Block8Record34* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// Position minus 16, the point element just before the stored position.
    /// </summary>
    internal static unsafe NativeBlock1619* DifferencePointIterator(ForwardCursorK* self) {
        return (NativeBlock1619*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Clears the face cursor, whose start copies are EdgeArrayIteratorNative and end copies
    /// Block8Record35.
    /// </summary>
    internal static unsafe NativeHandle08* ResetFaceCursor(NativeHandle08* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe EdgeArrayIteratorNative* CopyFaceCursorStart(NativeHandle08* self, EdgeArrayIteratorNative* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe EdgeArrayIteratorNative* CopyFaceCursorStartConverted(NativeHandle08* self, EdgeArrayIteratorNative* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record35* CopyFaceCursorEndConverted(NativeHandle08* self, Block8Record35* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record35* CopyFaceCursorEnd(NativeHandle08* self, Block8Record35* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Face elements are 16 bytes apart: n = 10 gives base plus 160.
    /// </summary>
    internal static unsafe NativeBlock1620* OffsetFaceCursor(NativeHandle08* self, int n) {
        return (NativeBlock1620*)(n * 16L + *(long*)self);
    }

    internal static unsafe NativeBlock1620* DereferenceFaceIterator(EdgeArrayIteratorNative* self) {
        return (NativeBlock1620*)*(long*)self;
    }

    /// <summary>
    /// Post-increment for face iterators in 16-byte steps; repeated calls reach the end copy only
    /// when it lies a whole number of strides ahead of the start.
    /// </summary>
    internal static unsafe EdgeArrayIteratorNative* AdvanceFaceIterator(EdgeArrayIteratorNative* self, EdgeArrayIteratorNative* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFaceIteratorEqual(EdgeArrayIteratorNative* self, EdgeArrayIteratorNative* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFaceIteratorNotEqual(EdgeArrayIteratorNative* self, EdgeArrayIteratorNative* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Moves the face end record back 16 bytes, returning the old value.
    /// </summary>
    internal static unsafe Block8Record35* RetreatFaceIterator(Block8Record35* self, Block8Record35* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// Face element one 16-byte stride below the stored position.
    /// </summary>
    internal static unsafe NativeBlock1620* DifferenceFaceIterator(ForwardCursorL* self) {
        return (NativeBlock1620*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Clears the edge cursor; the matching edge iterator operations come after GetWPointAtIndex.
    /// </summary>
    internal static unsafe NativeHandle10* ResetEdgeCursor(NativeHandle10* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe ObjectIteratorNative* CopyEdgeCursorStart(NativeHandle10* self, ObjectIteratorNative* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe ObjectIteratorNative* CopyEdgeCursorStartConverted(NativeHandle10* self, ObjectIteratorNative* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record37* CopyEdgeCursorEndConverted(NativeHandle10* self, Block8Record37* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record37* CopyEdgeCursorEnd(NativeHandle10* self, Block8Record37* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Edge elements are 16 bytes apart; n = 0 returns the base itself.
    /// </summary>
    internal static unsafe NativeBlock1625* OffsetEdgeCursor(NativeHandle10* self, int n) {
        return (NativeBlock1625*)(n * 16L + *(long*)self);
    }

    /// <summary>
    /// Zeroes the filter handle; GetFilterTransformer then returns null.
    /// </summary>
    internal static unsafe NativeFilterHandle* ResetFilterHandle(NativeFilterHandle* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Passes the stored address to delete without the null test DeleteGLod makes, and leaves the
    /// address in the slot after the call.
    /// </summary>
    internal static unsafe void DeleteFilterHandle(NativeFilterHandle* self) {
        delete((void*)*(long*)self);
    }

    /// <summary>
    /// Reads the stored address as a filter test-data transformer pointer; the slot is left as it
    /// is.
    /// </summary>
    internal static unsafe APIUtility.GFilterTestDataTransformer* GetFilterTransformer(NativeFilterHandle* self) {
        return (APIUtility.GFilterTestDataTransformer*)*(long*)self;
    }

    /// <summary>
    /// Zeroes the owned handle; ReleaseOwnedRep and WrapOwnedGeometryElement then read zero from
    /// it.
    /// </summary>
    internal static unsafe NativeOwnedHandle* ResetOwnedHandle(NativeOwnedHandle* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Moves the representation address out: read it, zero the slot, return it, so the handle no
    /// longer refers to that address.
    /// </summary>
    internal static unsafe NativeGeometryRep* ReleaseOwnedRep(NativeOwnedHandle* self) {
        long vOp = *(long*)self;
        *(long*)self = 0L;
        return (NativeGeometryRep*)vOp;
    }

    /// <summary>
    /// The scope, token and marker resets here each write zero to the first eight bytes only; any
    /// bytes beyond them are untouched.
    /// </summary>
    internal static unsafe NativeScopeHandle* ResetScopeHandle(NativeScopeHandle* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeProbe* ResetTokenHandle(NativeProbe* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe PackedLongRecord29* ResetMarkerHandle(PackedLongRecord29* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Clears the GLod slot; DeleteGLod then skips its delete call because the address is zero.
    /// </summary>
    internal static unsafe PadBlock50* ResetGLodHandle(PadBlock50* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Passes the stored GLod to delete only when it is non-null; the slot is not cleared, so a
    /// later call would pass the same address again unless ResetGLodHandle runs first.
    /// </summary>
    internal static unsafe void DeleteGLod(PadBlock50* self) {
        GLod* lod = (GLod*)*(long*)self;
        if (lod != null) {
            delete((void*)lod);
        }
    }

    /// <summary>
    /// Returns the stored GLod address; GetGLodAlias reads the same slot and returns the same
    /// value.
    /// </summary>
    internal static unsafe GLod* GetGLod(PadBlock50* self) {
        return (GLod*)*(long*)self;
    }

    internal static unsafe GLod* GetGLodAlias(PadBlock50* self) {
        return (GLod*)*(long*)self;
    }

    /// <summary>
    /// Clears the vector cursor; start copies are NativeVectorIterator and end copies
    /// NativeVectorIteratorPtr.
    /// </summary>
    internal static unsafe NativeVectorCursor* ResetVectorCursor(NativeVectorCursor* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeVectorIterator* CopyVectorCursorStart(NativeVectorCursor* self, NativeVectorIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe NativeVectorIterator* CopyVectorCursorStartConverted(NativeVectorCursor* self, NativeVectorIterator* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe NativeVectorIteratorPtr* CopyVectorCursorEndConverted(NativeVectorCursor* self, NativeVectorIteratorPtr* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe NativeVectorIteratorPtr* CopyVectorCursorEnd(NativeVectorCursor* self, NativeVectorIteratorPtr* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Vector items are 16 bytes apart, so n = 7 gives base plus 112.
    /// </summary>
    internal static unsafe NativeVectorItem* OffsetVectorCursor(NativeVectorCursor* self, int n) {
        return (NativeVectorItem*)(n * 16L + *(long*)self);
    }

    internal static unsafe NativeVectorItem* DereferenceVectorIterator(NativeVectorIterator* self) {
        return (NativeVectorItem*)*(long*)self;
    }

    /// <summary>
    /// Post-increment by one 16-byte vector item; postfix is not read.
    /// </summary>
    internal static unsafe NativeVectorIterator* AdvanceVectorIterator(NativeVectorIterator* self, NativeVectorIterator* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsVectorIteratorEqual(NativeVectorIterator* self, NativeVectorIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsVectorIteratorNotEqual(NativeVectorIterator* self, NativeVectorIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Post-decrement of the vector end pointer: 0x5020 becomes 0x5010 while result keeps 0x5020.
    /// </summary>
    internal static unsafe NativeVectorIteratorPtr* RetreatVectorIterator(NativeVectorIteratorPtr* self, NativeVectorIteratorPtr* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// Returns the vector item 16 bytes below the stored position without changing it.
    /// </summary>
    internal static unsafe NativeVectorItem* DifferenceVectorIterator(NativeVectorRevIterator* self) {
        return (NativeVectorItem*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Clears the tree cursor used by the NativeForwardInstanceIterator operations below.
    /// </summary>
    internal static unsafe NativeHandle09* ResetTreeCursor(NativeHandle09* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeForwardInstanceIterator* CopyTreeCursorStart(NativeHandle09* self, NativeForwardInstanceIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe NativeForwardInstanceIterator* CopyTreeCursorStartConverted(NativeHandle09* self, NativeForwardInstanceIterator* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record36* CopyTreeCursorEndConverted(NativeHandle09* self, Block8Record36* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record36* CopyTreeCursorEnd(NativeHandle09* self, Block8Record36* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Tree entries step by 16 bytes: n = 3 gives base plus 48.
    /// </summary>
    internal static unsafe NativeBlock1624* OffsetTreeCursor(NativeHandle09* self, int n) {
        return (NativeBlock1624*)(n * 16L + *(long*)self);
    }

    internal static unsafe NativeBlock1624* DereferenceTreeIterator(NativeForwardInstanceIterator* self) {
        return (NativeBlock1624*)*(long*)self;
    }

    /// <summary>
    /// Post-increment by 16 bytes, returning the prior position in result.
    /// </summary>
    internal static unsafe NativeForwardInstanceIterator* AdvanceTreeIterator(NativeForwardInstanceIterator* self, NativeForwardInstanceIterator* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTreeIteratorEqual(NativeForwardInstanceIterator* self, NativeForwardInstanceIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTreeIteratorNotEqual(NativeForwardInstanceIterator* self, NativeForwardInstanceIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Post-decrement by 16 bytes for the tree end record.
    /// </summary>
    internal static unsafe Block8Record36* RetreatTreeIterator(Block8Record36* self, Block8Record36* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// Tree entry 16 bytes below the reverse cursor's position.
    /// </summary>
    internal static unsafe NativeBlock1624* DifferenceTreeIterator(NativeTreeRevIterator* self) {
        return (NativeBlock1624*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Clears the map cursor, read through NativeForwardMeshIterator and Block8Record41.
    /// </summary>
    internal static unsafe NativeHandle14* ResetMapCursor(NativeHandle14* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeForwardMeshIterator* CopyMapCursorStart(NativeHandle14* self, NativeForwardMeshIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe NativeForwardMeshIterator* CopyMapCursorStartConverted(NativeHandle14* self, NativeForwardMeshIterator* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record41* CopyMapCursorEndConverted(NativeHandle14* self, Block8Record41* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record41* CopyMapCursorEnd(NativeHandle14* self, Block8Record41* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Map entries are 16 bytes apart: n = 6 gives base plus 96.
    /// </summary>
    internal static unsafe NativeBlock1633* OffsetMapCursor(NativeHandle14* self, int n) {
        return (NativeBlock1633*)(n * 16L + *(long*)self);
    }

    internal static unsafe NativeBlock1633* DereferenceMapIterator(NativeForwardMeshIterator* self) {
        return (NativeBlock1633*)*(long*)self;
    }

    /// <summary>
    /// Post-increment for map iterators: old position out, self plus 16.
    /// </summary>
    internal static unsafe NativeForwardMeshIterator* AdvanceMapIterator(NativeForwardMeshIterator* self, NativeForwardMeshIterator* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsMapIteratorEqual(NativeForwardMeshIterator* self, NativeForwardMeshIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsMapIteratorNotEqual(NativeForwardMeshIterator* self, NativeForwardMeshIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Post-decrement of the map end record by 16 bytes.
    /// </summary>
    internal static unsafe Block8Record41* RetreatMapIterator(Block8Record41* self, Block8Record41* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// Map entry one 16-byte stride below the stored position.
    /// </summary>
    internal static unsafe NativeBlock1633* DifferenceMapIterator(NativeMapRevIterator* self) {
        return (NativeBlock1633*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Points are 32 bytes apart, so n = 2 on base 0x4000 gives 0x4040, whose first double is what
    /// ReadPointX reads.
    /// </summary>
    internal static unsafe WPoint* GetWPointAt(NativeWPointArray* self, int n) {
        return (WPoint*)(n * 32L + *(long*)self);
    }

    /// <summary>
    /// Computes exactly the same address as GetWPointAt.
    /// </summary>
    internal static unsafe WPoint* GetWPointAtIndex(NativeWPointArray* self, int n) {
        return (WPoint*)(n * 32L + *(long*)self);
    }

    /// <summary>
    /// Returns the edge element at the iterator's position, matching OffsetEdgeCursor's 16-byte
    /// layout.
    /// </summary>
    internal static unsafe NativeBlock1625* DereferenceEdgeIterator(ObjectIteratorNative* self) {
        return (NativeBlock1625*)*(long*)self;
    }

    /// <summary>
    /// Post-increment for edge iterators by 16 bytes; postfix is ignored.
    /// </summary>
    internal static unsafe ObjectIteratorNative* AdvanceEdgeIterator(ObjectIteratorNative* self, ObjectIteratorNative* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEdgeIteratorEqual(ObjectIteratorNative* self, ObjectIteratorNative* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEdgeIteratorNotEqual(ObjectIteratorNative* self, ObjectIteratorNative* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Post-decrement of the edge end record by 16 bytes.
    /// </summary>
    internal static unsafe Block8Record37* RetreatEdgeIterator(Block8Record37* self, Block8Record37* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// Edge element 16 bytes below the reverse cursor's stored address.
    /// </summary>
    internal static unsafe NativeBlock1625* DifferenceEdgeIterator(NativeEdgeRevIterator* self) {
        return (NativeBlock1625*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Clears the set cursor; its start copies are NativeForwardIterator3 and end copies
    /// ForwardCursorD.
    /// </summary>
    internal static unsafe NativeRefArray* ResetSetCursor(NativeRefArray* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeForwardIterator3* CopySetCursorStart(NativeRefArray* self, NativeForwardIterator3* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe NativeForwardIterator3* CopySetCursorStartConverted(NativeRefArray* self, NativeForwardIterator3* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe ForwardCursorD* CopySetCursorEndConverted(NativeRefArray* self, ForwardCursorD* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe ForwardCursorD* CopySetCursorEnd(NativeRefArray* self, ForwardCursorD* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Set items are 16 bytes apart: n = 4 gives base plus 64.
    /// </summary>
    internal static unsafe NativeSetItem* OffsetSetCursor(NativeRefArray* self, int n) {
        return (NativeSetItem*)(n * 16L + *(long*)self);
    }

    internal static unsafe NativeSetItem* DereferenceSetIterator(NativeForwardIterator3* self) {
        return (NativeSetItem*)*(long*)self;
    }

    /// <summary>
    /// Post-increment by one 16-byte set item, returning the old position.
    /// </summary>
    internal static unsafe NativeForwardIterator3* AdvanceSetIterator(NativeForwardIterator3* self, NativeForwardIterator3* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSetIteratorEqual(NativeForwardIterator3* self, NativeForwardIterator3* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSetIteratorNotEqual(NativeForwardIterator3* self, NativeForwardIterator3* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Post-decrement by one set item, with the old value written to result.
    /// </summary>
    internal static unsafe ForwardCursorD* RetreatSetIterator(ForwardCursorD* self, ForwardCursorD* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// Set item 16 bytes below the stored position.
    /// </summary>
    internal static unsafe NativeSetItem* DifferenceSetIterator(NativeSetRevIterator* self) {
        return (NativeSetItem*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Clears the list cursor; start copies are NativeForwardIteration and end copies
    /// ForwardCursorE.
    /// </summary>
    internal static unsafe NativeListCursor* ResetListCursor(NativeListCursor* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeForwardIteration* CopyListCursorStart(NativeListCursor* self, NativeForwardIteration* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe NativeForwardIteration* CopyListCursorStartConverted(NativeListCursor* self, NativeForwardIteration* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe ForwardCursorE* CopyListCursorEndConverted(NativeListCursor* self, ForwardCursorE* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe ForwardCursorE* CopyListCursorEnd(NativeListCursor* self, ForwardCursorE* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// List items step by 16 bytes: n = 5 gives base plus 80.
    /// </summary>
    internal static unsafe NativeListItem* OffsetListCursor(NativeListCursor* self, int n) {
        return (NativeListItem*)(n * 16L + *(long*)self);
    }

    internal static unsafe NativeListItem* DereferenceListIterator(NativeForwardIteration* self) {
        return (NativeListItem*)*(long*)self;
    }

    /// <summary>
    /// Post-increment by one list item; result receives the old position.
    /// </summary>
    internal static unsafe NativeForwardIteration* AdvanceListIterator(NativeForwardIteration* self, NativeForwardIteration* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsListIteratorEqual(NativeForwardIteration* self, NativeForwardIteration* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsListIteratorNotEqual(NativeForwardIteration* self, NativeForwardIteration* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Post-decrement by one 16-byte list item.
    /// </summary>
    internal static unsafe ForwardCursorE* RetreatListIterator(ForwardCursorE* self, ForwardCursorE* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// List item 16 bytes below the stored position.
    /// </summary>
    internal static unsafe NativeListItem* DifferenceListIterator(NativeListRevIterator* self) {
        return (NativeListItem*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Clears the queue cursor; start copies are NativeQueueIterator and end copies Block8Record42.
    /// </summary>
    internal static unsafe NativeHandle15* ResetQueueCursor(NativeHandle15* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeQueueIterator* CopyQueueCursorStart(NativeHandle15* self, NativeQueueIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe NativeQueueIterator* CopyQueueCursorStartConverted(NativeHandle15* self, NativeQueueIterator* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record42* CopyQueueCursorEndConverted(NativeHandle15* self, Block8Record42* result) {
        *(long*)result = evie(*(long*)self);
        return result;
    }

    internal static unsafe Block8Record42* CopyQueueCursorEnd(NativeHandle15* self, Block8Record42* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Queue blocks are 16 bytes apart: n = 9 gives base plus 144.
    /// </summary>
    internal static unsafe NativeBlock032* OffsetQueueCursor(NativeHandle15* self, int n) {
        return (NativeBlock032*)(n * 16L + *(long*)self);
    }

    internal static unsafe NativeBlock032* DereferenceQueueIterator(NativeQueueIterator* self) {
        return (NativeBlock032*)*(long*)self;
    }

    /// <summary>
    /// Post-increment by 16 bytes for queue iterators.
    /// </summary>
    internal static unsafe NativeQueueIterator* AdvanceQueueIterator(NativeQueueIterator* self, NativeQueueIterator* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position + 16L;
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsQueueIteratorEqual(NativeQueueIterator* self, NativeQueueIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsQueueIteratorNotEqual(NativeQueueIterator* self, NativeQueueIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Post-decrement by 16 bytes for the queue end record.
    /// </summary>
    internal static unsafe Block8Record42* RetreatQueueIterator(Block8Record42* self, Block8Record42* result, int postfix) {
        long position = *(long*)self;
        *(long*)result = position;
        *(long*)self = position - 16L;
        return result;
    }

    /// <summary>
    /// Queue block 16 bytes below the stored position.
    /// </summary>
    internal static unsafe NativeBlock032* DifferenceQueueIterator(NativeQueueRevIterator* self) {
        return (NativeBlock032*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Reads the current element of a result-array iterator, typed as NativeBlock1627 like the
    /// elements OffsetCursorRange returns, so both views of the range agree.
    /// </summary>
    internal static unsafe NativeBlock1627* DereferenceCursorRange(NativeResultArrayIterator* self) {
        return (NativeBlock1627*)*(long*)self;
    }
}

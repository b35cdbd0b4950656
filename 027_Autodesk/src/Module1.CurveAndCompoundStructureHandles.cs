/*
 * Converts values between Revit's managed API objects and their native counterparts, and manages
 * the native handles that carry them. Enumerations cross as raw 32-bit integers. Object references
 * go through ToNative converters that obey a NullAllowed option. Most handles keep the owned
 * native object in their first pointer-sized field, and their helpers follow one pattern: Set
 * stores a pointer, Read peeks at it, Take hands it out and nulls the slot, Clear nulls it without
 * freeing, and Release destroys and frees whatever is still there. Proxy-link handles add a
 * reference when set and end the link on Release or Delete.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit;

using Autodesk.Revit.Exceptions;

unsafe internal partial class Module1
{
    /// <summary>
    /// Gets the native pointer through getNativeObjectAsCurveElem when the element is non-null. A
    /// null element is written as null only when convParam.Option is NullAllowed; any other option
    /// throws. With a null convParam nothing is written, so *nativeObj keeps whatever the caller
    /// put there and should be initialised beforehand.
    /// </summary>
    internal static void CurveElementToNative(Autodesk.Revit.DB.CurveElement managedObj, CurveElem** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *nativeObj = null;
                }
                else
                {
                    // The FunctionId names the native converter and a source position, so the
                    // thrown ArgumentNullException points at this conversion; convParam.ArgName
                    // supplies the name of the rejected argument.
                    global::Autodesk.Revit.Exceptions.FunctionId id = new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APICurveElemTypeConverter.h", 81, "APICurveElemTypeConverter::ManagedToNative");
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(id, convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = (CurveElem*)managedObj.getNativeObjectAsCurveElem();
        }
    }

    /// <summary>
    /// Follows the same three-way null rule as CurveElementToNative: write null only under
    /// NullAllowed, throw under any other option, and leave the slot untouched when convParam is
    /// null. A non-null point is converted through getNativeObjectAsReferencePoint.
    /// </summary>
    internal static void ReferencePointToNative(Autodesk.Revit.DB.ReferencePoint managedObj, ReferencePoint** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null) {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *nativeObj = null;
                }
                else
                {
                    global::Autodesk.Revit.Exceptions.FunctionId id = new global::Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIReferencePointTypeConverter.h", 81, "APIReferencePointTypeConverter::ManagedToNative");
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(id, convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = (ReferencePoint*)managedObj.getNativeObjectAsReferencePoint();
        }
    }

    /// <summary>
    /// Always runs DestroyCurveByPointsUtils, but frees the block only when bit 0 of flags is set.
    /// Flags 1 or 3 free the storage, while flags 0 or 2 leave it allocated for its owner. The
    /// original pointer is returned either way and must not be dereferenced once freed.
    /// </summary>
    internal static void* ReleaseCurveByPointsUtils(CurveByPointsUtils* e, uint flags)
    {
      DestroyCurveByPointsUtils(e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    /// <summary>
    /// Wraps an existing native filter in a new managed object and forwards the caller's owned flag
    /// unchanged to the constructor. The same shape repeats in the Creator callbacks that follow.
    /// </summary>
    internal static object CurveElementFilter_CurveElementFilter_Creator(CurveElementFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.CurveElementFilter(pNativeObj, owned);
    }

    /// <summary>
    /// Forwards owned unchanged, like the other Creator callbacks, so the caller's flag alone
    /// decides what the wrapper is told about ownership.
    /// </summary>
    internal static object CurveLoop_CurveLoop_Creator(CurveLoop* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.CurveLoop(pNativeObj, owned);
    }

    /// <summary>
    /// Uses the same flag rule as ReleaseCurveByPointsUtils. Destruction always happens, and bit 0
    /// of flags decides whether delete also frees the memory.
    /// </summary>
    internal static void* ReleaseCustomExporter(CustomExporter* e, uint flags)
    {
      DestroyCustomExporter(e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static object CustomInitialColor_CustomInitialColor_Creator(CustomInitialColor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Lighting.CustomInitialColor(pNativeObj, owned);
    }

    internal static object CutMarkType_CutMarkType_Creator(CutMarkType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.DB.Architecture.CutMarkType(pNativeObj, owned);
    }

    /// <summary>
    /// Returns the GLine pointer held in the handle's first field without changing it, so the
    /// handle still owns the object and a later ReleaseGLineHandle will free it.
    /// </summary>
    internal static GLine* ReadGLinePointer(LineHandle* e)
    {
      return *(GLine**)e;
    }

    internal static ChangeType* ReadChangeTypePointer(ChangeTypeHandle* e)
    {
      return *(ChangeType**)e;
    }

    /// <summary>
    /// Moves ownership to the caller. The pointer is copied out and the slot is set to null, so a
    /// release on the same handle afterwards finds null and skips it. For example, Take then
    /// ReleaseComponentRepeaterIterator-style cleanup leaves the returned ChangeType alive.
    /// </summary>
    internal static ChangeType* TakeChangeTypePointer(ChangeTypeHandle* e)
    {
      ChangeType* taken = *(ChangeType**)e;
      *(ChangeType**)e = null;
      return taken;
    }

    /// <summary>
    /// Frees only a non-null iterator: DestroyComponentRepeaterIterator runs first with a default
    /// second argument, then delete frees the block. Because TakeComponentRepeaterIterator leaves
    /// null behind, releasing after a take does nothing.
    /// </summary>
    internal static void ReleaseComponentRepeaterIterator(NativeBlob083* e)
    {
      ComponentRepeaterIterator* owned = *(ComponentRepeaterIterator**)e;
      if (owned != null)
      {
        DestroyComponentRepeaterIterator(owned, default);
        delete((void*) owned);
      }
    }

    /// <summary>
    /// Hands the iterator out and nulls the slot. The caller becomes responsible for destroying and
    /// freeing it, because ReleaseComponentRepeaterIterator will now see null.
    /// </summary>
    internal static ComponentRepeaterIterator* TakeComponentRepeaterIterator(NativeBlob083* e)
    {
      ComponentRepeaterIterator* taken = *(ComponentRepeaterIterator**)e;
      *(ComponentRepeaterIterator**)e = null;
      return taken;
    }

    /// <summary>
    /// Reads the iterator from the first field of this handle type, then destroys and frees it
    /// exactly as ReleaseComponentRepeaterIterator does. A null slot is skipped.
    /// </summary>
    internal static void ReleaseRepeaterIterator(OpaqueRecord061* e)
    {
      ComponentRepeaterIterator* owned = *(ComponentRepeaterIterator**)e;
      if (owned != null)
      {
        DestroyComponentRepeaterIterator(owned, default);
        delete((void*) owned);
      }
    }

    /// <summary>
    /// Nulls the slot without destroying or freeing anything it pointed to. Whatever was stored
    /// must therefore be owned and released elsewhere. Returning e lets the call sit inside an
    /// expression.
    /// </summary>
    internal static HwhHandle* ClearHwhHandle(HwhHandle* e)
    {
      *(void**)e = null;
      return e;
    }

    /// <summary>
    /// Overwrites the slot with p and does not release any layer already stored there. Take or
    /// release the old value first if the slot may be occupied, or that layer is lost.
    /// </summary>
    internal static NativeBlob086* SetCompoundStructureLayer(NativeBlob086* e, CompoundStructureLayer* p)
    {
      *(CompoundStructureLayer**)e = p;
      return e;
    }

    /// <summary>
    /// Passes the stored layer pointer to DeleteCompoundStructureLayer. The slot itself is left
    /// unchanged.
    /// </summary>
    internal static void ReleaseCompoundStructureLayer(NativeBlob086* e)
    {
      DeleteCompoundStructureLayer(*(CompoundStructureLayer**)e);
    }

    /// <summary>
    /// Transfers the stored layer to the caller and nulls the slot, so the handle no longer refers
    /// to it.
    /// </summary>
    internal static CompoundStructureLayer* TakeCompoundStructureLayer(NativeBlob086* e)
    {
      CompoundStructureLayer* taken = *(CompoundStructureLayer**)e;
      *(CompoundStructureLayer**)e = null;
      return taken;
    }

    /// <summary>
    /// Stores p over any existing pointer without releasing it, as SetCompoundStructureLayer does.
    /// </summary>
    internal static PackedLongRecord09* SetWallSweepInfo(PackedLongRecord09* e, WallSweepInfo* p)
    {
      *(WallSweepInfo**)e = p;
      return e;
    }

    /// <summary>
    /// Pairs DestroyWallSweepInfo with FreeWallSweepInfo rather than delete, so the memory goes
    /// back through the same routine that ReleaseWallSweepInfo uses. A null slot is skipped.
    /// </summary>
    internal static void ReleaseWallSweepInfoHandle(PackedLongRecord09* e)
    {
      WallSweepInfo* owned = *(WallSweepInfo**)e;
      if (owned != null)
      {
        DestroyWallSweepInfo(owned);
        FreeWallSweepInfo((void*) owned);
      }
    }

    /// <summary>
    /// Ownership moves to the caller. After this the handle reads null, and
    /// ReleaseWallSweepInfoHandle becomes a no-op.
    /// </summary>
    internal static WallSweepInfo* TakeWallSweepInfo(PackedLongRecord09* e)
    {
      WallSweepInfo* taken = *(WallSweepInfo**)e;
      *(WallSweepInfo**)e = null;
      return taken;
    }

    /// <summary>
    /// Nulls the first field only; any object it referred to is neither destroyed nor freed.
    /// </summary>
    internal static Native.NativeLevelHandle* ClearIycHandle(Native.NativeLevelHandle* e)
    {
      *(void**)e = null;
      return e;
    }

    /// <summary>
    /// Hands the whole handle to DestroyListVector instead of reading a pointer field first, unlike
    /// the pointer-slot releases in this class.
    /// </summary>
    internal static void ReleaseStdHandle(Native.Layouts.ListVector* e)
    {
      DestroyListVector(e);
    }

    /// <summary>
    /// Destroys and frees a non-null compound structure with DestroyCompoundStructure and then
    /// FreeCompoundStructure, in that order. A null slot is skipped.
    /// </summary>
    internal static void ReleaseCompoundStructureHandle(OpaqueRecord062* e)
    {
      CompoundStructure* owned = *(CompoundStructure**)e;
      if (owned != null)
      {
        DestroyCompoundStructure(owned);
        FreeCompoundStructure((void*) owned);
      }
    }

    /// <summary>
    /// Clears the slot without freeing, so the previous target must be owned elsewhere.
    /// </summary>
    internal static NativeBlock0110* ClearLgzHandle(NativeBlock0110* e)
    {
      *(void**)e = null;
      return e;
    }

    /// <summary>
    /// Moves the arc pointer to the caller and nulls the slot, so ReleaseGArcHandle on the same
    /// handle afterwards frees nothing.
    /// </summary>
    internal static GraphicArc* TakeGArc(ArcHandle* e)
    {
      GraphicArc* taken = *(GraphicArc**)e;
      *(GraphicArc**)e = null;
      return taken;
    }

    /// <summary>
    /// Peeks at the stored ellipse; ownership stays with the handle.
    /// </summary>
    internal static GEllipse* ReadGEllipse(EllipseHandle* e)
    {
      return *(GEllipse**)e;
    }

    /// <summary>
    /// Transfers the ellipse out and leaves null behind.
    /// </summary>
    internal static GEllipse* TakeGEllipse(EllipseHandle* e)
    {
      GEllipse* taken = *(GEllipse**)e;
      *(GEllipse**)e = null;
      return taken;
    }

    /// <summary>
    /// Peeks at the stored Hermite spline without transferring ownership.
    /// </summary>
    internal static GHermiteSpline* ReadGHermiteSpline(HermiteSplineHandle* e)
    {
      return *(GHermiteSpline**)e;
    }

    /// <summary>
    /// Transfers the spline to the caller and nulls the slot.
    /// </summary>
    internal static GHermiteSpline* TakeGHermiteSpline(HermiteSplineHandle* e)
    {
      GHermiteSpline* taken = *(GHermiteSpline**)e;
      *(GHermiteSpline**)e = null;
      return taken;
    }

    /// <summary>
    /// Returns the stored NURBS spline pointer and leaves the handle owning it.
    /// </summary>
    internal static GNurbSpline* ReadGNurbSpline(NativeNurbSplineRef* e)
    {
      return *(GNurbSpline**)e;
    }

    /// <summary>
    /// Transfers the NURBS spline out; the handle then reads null, and IsGNurbSplineHandleNull
    /// reports true.
    /// </summary>
    internal static GNurbSpline* TakeGNurbSpline(NativeNurbSplineRef* e)
    {
      GNurbSpline* taken = *(GNurbSpline**)e;
      *(GNurbSpline**)e = null;
      return taken;
    }

    /// <summary>
    /// Destroys a non-null line with DestroyGLine, passing a default second argument, and then
    /// frees it with FreeGLine. The destroy step must come first because FreeGLine only releases
    /// the memory block.
    /// </summary>
    internal static void ReleaseGLineHandle(OpaqueRecord135* e)
    {
      GLine* owned = *(GLine**)e;
      if (owned != null)
      {
        DestroyGLine(owned, default);
        FreeGLine((void*) owned);
      }
    }

    /// <summary>
    /// Same null-guarded destroy-then-free order as ReleaseGLineHandle, using the arc routines.
    /// </summary>
    internal static void ReleaseGArcHandle(OpaqueRecord127* e)
    {
      GraphicArc* owned = *(GraphicArc**)e;
      if (owned != null)
      {
        DestroyGArc(owned);
        FreeGArc((void*) owned);
      }
    }

    /// <summary>
    /// Null-guarded destroy-then-free for the curve loop stored in the first field.
    /// </summary>
    internal static void ReleaseCurveLoopHandle(OpaqueRecord064* e)
    {
      CurveLoop* owned = *(CurveLoop**)e;
      if (owned != null)
      {
        DestroyCurveLoop(owned);
        FreeCurveLoop((void*) owned);
      }
    }

    /// <summary>
    /// Nulls the slot without releasing its target.
    /// </summary>
    internal static NativeBlock034* ClearLhxHandle(NativeBlock034* e)
    {
      *(void**)e = null;
      return e;
    }

    /// <summary>
    /// Always destroys the object; bit 0 of flags decides whether FreeWallSweepInfo also returns
    /// the memory. Flags 1 frees it and flags 0 does not. The same pointer is returned in both
    /// cases.
    /// </summary>
    internal static void* ReleaseWallSweepInfo(WallSweepInfo* e, uint flags)
    {
      DestroyWallSweepInfo(e);
      if ((flags & 1u) != 0u)
        FreeWallSweepInfo((void*) e);
      return (void*) e;
    }

    /// <summary>
    /// Reinterprets the tree-entries link as a ProxyLink and ends the link without freeing the
    /// link's own storage. DeleteLinkedHandleE is the variant that also frees it.
    /// </summary>
    internal static void ReleaseProxyLinkKsi(NativeKeyBasedTreeEntriesLink* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    /// <summary>
    /// Clears the first field and leaves any former target untouched.
    /// </summary>
    internal static Native.NativeBlock036* ClearLepHandle(Native.NativeBlock036* e)
    {
      *(void**)e = null;
      return e;
    }

    /// <summary>
    /// Takes a reference on a non-null target before AttachProxyLink, so the link holds its own
    /// reference. A null target attaches an empty link. DeleteLinkedHandleH and
    /// ReleaseLinkedHandleH end this link through ReleaseProxyLink.
    /// </summary>
    internal static NativeStruct13* SetCodeCheckingParameterData(NativeStruct13* e, CodeCheckingParameterServiceData* ptr)
    {
      ReferenceableClass* referenceableClassPtr;
      if (ptr != null)
        referenceableClassPtr = AddReference((ReferenceableClass*) ptr);
      else
        referenceableClassPtr = (ReferenceableClass*) null;
      AttachProxyLink((ProxyLink*) e, referenceableClassPtr);
      return e;
    }

    /// <summary>
    /// Returns the current link target without adding a reference. The pointer is only borrowed and
    /// stays valid only as long as the link keeps it.
    /// </summary>
    internal static CodeCheckingParameterServiceData* GetCodeCheckingParameterData(NativeStruct13* e)
    {
      return (CodeCheckingParameterServiceData*) GetProxyLinkTarget((ProxyLink*) e);
    }

    internal static void IgnoreSizedBuffer(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// Same attach rule as SetCodeCheckingParameterData: AddReference on non-null, an empty link on
    /// null. DeleteLinkedHandleK and ReleaseLinkedHandleK end it.
    /// </summary>
    internal static NativeStruct18* SetCopyPasteOptions(NativeStruct18* e, CopyPasteOptions* ptr)
    {
      ReferenceableClass* referenceableClassPtr;
      if (ptr != null)
        referenceableClassPtr = AddReference((ReferenceableClass*) ptr);
      else
        referenceableClassPtr = (ReferenceableClass*) null;
      AttachProxyLink((ProxyLink*) e, referenceableClassPtr);
      return e;
    }

    /// <summary>
    /// Borrows the link target without taking a reference of its own.
    /// </summary>
    internal static CopyPasteOptions* GetCopyPasteOptions(NativeStruct18* e)
    {
      return (CopyPasteOptions*) GetProxyLinkTarget((ProxyLink*) e);
    }

    /// <summary>
    /// Adds a reference to a non-null target and attaches it. The link starts empty when ptr is
    /// null.
    /// </summary>
    internal static NativeStruct19* SetCurveApiUtils(NativeStruct19* e, CurveAPIUtils* ptr)
    {
      ReferenceableClass* referenceableClassPtr;
      if (ptr != null)
        referenceableClassPtr = AddReference((ReferenceableClass*) ptr);
      else
        referenceableClassPtr = (ReferenceableClass*) null;
      AttachProxyLink((ProxyLink*) e, referenceableClassPtr);
      return e;
    }

    /// <summary>
    /// Returns the target cast back to CurveAPIUtils; the reference count is not changed.
    /// </summary>
    internal static CurveAPIUtils* GetCurveApiUtils(NativeStruct19* e)
    {
      return (CurveAPIUtils*) GetProxyLinkTarget((ProxyLink*) e);
    }

    /// <summary>
    /// Attaches with an added reference. DeleteLinkedHandleN and ReleaseLinkedHandleN end this
    /// link.
    /// </summary>
    internal static NativeStruct20* SetCurveByPointsUtils(NativeStruct20* e, CurveByPointsUtils* ptr)
    {
      ReferenceableClass* referenceableClassPtr;
      if (ptr != null)
        referenceableClassPtr = AddReference((ReferenceableClass*) ptr);
      else
        referenceableClassPtr = (ReferenceableClass*) null;
      AttachProxyLink((ProxyLink*) e, referenceableClassPtr);
      return e;
    }

    /// <summary>
    /// Borrowed pointer; no reference is taken.
    /// </summary>
    internal static CurveByPointsUtils* GetCurveByPointsUtils(NativeStruct20* e)
    {
      return (CurveByPointsUtils*) GetProxyLinkTarget((ProxyLink*) e);
    }

    /// <summary>
    /// Same reference-then-attach rule. DeleteLinkedHandleO and ReleaseLinkedHandleO end this link.
    /// </summary>
    internal static NativeStruct22* SetCustomExporter(NativeStruct22* e, CustomExporter* ptr)
    {
      ReferenceableClass* referenceableClassPtr;
      if (ptr != null)
        referenceableClassPtr = AddReference((ReferenceableClass*) ptr);
      else
        referenceableClassPtr = (ReferenceableClass*) null;
      AttachProxyLink((ProxyLink*) e, referenceableClassPtr);
      return e;
    }

    /// <summary>
    /// Returns the attached exporter without changing its reference count.
    /// </summary>
    internal static CustomExporter* GetCustomExporter(NativeStruct22* e)
    {
      return (CustomExporter*) GetProxyLinkTarget((ProxyLink*) e);
    }

    /// <summary>
    /// Ends the proxy link first, then frees the handle with delete only when bit 0 of flags is
    /// set. For example, flags 1 frees the handle and flags 0 leaves it allocated. The
    /// DeleteLinkedHandle variants A through P differ only in the handle type they accept.
    /// </summary>
    internal static void* DeleteLinkedHandleA(NativeBlock0693* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static void* DeleteLinkedHandleB(NativeStruct11* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static void* DeleteLinkedHandleC(NativeBlock0333* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static void* DeleteLinkedHandleD(NativeBlock0272* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    /// <summary>
    /// Frees the tree-entries link when bit 0 is set. ReleaseProxyLinkKsi ends the same kind of
    /// link but never frees it.
    /// </summary>
    internal static void* DeleteLinkedHandleE(NativeKeyBasedTreeEntriesLink* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static void* DeleteLinkedHandleF(NativeBlock0092* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static void* DeleteLinkedHandleG(NativeStruct50* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    /// <summary>
    /// Matches the handle filled by SetCodeCheckingParameterData, so it is the freeing counterpart
    /// of that setter.
    /// </summary>
    internal static void* DeleteLinkedHandleH(NativeStruct13* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static void* DeleteLinkedHandleI(NativeBlock0252* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static void* DeleteLinkedHandleJ(NativeStruct14* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    /// <summary>
    /// Freeing counterpart for handles filled by SetCopyPasteOptions.
    /// </summary>
    internal static void* DeleteLinkedHandleK(NativeStruct18* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static void* DeleteLinkedHandleL(NativeStruct31* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static void* DeleteLinkedHandleM(NativeBlock005* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    /// <summary>
    /// Freeing counterpart for handles filled by SetCurveByPointsUtils.
    /// </summary>
    internal static void* DeleteLinkedHandleN(NativeStruct20* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    /// <summary>
    /// Freeing counterpart for handles filled by SetCustomExporter.
    /// </summary>
    internal static void* DeleteLinkedHandleO(NativeStruct22* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    internal static void* DeleteLinkedHandleP(NativeBlock0072* e, uint flags)
    {
      ReleaseProxyLink((ProxyLink*) e);
      if ((flags & 1u) != 0u)
        delete((void*) e);
      return (void*) e;
    }

    /// <summary>
    /// The ReleaseLinkedHandle variants only end the proxy link and leave the handle's own storage
    /// to its owner. Otherwise they match the DeleteLinkedHandle variants with flags 0. There is no
    /// E variant; ReleaseProxyLinkKsi fills that role for the tree-entries link.
    /// </summary>
    internal static void ReleaseLinkedHandleA(NativeBlock0693* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    internal static void ReleaseLinkedHandleB(NativeStruct11* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    internal static void ReleaseLinkedHandleC(NativeBlock0333* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    internal static void ReleaseLinkedHandleD(NativeBlock0272* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    internal static void ReleaseLinkedHandleF(NativeBlock0092* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    internal static void ReleaseLinkedHandleG(NativeStruct50* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    /// <summary>
    /// Non-freeing counterpart for the code-checking data link set by SetCodeCheckingParameterData.
    /// </summary>
    internal static void ReleaseLinkedHandleH(NativeStruct13* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    internal static void ReleaseLinkedHandleI(NativeBlock0252* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    internal static void ReleaseLinkedHandleJ(NativeStruct14* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    /// <summary>
    /// Non-freeing counterpart for the copy-paste options link.
    /// </summary>
    internal static void ReleaseLinkedHandleK(NativeStruct18* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    internal static void ReleaseLinkedHandleL(NativeStruct31* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    internal static void ReleaseLinkedHandleM(NativeBlock005* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    /// <summary>
    /// Non-freeing counterpart for the curve-by-points link.
    /// </summary>
    internal static void ReleaseLinkedHandleN(NativeStruct20* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    /// <summary>
    /// Non-freeing counterpart for the custom exporter link.
    /// </summary>
    internal static void ReleaseLinkedHandleO(NativeStruct22* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    internal static void ReleaseLinkedHandleP(NativeBlock0072* e)
    {
      ReleaseProxyLink((ProxyLink*) e);
    }

    /// <summary>
    /// Nulls the vector's first pointer field without calling DestroyListVector. After this,
    /// HasStdHandle returns false.
    /// </summary>
    internal static Native.Layouts.ListVector* ClearStdHandle(Native.Layouts.ListVector* e)
    {
      *(void**)e = null;
      return e;
    }

    /// <summary>
    /// Returns true when the first pointer field is set. For example, after ClearStdHandle the
    /// field is null and the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasStdHandle(Native.Layouts.ListVector* e)
    {
      return *(void**)e != null;
    }

    internal static void IgnoreBuffer(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// Returns the buffer handle itself rather than a pointer read out of it, unlike the other Read
    /// helpers.
    /// </summary>
    internal static Native.RawBuffer* ReadLigHandle(Native.RawBuffer* e)
    {
      return e;
    }

    internal static void ReleaseLigHandle(Native.RawBuffer* e)
    {
    }

    /// <summary>
    /// Frees the separately passed pointer p with FreeRawBuffer; the handle e is not modified.
    /// </summary>
    internal static void ReleaseLigBuffer(Native.RawBuffer* e, void* p, uint count)
    {
      FreeRawBuffer(p);
    }

    /// <summary>
    /// Reads the native value as a 32-bit integer and casts it without a range check. A native
    /// value with no matching member, such as 7, still becomes (CableTrayShape)7. The other Read
    /// enum helpers in this class behave the same way.
    /// </summary>
    internal static void ReadCableTrayShape(CableTrayShape.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.CableTrayShape managedObj)
    {
      managedObj = (Autodesk.Revit.DB.Electrical.CableTrayShape)(*(int*)nativeObj);
    }

    /// <summary>
    /// Reports whether the change-type slot is empty, for example after TakeChangeTypePointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsChangeTypeHandleNull(ChangeTypeHandle* x, void* unused)
    {
      return *(void**)x == null;
    }

    /// <summary>
    /// Adapts the ref-parameter signature to ToNativeChangeType; the null rules come from that
    /// converter.
    /// </summary>
    internal static void WriteChangeType(ref Autodesk.Revit.DB.ChangeType managedObj, ChangeType** nativeObj, ManagedToNativeParameter convParam)
    {
      ToNativeChangeType(managedObj, nativeObj, convParam);
    }

    internal static void WriteCircleLightShape(ref Autodesk.Revit.DB.Lighting.CircleLightShape managedObj, CircleLightShape** nativeObj, ManagedToNativeParameter convParam)
    {
      ToNativeCircleLightShape(managedObj, nativeObj, convParam);
    }

    internal static void WriteKeyBasedTreeEntriesLoadContent(ref Autodesk.Revit.DB.KeyBasedTreeEntriesLoadContent managedObj, KeyBasedTreeEntriesLoadContent** nativeObj, ManagedToNativeParameter convParam)
    {
        ToNativeKeyBasedTreeEntriesLoadContent(managedObj, nativeObj, convParam);
    }

    internal static void ReadIncompatibleOperation(IncompatibleOperation.Enum* nativeObj, ref Autodesk.Revit.DB.Events.IncompatibleOperation managedObj)
    {
      managedObj = (Autodesk.Revit.DB.Events.IncompatibleOperation)(*(int*)nativeObj);
    }

    internal static void ReadIncompatibleOperationChoice(IncompatibleOperationChoice.Enum* nativeObj, ref Autodesk.Revit.DB.Events.IncompatibleOperationChoice managedObj)
    {
      managedObj = (Autodesk.Revit.DB.Events.IncompatibleOperationChoice)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the enum's integer value directly. A value type has no null case, so convParam plays
    /// no part, and the same holds for every enum writer below.
    /// </summary>
    internal static void WriteIncompatibleOperationChoice(ref Autodesk.Revit.DB.Events.IncompatibleOperationChoice managedObj, IncompatibleOperationChoice.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void ReadIncompatibleOperationReason(IncompatibleOperationReason.Enum* nativeObj, ref Autodesk.Revit.DB.Events.IncompatibleOperationReason managedObj)
    {
      managedObj = (Autodesk.Revit.DB.Events.IncompatibleOperationReason)(*(int*)nativeObj);
    }

    internal static void WriteIncompatibleOperationReason(ref Autodesk.Revit.DB.Events.IncompatibleOperationReason managedObj, IncompatibleOperationReason.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void ReadColumnAttachmentJustification(ColumnAttachmentJustification.Enum* nativeObj, ref Autodesk.Revit.DB.ColumnAttachmentJustification managedObj)
    {
      managedObj = (Autodesk.Revit.DB.ColumnAttachmentJustification)(*(int*)nativeObj);
    }

    internal static void ReadColumnAttachmentCutStyle(ColumnAttachmentCutStyle.Enum* nativeObj, ref Autodesk.Revit.DB.ColumnAttachmentCutStyle managedObj)
    {
      managedObj = (Autodesk.Revit.DB.ColumnAttachmentCutStyle)(*(int*)nativeObj);
    }

    internal static void WriteColumnAttachmentCutStyle(ref Autodesk.Revit.DB.ColumnAttachmentCutStyle managedObj, ColumnAttachmentCutStyle.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void WriteColumnAttachmentJustification(ref Autodesk.Revit.DB.ColumnAttachmentJustification managedObj, ColumnAttachmentJustification.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// True when the iterator slot is null, as it is after TakeComponentRepeaterIterator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLenHandleNull(NativeBlob083* x, void* unused)
    {
      return *(void**)x == null;
    }

    /// <summary>
    /// Tests the first pointer field of the compound-structure handle for null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsHqeHandleNull(CompoundStructureHandle* x, void* unused)
    {
      return *(void**)x == null;
    }

    /// <summary>
    /// Forwards to ToNativeCompoundStructureLayer, which decides how a null layer is handled.
    /// </summary>
    internal static void WriteCompoundStructureLayer(ref Autodesk.Revit.DB.CompoundStructureLayer managedObj, CompoundStructureLayer** nativeObj, ManagedToNativeParameter convParam)
    {
      ToNativeCompoundStructureLayer(managedObj, nativeObj, convParam);
    }

    internal static void WriteMaterialFunctionAssignment(ref Autodesk.Revit.DB.MaterialFunctionAssignment managedObj, MaterialFunctionAssignment.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void ReadMaterialFunctionAssignment(MaterialFunctionAssignment.Enum* nativeObj, ref Autodesk.Revit.DB.MaterialFunctionAssignment managedObj)
    {
      managedObj = (Autodesk.Revit.DB.MaterialFunctionAssignment)(*(int*)nativeObj);
    }

    internal static void ReadStructDeckEmbeddingType(StructDeckEmbeddingType.Enum* nativeObj, ref Autodesk.Revit.DB.StructDeckEmbeddingType managedObj)
    {
      managedObj = (Autodesk.Revit.DB.StructDeckEmbeddingType)(*(int*)nativeObj);
    }

    internal static void WriteStructDeckEmbeddingType(ref Autodesk.Revit.DB.StructDeckEmbeddingType managedObj, StructDeckEmbeddingType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void ReadEndCapCondition(EndCapCondition.Enum* nativeObj, ref Autodesk.Revit.DB.EndCapCondition managedObj)
    {
      managedObj = (Autodesk.Revit.DB.EndCapCondition)(*(int*)nativeObj);
    }

    internal static void WriteEndCapCondition(ref Autodesk.Revit.DB.EndCapCondition managedObj, EndCapCondition.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void ReadOpeningWrappingCondition(OpeningWrappingCondition.Enum* nativeObj, ref Autodesk.Revit.DB.OpeningWrappingCondition managedObj)
    {
      managedObj = (Autodesk.Revit.DB.OpeningWrappingCondition)(*(int*)nativeObj);
    }

    internal static void WriteOpeningWrappingCondition(ref Autodesk.Revit.DB.OpeningWrappingCondition managedObj, OpeningWrappingCondition.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Delegates to ToNativeCompoundStructure; managedObj is passed by value to it, so this call
    /// does not reassign it.
    /// </summary>
    internal static void WriteCompoundStructure(ref Autodesk.Revit.DB.CompoundStructure managedObj, CompoundStructure** nativeObj, ManagedToNativeParameter convParam)
    {
      ToNativeCompoundStructure(managedObj, nativeObj, convParam);
    }

    internal static void WriteShellLayerType(ref Autodesk.Revit.DB.ShellLayerType managedObj, ShellLayerType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void ReadRectangularGridSegmentOrientation(RectangularGridSegmentOrientation.Enum* nativeObj, ref Autodesk.Revit.DB.RectangularGridSegmentOrientation managedObj)
    {
      managedObj = (Autodesk.Revit.DB.RectangularGridSegmentOrientation)(*(int*)nativeObj);
    }

    /// <summary>
    /// A null envelope yields a null managed box. Otherwise the wrapper is built with owned set to
    /// false, unlike the Creator callbacks, which forward the caller's flag.
    /// </summary>
    internal static void ReadBoundingBoxUV(Envelope* nativeObj, ref Autodesk.Revit.DB.BoundingBoxUV managedObj)
    {
        if (nativeObj != null)
          managedObj = new Autodesk.Revit.DB.BoundingBoxUV(nativeObj, false);
        else
          managedObj = null;
    }

    internal static void WriteRectangularGridSegmentOrientation(ref Autodesk.Revit.DB.RectangularGridSegmentOrientation managedObj, RectangularGridSegmentOrientation.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void WriteWallSweepType(ref Autodesk.Revit.DB.WallSweepType managedObj, WallSweepType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Delegates to ToNativeWallSweepInfo, which applies the null rules.
    /// </summary>
    internal static void WriteWallSweepInfo(ref Autodesk.Revit.DB.WallSweepInfo managedObj, WallSweepInfo** nativeObj, ManagedToNativeParameter convParam)
    {
      ToNativeWallSweepInfo(managedObj, nativeObj, convParam);
    }

    internal static void WriteWallLocationLine(ref Autodesk.Revit.DB.WallLocationLine managedObj, WallLocationLine.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void WriteConceptualConstructionWallType(ref Autodesk.Revit.DB.Analysis.ConceptualConstructionWallType managedObj, ConceptualConstructionWallType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void WriteConceptualConstructionRoofType(ref Autodesk.Revit.DB.Analysis.ConceptualConstructionRoofType managedObj, ConceptualConstructionRoofType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void WriteConceptualConstructionFloorSlabType(ref Autodesk.Revit.DB.Analysis.ConceptualConstructionFloorSlabType managedObj, ConceptualConstructionFloorSlabType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void WriteConceptualConstructionWindowSkylightType(ref Autodesk.Revit.DB.Analysis.ConceptualConstructionWindowSkylightType managedObj, ConceptualConstructionWindowSkylightType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void WriteConceptualConstructionShadeType(ref Autodesk.Revit.DB.Analysis.ConceptualConstructionShadeType managedObj, ConceptualConstructionShadeType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void WriteConceptualConstructionOpeningType(ref Autodesk.Revit.DB.Analysis.ConceptualConstructionOpeningType managedObj, ConceptualConstructionOpeningType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Same unchecked integer cast as the other enum readers.
    /// </summary>
    internal static void ReadCyveviaSystemClassification(SystemClassification.Enum* nativeObj, ref Autodesk.Revit.DB.CYVEVIASystemClassification managedObj)
    {
      managedObj = (Autodesk.Revit.DB.CYVEVIASystemClassification)(*(int*)nativeObj);
    }

    internal static void WriteCyveviaSystemClassification(ref Autodesk.Revit.DB.CYVEVIASystemClassification managedObj, SystemClassification.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Delegates connector-element conversion to ToNativeConnectorElement.
    /// </summary>
    internal static void WriteConnectorElement(ref Autodesk.Revit.DB.ConnectorElement managedObj, ConnectorElem** nativeObj, ManagedToNativeParameter convParam)
    {
      ToNativeConnectorElement(managedObj, nativeObj, convParam);
    }

    internal static void WritePipeSystemType(ref Autodesk.Revit.DB.Plumbing.PipeSystemType managedObj, PipeSystemType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Uses the const edge converter ToNativeConstGEdge for this write.
    /// </summary>
    internal static void WriteEdge(ref Autodesk.Revit.DB.Edge managedObj, GEdge** nativeObj, ManagedToNativeParameter convParam)
    {
        ToNativeConstGEdge(managedObj, nativeObj, convParam);
    }

    internal static void WriteDuctSystemType(ref Autodesk.Revit.DB.Mechanical.DuctSystemType managedObj, DuctSystemType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void WriteConnectorProfileType(ref Autodesk.Revit.DB.ConnectorProfileType managedObj, ConnectorProfileType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void WriteElectricalSystemType(ref Autodesk.Revit.DB.Electrical.ElectricalSystemType managedObj, ElectricalSystemType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void ReadRailExtensionStyle(RailExtensionStyle.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.RailExtensionStyle managedObj)
    {
      managedObj = (Autodesk.Revit.DB.Architecture.RailExtensionStyle)(*(int*)nativeObj);
    }

    internal static void WriteRailExtensionStyle(ref Autodesk.Revit.DB.Architecture.RailExtensionStyle managedObj, RailExtensionStyle.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void ReadRailTransitionOption(RailTransitionOption.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.RailTransitionOption managedObj)
    {
      managedObj = (Autodesk.Revit.DB.Architecture.RailTransitionOption)(*(int*)nativeObj);
    }

    internal static void WriteRailTransitionOption(ref Autodesk.Revit.DB.Architecture.RailTransitionOption managedObj, RailTransitionOption.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    internal static void ReadRailTypeDefaultJoinOption(RailTypeDefaultJoinOption.Enum* nativeObj, ref Autodesk.Revit.DB.Architecture.RailTypeDefaultJoinOption managedObj)
    {
      managedObj = (Autodesk.Revit.DB.Architecture.RailTypeDefaultJoinOption)(*(int*)nativeObj);
    }

    internal static void WriteRailTypeDefaultJoinOption(ref Autodesk.Revit.DB.Architecture.RailTypeDefaultJoinOption managedObj, RailTypeDefaultJoinOption.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
      *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Forwards to ToManagedDuplicateTypeNamesHandler, which assigns the managed handler through
    /// the ref parameter.
    /// </summary>
    internal static void ReadDuplicateTypeNamesHandler(IDuplicateTypeNamesHandler* nativeObj, ref Autodesk.Revit.DB.IDuplicateTypeNamesHandler managedObj)
    {
      ToManagedDuplicateTypeNamesHandler(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The following checks test the first pointer field of each geometry handle. They read true
    /// after the matching Take call has moved the pointer out.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsGArcHandleNull(ArcHandle* x, void* unused)
    {
      return *(void**)x == null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsGEllipseHandleNull(EllipseHandle* x, void* unused)
    {
      return *(void**)x == null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsGHermiteSplineHandleNull(HermiteSplineHandle* x, void* unused)
    {
      return *(void**)x == null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsGLineHandleNull(LineHandle* x, void* unused)
    {
      return *(void**)x == null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsGNurbSplineHandleNull(NativeNurbSplineRef* x, void* unused)
    {
      return *(void**)x == null;
    }

    /// <summary>
    /// Forwards to TransformFromNative, which fills managedObj through the ref parameter.
    /// </summary>
    internal static void ReadTransform(NativeTransform* nativeObj, ref Autodesk.Revit.DB.Transform managedObj)
    {
      TransformFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to ToNativeHermiteSplineTangents with the caller's conversion options.
    /// </summary>
    internal static void WriteHermiteSplineTangents(ref Autodesk.Revit.DB.HermiteSplineTangents managedObj, HermiteSplineTangents** nativeObj, ManagedToNativeParameter convParam)
    {
      ToNativeHermiteSplineTangents(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Ref-parameter adapter over CurveElementToNative, so it keeps the same null rules:
    /// NullAllowed writes null, other options throw, and a null convParam leaves the slot
    /// unchanged.
    /// </summary>
    internal static void WriteCurveElement(ref Autodesk.Revit.DB.CurveElement managedObj, CurveElem** nativeObj, ManagedToNativeParameter convParam)
    {
        CurveElementToNative(managedObj, nativeObj, convParam);
    }
}

/*
 * Provides static glue between managed Revit API objects and native memory. Marshal helpers turn a
 * managed object into a native pointer, and the other helpers copy, compare, move, offset and tear
 * down native handles. Most handle helpers treat the first 8 bytes of their struct as one long
 * value: copies duplicate that value, moves also zero the source, and comparisons look at nothing
 * else. Offset helpers add n times a fixed stride of 8 or 16 bytes to a stored base address, with
 * no bounds check. Destroy helpers run a type-specific teardown, and their Deleting forms also
 * free the storage when bit 0 of flags is set.
 */
#pragma warning disable 1591

internal unsafe partial class Module1
{
    internal static unsafe void MarshalDocumentToNative(
      ref Autodesk.Revit.DB.Document managedObj,
      ADocument** nativeObj,
      ManagedToNativeParameter convParam,
      _api_type_tag_refclass __unnamed003)
    {
      // The tag parameter __unnamed003 is never read. It only makes this overload differ by
      // signature, and all the work is done by ConvertDocumentToNative with the same three
      // arguments.
      ConvertDocumentToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe ARuntimeClass* GetRuntimeClass2()
    {
      // Returns whatever exdn yields. Nothing is cached or checked here, so each call reaches exdn
      // again.
      return exdn();
    }
    
    internal static unsafe bool IsSameGzjHandle(Native.Layouts.NativeVectorRevIterator* e, Native.Layouts.NativeVectorRevIterator* _Right)
    {
      // Equality is decided by the leading 8-byte value alone. Any bytes after the first eight are
      // ignored. Neither pointer may be null, because both are dereferenced without a check.
      return *(long*) e == *(long*) _Right;
    }
    
    internal static unsafe bool IsSameGzlHandle(Native.Layouts.NativeTreeRevIterator* e, Native.Layouts.NativeTreeRevIterator* _Right)
    {
      // The same leading 8-byte comparison as IsSameGzjHandle, applied to tree reverse iterators.
      return *(long*) e == *(long*) _Right;
    }
    
    internal static unsafe bool IsSameGznHandle(Native.Layouts.NativeMapRevIterator* e, Native.Layouts.NativeMapRevIterator* _Right)
    {
      return *(long*) e == *(long*) _Right;
    }
    
    internal static unsafe bool IsSameGzoHandle(Native.Layouts.NativeEdgeRevIterator* e, Native.Layouts.NativeEdgeRevIterator* _Right)
    {
      return *(long*) e == *(long*) _Right;
    }
    
    internal static unsafe bool IsSameGzqHandle(Native.Layouts.NativeSetRevIterator* e, Native.Layouts.NativeSetRevIterator* _Right)
    {
      // The same leading 8-byte comparison, applied to set reverse iterators. Both arguments must
      // point to readable memory.
      return *(long*) e == *(long*) _Right;
    }
    
    internal static unsafe bool IsSameGzsHandle(Native.Layouts.NativeListRevIterator* e, Native.Layouts.NativeListRevIterator* _Right)
    {
      return *(long*) e == *(long*) _Right;
    }
    
    internal static unsafe bool IsSameGzuHandle(Native.Layouts.NativeQueueRevIterator* e, Native.Layouts.NativeQueueRevIterator* _Right)
    {
      return *(long*) e == *(long*) _Right;
    }
    
    internal static unsafe bool IsSameGzvHandle(Native.Layouts.gzv* e, Native.Layouts.gzv* _Right)
    {
      // The gzv form of the comparison. Like the others, it returns true only when both leading
      // long values are identical.
      return *(long*) e == *(long*) _Right;
    }
    
    /// <summary>
    /// Copies the 8-byte value from the cursor e into h. This is a copy, not a move: e keeps its
    /// value, so afterwards both hold the same handle.
    /// </summary>
    internal static unsafe Native.Std70.NativeCurveArrArrayIterator* CopyGxyHandle(Native.Layouts.ForwardCursorH* e, Native.Std70.NativeCurveArrArrayIterator* h)
    {
      *(long*) h = *(long*) e;
      // Returns the destination so the caller can use the filled slot directly in an expression.
      return h;
    }
    
    internal static unsafe Native.Std70.NativeCurveArrayIterator* CopyGxzHandle(Native.Layouts.ForwardCursorI* e, Native.Std70.NativeCurveArrayIterator* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe Native.Std70.NativeLongIterator* CopyGycHandle(Native.Layouts.ForwardCursorJ* e, Native.Std70.NativeLongIterator* h)
    {
      *(long*) h = *(long*) e;
      // The same raw 8-byte copy into a NativeLongIterator slot. The source type and destination
      // type differ, but only the leading long is transferred.
      return h;
    }
    
    internal static unsafe Native.Std70.EdgeIteratorNative* CopyGyfHandle(Native.Layouts.ForwardCursorK* e, Native.Std70.EdgeIteratorNative* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe Native.Std70.EdgeArrayIteratorNative* CopyGyhHandle(Native.Layouts.ForwardCursorL* e, Native.Std70.EdgeArrayIteratorNative* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe void ReserveObjectStorage(NativeScopeHandle* e, int n_objects, int extSize)
    {
      // The element size passed to evgc is fixed at 8. n_objects and extSize are forwarded
      // unchanged, and e is reinterpreted as an sbyte** slot that evgc works on.
      evgc((sbyte**) e, n_objects, 8, extSize);
    }
    
    internal static unsafe Native.Std70.NativeVectorIterator* CopyGzjHandle(Native.Layouts.NativeVectorRevIterator* e, Native.Std70.NativeVectorIterator* h)
    {
      *(long*) h = *(long*) e;
      // The reverse-iterator value is carried over unchanged into the forward iterator type. No
      // adjustment of the position is made here.
      return h;
    }
    
    internal static unsafe Native.Std70.NativeForwardInstanceIterator* CopyGzlHandle(Native.Layouts.NativeTreeRevIterator* e, Native.Std70.NativeForwardInstanceIterator* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe Native.Std70.NativeForwardMeshIterator* CopyGznHandle(Native.Layouts.NativeMapRevIterator* e, Native.Std70.NativeForwardMeshIterator* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe Native.Std70.ObjectIteratorNative* CopyGzoHandle(Native.Layouts.NativeEdgeRevIterator* e, Native.Std70.ObjectIteratorNative* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe Native.Std70.NativeForwardIterator3* CopyGzqHandle(Native.Layouts.NativeSetRevIterator* e, Native.Std70.NativeForwardIterator3* h)
    {
      *(long*) h = *(long*) e;
      // The same raw copy as the other Copy…Handle helpers. It returns h once the first 8 bytes
      // have been written.
      return h;
    }
    
    internal static unsafe Native.Std70.NativeForwardIteration* CopyGzsHandle(Native.Layouts.NativeListRevIterator* e, Native.Std70.NativeForwardIteration* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe Native.Std70.NativeQueueIterator* CopyGzuHandle(Native.Layouts.NativeQueueRevIterator* e, Native.Std70.NativeQueueIterator* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe Native.Std70.NativeResultArrayIterator* CopyGzvHandle(Native.Layouts.gzv* e, Native.Std70.NativeResultArrayIterator* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe OpaqueRecord129* PassThroughPointer(OpaqueRecord129* _Arg)
    {
      // An identity function. It returns its argument unchanged and does nothing else.
      return _Arg;
    }
    
    internal static unsafe KmHandle* MoveCurveHandle(KmHandle* e, OpaqueRecord129* p)
    {
      // The value is read into taken before p is zeroed, so the sequence still works when e and p
      // are the same slot. Trace with distinct slots: p holds 0x1000, so taken is 0x1000, p
      // becomes 0 and e becomes 0x1000. When they alias, the zero write is overwritten by taken.
      ulong taken = *(ulong*) p;
      *(long*) p = 0L;
      *(long*) e = (long) taken;
      // Afterwards only e holds the pointer, and p is left empty, so the handle has a single
      // owner.
      return e;
    }
    
    internal static unsafe void MarshalGeometryObjectToNative(
      ref Autodesk.Revit.DB.GeometryObject managedObj,
      GNode** nativeObj,
      ManagedToNativeParameter convParam,
      _api_type_tag_refclass __unnamed003)
    {
      // As in MarshalDocumentToNative, the tag argument only selects the overload.
      // ConvertGeometryObjectToNative does all the work.
      ConvertGeometryObjectToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe GNode* PassThroughNode(GNode* t)
    {
      // Returns t unchanged, with no cast and no check.
      return t;
    }
    
    internal static unsafe GCurve* ReleaseCurveHandle(OpaqueRecord129* e)
    {
      // Takes the stored pointer out of the slot and clears the slot. The caller becomes
      // responsible for the returned GCurve. If the slot already held 0, the result is a null
      // GCurve*.
      ulong taken = *(ulong*) e;
      *(long*) e = 0L;
      // Nothing is freed here. The old value is only handed back, reinterpreted as a GCurve
      // pointer.
      return (GCurve*) taken;
    }
    
    /// <summary>
    /// The body is empty, so both arguments are ignored and the call has no effect.
    /// </summary>
    internal static unsafe void NoOpNativeCall(void* A_0, ulong A_1)
    {
    }
    
    /// <summary>
    /// Deleting form of the teardown. dptt always runs first. The storage is freed only when bit 0
    /// of flags is set, and the other bits are ignored. The returned address is e even when it has
    /// been freed, so callers must not dereference it after a deleting call.
    /// </summary>
    internal static unsafe void* DestroyBztDeleting(Native.AnnotationSymbolTypeContainer* e, uint flags)
    {
      dptt((Native.Layouts.NativeFlag*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBzt(Native.AnnotationSymbolTypeContainer* e)
    {
      // The non-deleting form runs only dptt. The storage at e is left in place for its owner to
      // release.
      dptt((Native.Layouts.NativeFlag*) e);
    }
    
    internal static unsafe void DestroyHls(Native.NativeBlock060* e)
    {
      // NativeBlock060 is reinterpreted as NativeFlag, so the same dptt teardown applies. This
      // requires NativeBlock060 to begin with that layout.
      dptt((Native.Layouts.NativeFlag*) e);
    }
    
    internal static unsafe void MarshalSpatialBoundaryOptionsToNative(
      Autodesk.Revit.DB.SpatialElementBoundaryOptions managedObj,
      SpatialElementBoundaryOptions** nativeObj,
      ManagedToNativeParameter convParam)
    {
      // A null managed object takes one of three paths: a null convParam returns with *nativeObj
      // untouched, NullAllowed writes null, and any other option throws.
      if (managedObj == null)
      {
        if (convParam == null)
        {
          // With no conversion parameter, the output slot keeps whatever value the caller placed
          // there before the call.
          return;
        }
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *nativeObj = null;
          return;
        }
        // The thrown ArgumentNullException carries convParam.ArgName and the string form of
        // convParam, so the message identifies the argument that was null.
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APISpatialElementBoundaryOptionsTypeConverter.h", 72, "APISpatialElementBoundaryOptionsTypeConverter::ManagedToNative"), convParam.ArgName, ((object) convParam).ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsSpatialElementBoundaryOptions();
    }
    
    /// <summary>
    /// The teardown is exic, and the storage is released through exib, not delete. Bit 0 of flags
    /// decides whether the release happens.
    /// </summary>
    internal static unsafe void* DestroyRoomBoundarySegmentDeleting(RoomBoundarySegment* e, uint flags)
    {
      exic(e);
      if (((int) flags & 1) != 0)
      {
        exib((void*) e);
      }
      // The original address is returned even after exib has released it, so callers must not use
      // it after a deleting call.
      return (void*) e;
    }
    
    internal static unsafe void* DestroyHfyDeleting(Native.NativeContainer* e, uint flags)
    {
      // The teardown always runs first, whatever the flags. Only the storage release below depends
      // on them.
      dput((Native.Layouts.NativeForwardContainer*) e);
      // Worked cases: flags 1 runs dput and then delete; flags 0 runs dput only; flags 2 leaves
      // bit 0 clear, so nothing is freed; flags 3 frees.
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyHfy(Native.NativeContainer* e)
    {
      // Runs only the dput teardown and never frees e.
      dput((Native.Layouts.NativeForwardContainer*) e);
    }
    
    internal static unsafe void DestroyHlz(Native.NativeBlock064* e)
    {
      // NativeBlock064 is reinterpreted as NativeForwardContainer and torn down by the same dput
      // call as DestroyHfy.
      dput((Native.Layouts.NativeForwardContainer*) e);
    }
    
    internal static unsafe void* DestroyBzuDeleting(Native.BeamSystemTypeContainer* e, uint flags)
    {
      // dpvm is the teardown for this container, run on e reinterpreted as
      // NativeBeamSystemTypeCollection. Deletion below follows the usual bit 0 rule.
      dpvm((Native.Layouts.NativeBeamSystemTypeCollection*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBzu(Native.BeamSystemTypeContainer* e)
    {
      dpvm((Native.Layouts.NativeBeamSystemTypeCollection*) e);
    }
    
    internal static unsafe void DestroyHmc(Native.NativeBlock065* e)
    {
      dpvm((Native.Layouts.NativeBeamSystemTypeCollection*) e);
    }
    
    internal static unsafe void DestroyHmf(Native.NativeHandleF* e)
    {
      // Runs dpwk on the buffer. Both DestroyHmf and DestroyHmg reach the same teardown through
      // different wrapper types.
      dpwk((Native.Layouts.NativeBufferP*) e);
    }
    
    internal static unsafe void DestroyHmg(Native.NativeHandleG* e)
    {
      dpwk((Native.Layouts.NativeBufferP*) e);
    }
    
    internal static unsafe void* DestroyAdeDeleting(Native.NativePebble* e, uint flags)
    {
      // The category-data teardown dpwz always runs. The delete that follows happens only when
      // flags has bit 0 set.
      dpwz((Native.Layouts.NativeCategoryData*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyAde(Native.NativePebble* e)
    {
      dpwz((Native.Layouts.NativeCategoryData*) e);
    }
    
    internal static unsafe void DestroyHmn(Native.hmn* e)
    {
      dpwz((Native.Layouts.NativeCategoryData*) e);
    }
    
    internal static unsafe void* DestroyBxkDeleting(Native.NativeBlock25* e, uint flags)
    {
      // dpxq tears down the category set, and the storage is released afterwards only for odd
      // flags values.
      dpxq((Native.Layouts.NativeCategorySet*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBxk(Native.NativeBlock25* e)
    {
      dpxq((Native.Layouts.NativeCategorySet*) e);
    }
    
    internal static unsafe void DestroyHmp(Native.NativeBlock108* e)
    {
      dpxq((Native.Layouts.NativeCategorySet*) e);
    }
    
    internal static unsafe NativeHmq* AssignIrkPair(NativeHmq* e, NativeHmq* source)
    {
      // e is passed first and source second to dual. The method then returns e, so the assignment
      // can be chained.
      dual((irk*) e, (irk*) source);
      return e;
    }
    
    internal static unsafe void* DestroyBzvDeleting(Native.bzv* e, uint flags)
    {
      // dpyy runs on the slot before any free, so the object is torn down while its memory is
      // still valid.
      dpyy((Native.Layouts.NativeSlotI*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBzv(Native.bzv* e)
    {
      dpyy((Native.Layouts.NativeSlotI*) e);
    }
    
    internal static unsafe void DestroyHmr(Native.NativeBlock066* e)
    {
      dpyy((Native.Layouts.NativeSlotI*) e);
    }
    
    internal static unsafe void DestroyHndConstIterator(Native.hnd.const_iterator* e)
    {
      // dqab runs before dqaa, and both receive the same iterator reinterpreted as iterator_base.
      // Changing the order changes which teardown step sees the iterator first.
      dqab((Native.hnd.iterator_base*) e);
      dqaa((Native.hnd.iterator_base*) e);
    }
    
    internal static unsafe void* DestroyHgjDeleting(Native.hgj* e, uint flags)
    {
      dqan((Native.Layouts.NativeSlotK*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyHgj(Native.hgj* e)
    {
      dqan((Native.Layouts.NativeSlotK*) e);
    }
    
    internal static unsafe void DestroyHne(Native.NativeBlock111* e)
    {
      dqan((Native.Layouts.NativeSlotK*) e);
    }
    
    internal static unsafe void* DestroyBzwDeleting(Native.bzw* e, uint flags)
    {
      dqbd((Native.Layouts.NativeSlotL*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBzw(Native.bzw* e)
    {
      dqbd((Native.Layouts.NativeSlotL*) e);
    }
    
    internal static unsafe void DestroyHnf(Native.NativeBlock067* e)
    {
      dqbd((Native.Layouts.NativeSlotL*) e);
    }
    
    internal static unsafe void DestroyGnoPart(Native.gno* e)
    {
      // Runs dqbt on gno reinterpreted as NativeSlotM. There is no delete here, so the storage
      // stays with its owner.
      dqbt((Native.Layouts.NativeSlotM*) e);
    }
    
    internal static unsafe void DestroyHnj(Native.NativeBlock034* e)
    {
      dqbt((Native.Layouts.NativeSlotM*) e);
    }
    
    internal static unsafe NativeHnl* AssignIrnPair(NativeHnl* e, NativeHnl* source)
    {
      // Delegates to dubx with e as the first argument and source as the second, then returns e.
      dubx((irn*) e, (irn*) source);
      return e;
    }
    
    internal static unsafe void* DestroyBzxDeleting(Native.bzx* e, uint flags)
    {
      // dqcj tears the slot down first. The flags test then decides whether delete also releases
      // e.
      dqcj((Native.Layouts.NativeSlotN*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBzx(Native.bzx* e)
    {
      dqcj((Native.Layouts.NativeSlotN*) e);
    }
    
    internal static unsafe void DestroyHnm(Native.NativeBlock068* e)
    {
      dqcj((Native.Layouts.NativeSlotN*) e);
    }
    
    internal static unsafe NativeHnn* AssignIrpPair(NativeHnn* e, NativeHnn* source)
    {
      // Same shape as the other Assign…Pair helpers: ducr receives e and then source, and e is
      // returned.
      ducr((irp*) e, (irp*) source);
      return e;
    }
    
    internal static unsafe void DestroyGdk(Native.gdk* e)
    {
      // Runs dpva on gdk reinterpreted as NativeSlotB. DestroyHnp reaches the same call from
      // another wrapper type.
      dpva((Native.Layouts.NativeSlotB*) e);
    }
    
    internal static unsafe void DestroyHnp(Native.NativeBlock127* e)
    {
      dpva((Native.Layouts.NativeSlotB*) e);
    }
    
    internal static unsafe void* DestroyBxqDeleting(Native.NativeBlock01* e, uint flags)
    {
      // The set teardown dpvz always runs. Storage is freed only when bit 0 of flags is 1.
      dpvz((Native.Layouts.NativeSet*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBxq(Native.NativeBlock01* e)
    {
      dpvz((Native.Layouts.NativeSet*) e);
    }
    
    internal static unsafe void DestroyHnq(Native.NativeBlock077* e)
    {
      dpvz((Native.Layouts.NativeSet*) e);
    }
    
    /// <summary>
    /// Same pattern as the other deleting forms, with exln as the teardown. Only bit 0 of flags leads
    /// to delete.
    /// </summary>
    internal static unsafe void* ReleaseFamilyPointPlacementReferenceDeleting(FamilyPointPlacementReference* e, uint flags)
    {
      exln(e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void* ReleaseFamilyPointLocationDeleting(FamilyPointLocation* e, uint flags)
    {
      // exlo tears down the location. The plain delete below, rather than a dedicated release,
      // frees it when bit 0 is set.
      exlo(e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void* DestroyBznDeleting(Native.NativeBlock02* e, uint flags)
    {
      // dqdu tears down the family symbol set before the optional delete.
      dqdu((Native.Layouts.NativeFamilySymbolSet*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBzn(Native.NativeBlock02* e)
    {
      dqdu((Native.Layouts.NativeFamilySymbolSet*) e);
    }
    
    internal static unsafe void DestroyHnw(Native.NativeBlock078* e)
    {
      dqdu((Native.Layouts.NativeFamilySymbolSet*) e);
    }
    
    internal static unsafe void* DestroyBzyDeleting(Native.NativeFasciaTypeSet* e, uint flags)
    {
      // dqeo runs on e reinterpreted as NativeFasciaSetBase. The Bzy and Hnx forms share this
      // teardown.
      dqeo((Native.Layouts.NativeFasciaSetBase*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBzy(Native.NativeFasciaTypeSet* e)
    {
      dqeo((Native.Layouts.NativeFasciaSetBase*) e);
    }
    
    internal static unsafe void DestroyHnx(Native.NativeBlock061* e)
    {
      dqeo((Native.Layouts.NativeFasciaSetBase*) e);
    }
    
    internal static unsafe void* DestroyBzzDeleting(Native.NativeBlock03* e, uint flags)
    {
      // dqfe tears down the floor set. A flags value of 0 leaves the storage in place.
      dqfe((Native.Layouts.NativeFloorSetBase*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBzz(Native.NativeBlock03* e)
    {
      dqfe((Native.Layouts.NativeFloorSetBase*) e);
    }
    
    internal static unsafe void DestroyHny(Native.NativeBlock079* e)
    {
      dqfe((Native.Layouts.NativeFloorSetBase*) e);
    }
    
    internal static unsafe Autodesk.Revit.DB.GeometryObject GetGeometryObjectFromForm(FormElem* pForm, Pick* pick)
    {
      // The native result of exxx goes straight to dmsq, with false as its second argument. No
      // null check happens in between, so a null from exxx reaches dmsq as is.
      return dmsq(exxx(pForm, pick), false);
    }
    
    internal static unsafe NativeHnz* AssignIrtPair(NativeHnz* e, NativeHnz* source)
    {
      // duee receives e and then source, and e is returned for chaining.
      duee((irt*) e, (irt*) source);
      return e;
    }
    
    internal static unsafe void* DestroyHgzDeleting(Native.NativeBlock04* e, uint flags)
    {
      // dqgc tears down the form set list before the bit 0 test decides on delete.
      dqgc((Native.Layouts.NativeFormSetList*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyHgz(Native.NativeBlock04* e)
    {
      dqgc((Native.Layouts.NativeFormSetList*) e);
    }
    
    internal static unsafe void DestroyHoa(Native.NativeBlock080* e)
    {
      dqgc((Native.Layouts.NativeFormSetList*) e);
    }
    
    internal static unsafe void* DestroyHgeDeleting(Native.hge* e, uint flags)
    {
      // dpyg runs on the slot reinterpreted as NativeSlotH. It is shared by DestroyHge and
      // DestroyHob.
      dpyg((Native.Layouts.NativeSlotH*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyHge(Native.hge* e)
    {
      dpyg((Native.Layouts.NativeSlotH*) e);
    }
    
    internal static unsafe void DestroyHob(Native.NativeBlock081* e)
    {
      dpyg((Native.Layouts.NativeSlotH*) e);
    }
    
    internal static unsafe void* DestroyCaaDeleting(Native.NativeBlock05* e, uint flags)
    {
      // dqgw tears down the grid set, and delete follows only for odd flags.
      dqgw((Native.Layouts.NativeGridSetBase*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCaa(Native.NativeBlock05* e)
    {
      dqgw((Native.Layouts.NativeGridSetBase*) e);
    }
    
    internal static unsafe void DestroyHoc(Native.NativeBlock082* e)
    {
      dqgw((Native.Layouts.NativeGridSetBase*) e);
    }
    
    internal static unsafe void* DestroyHhcDeleting(Native.NativeGroupSetContainer* e, uint flags)
    {
      // dqhm tears down the group set before the optional delete.
      dqhm((Native.Layouts.NativeGroupSetBase*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyHhc(Native.NativeGroupSetContainer* e)
    {
      dqhm((Native.Layouts.NativeGroupSetBase*) e);
    }
    
    internal static unsafe void DestroyHod(Native.NativeBlock083* e)
    {
      dqhm((Native.Layouts.NativeGroupSetBase*) e);
    }
    
    internal static unsafe void* DestroyCabDeleting(Native.NativeGutterTypeSet* e, uint flags)
    {
      // dqic runs on e reinterpreted as GutterNativeSet. Cab and Hoe share it.
      dqic((Native.Layouts.GutterNativeSet*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCab(Native.NativeGutterTypeSet* e)
    {
      dqic((Native.Layouts.GutterNativeSet*) e);
    }
    
    internal static unsafe void DestroyHoe(Native.NativeBlock062* e)
    {
      dqic((Native.Layouts.GutterNativeSet*) e);
    }
    
    internal static unsafe void* DestroyCacDeleting(Native.NativeBlock06* e, uint flags)
    {
      // dqit tears down the level set. Bit 0 of flags controls the free.
      dqit((Native.Layouts.LevelNativeSet*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCac(Native.NativeBlock06* e)
    {
      dqit((Native.Layouts.LevelNativeSet*) e);
    }
    
    internal static unsafe void DestroyHoh(Native.NativeBlock084* e)
    {
      dqit((Native.Layouts.LevelNativeSet*) e);
    }
    
    internal static unsafe void* DestroyBydDeleting(Native.NativeBlock07* e, uint flags)
    {
      // dqdb tears down the material collection. The returned pointer is e whether or not it was
      // freed.
      dqdb((Native.Layouts.NativeMaterialCollection*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyByd(Native.NativeBlock07* e)
    {
      dqdb((Native.Layouts.NativeMaterialCollection*) e);
    }
    
    internal static unsafe void DestroyHoi(Native.NativeBlock085* e)
    {
      dqdb((Native.Layouts.NativeMaterialCollection*) e);
    }
    
    internal static unsafe NativeHoj* AssignIszPair(NativeHoj* e, NativeHoj* source)
    {
      // dugk receives e and source reinterpreted as isb, and e is returned.
      dugk((isb*) e, (isb*) source);
      return e;
    }
    
    internal static unsafe void* DestroyCadDeleting(Native.MullionTypeContainer* e, uint flags)
    {
      // dqjq tears down the mullion type list before the optional delete.
      dqjq((Native.Layouts.NativeMullionTypeList*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCad(Native.MullionTypeContainer* e)
    {
      dqjq((Native.Layouts.NativeMullionTypeList*) e);
    }
    
    internal static unsafe void DestroyHok(Native.NativeBlock089* e)
    {
      dqjq((Native.Layouts.NativeMullionTypeList*) e);
    }
    
    internal static unsafe void* DestroyCaeDeleting(Native.PanelTypeContainer* e, uint flags)
    {
      // dqkg tears down the panel type list. The Cae and Hol forms reuse the same call.
      dqkg((Native.Layouts.NativePanelTypeList*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCae(Native.PanelTypeContainer* e)
    {
      dqkg((Native.Layouts.NativePanelTypeList*) e);
    }
    
    internal static unsafe void DestroyHol(Native.NativeBlock090* e)
    {
      dqkg((Native.Layouts.NativePanelTypeList*) e);
    }
    
    internal static unsafe NativeHom* AssignIsePair(NativeHom* e, NativeHom* source)
    {
      // duhh receives e and then source, and e is returned so the assignment can be chained.
      duhh((ise*) e, (ise*) source);
      return e;
    }
    
    internal static unsafe void* DestroyCagDeleting(Native.NativeBlock16* e, uint flags)
    {
      // dqla tears down the bar type set. delete runs only when bit 0 of flags is set.
      dqla((Native.Layouts.NativeBarTypeSet*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCag(Native.NativeBlock16* e)
    {
      dqla((Native.Layouts.NativeBarTypeSet*) e);
    }
    
    internal static unsafe void DestroyHop(Native.NativeBlock099* e)
    {
      dqla((Native.Layouts.NativeBarTypeSet*) e);
    }
    
    internal static unsafe void* DestroyCahDeleting(Native.NativeBlock18* e, uint flags)
    {
      // dqln tears down the hook type set before the flags check.
      dqln((Native.Layouts.NativeHookTypeSet*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCah(Native.NativeBlock18* e)
    {
      dqln((Native.Layouts.NativeHookTypeSet*) e);
    }
    
    internal static unsafe void DestroyHoq(Native.NativeBlock101* e)
    {
      dqln((Native.Layouts.NativeHookTypeSet*) e);
    }
    
    internal static unsafe void* DestroyCaiDeleting(Native.NativeBlock17* e, uint flags)
    {
      // dqma tears down the cover type set. A flags value of 2 skips the free, since bit 0 is
      // clear.
      dqma((Native.Layouts.NativeCoverTypeSet*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCai(Native.NativeBlock17* e)
    {
      dqma((Native.Layouts.NativeCoverTypeSet*) e);
    }
    
    internal static unsafe void DestroyHor(Native.NativeBlock100* e)
    {
      dqma((Native.Layouts.NativeCoverTypeSet*) e);
    }
    
    internal static unsafe void* DestroyCajDeleting(Native.NativeBlock19* e, uint flags)
    {
      // dqmn tears down the rebar shape set before the optional delete.
      dqmn((Native.Layouts.NativeRebarShapeSet*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCaj(Native.NativeBlock19* e)
    {
      dqmn((Native.Layouts.NativeRebarShapeSet*) e);
    }
    
    internal static unsafe void DestroyHos(Native.NativeBlock102* e)
    {
      dqmn((Native.Layouts.NativeRebarShapeSet*) e);
    }
    
    internal static unsafe void MarshalPointLocationOnCurveToNative(
      Autodesk.Revit.DB.PointLocationOnCurve managedObj,
      PointLocationOnCurve** nativeObj,
      ManagedToNativeParameter convParam)
    {
      // The same three-way null handling as MarshalSpatialBoundaryOptionsToNative: leave the slot
      // untouched, write null, or throw.
      if (managedObj == null)
      {
        if (convParam == null)
        {
          return;
        }
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *nativeObj = null;
          return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPointLocationOnCurveTypeConverter.h", 81, "APIPointLocationOnCurveTypeConverter::ManagedToNative"), convParam.ArgName, ((object) convParam).ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsPointLocationOnCurve();
    }
    
    /// <summary>
    /// The teardown is extn, and the storage is released through exmx, not delete. Bit 0 of flags
    /// decides whether the release happens.
    /// </summary>
    internal static unsafe void* ReleasePointLocationOnCurveDeleting(PointLocationOnCurve* e, uint flags)
    {
      extn(e);
      if (((int) flags & 1) != 0)
      {
        exmx((void*) e);
      }
      // e is returned even when exmx has just released it.
      return (void*) e;
    }
    
    internal static unsafe void* DestroyCakDeleting(Native.NativeBlock09* e, uint flags)
    {
      // dqno tears down the roof type base. Cak and How share this call.
      dqno((Native.Layouts.NativeRoofTypeBase*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCak(Native.NativeBlock09* e)
    {
      dqno((Native.Layouts.NativeRoofTypeBase*) e);
    }
    
    internal static unsafe void DestroyHow(Native.NativeBlock092* e)
    {
      dqno((Native.Layouts.NativeRoofTypeBase*) e);
    }
    
    internal static unsafe void* DestroyCalDeleting(Native.NativeRoomTagTypeSet* e, uint flags)
    {
      // dqor runs on e reinterpreted as DequeBase before the bit 0 test.
      dqor((Native.Layouts.DequeBase*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCal(Native.NativeRoomTagTypeSet* e)
    {
      dqor((Native.Layouts.DequeBase*) e);
    }
    
    internal static unsafe void DestroyHox(Native.NativeBlock063* e)
    {
      dqor((Native.Layouts.DequeBase*) e);
    }
    
    internal static unsafe void MarshalPlaneToNative(Autodesk.Revit.DB.Plane managedObj, Plane** nativeObj, ManagedToNativeParameter convParam)
    {
      // A null Plane is handled the same way as in the other Marshal…ToNative helpers. Only a
      // non-null convParam whose option is not NullAllowed leads to the exception.
      if (managedObj == null)
      {
        if (convParam == null)
        {
          return;
        }
        if (convParam.Option == ManagedToNativeOption.NullAllowed)
        {
          *nativeObj = null;
          return;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIPlaneTypeConverter.h", 77, "APIPlaneTypeConverter::ManagedToNative"), convParam.ArgName, ((object) convParam).ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsPlane();
    }
    
    internal static unsafe void* DestroyCamDeleting(Native.NativeBlock10* e, uint flags)
    {
      // dqph tears down the slab edge type base before the optional delete.
      dqph((Native.Layouts.NativeSlabEdgeTypeBase*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCam(Native.NativeBlock10* e)
    {
      dqph((Native.Layouts.NativeSlabEdgeTypeBase*) e);
    }
    
    internal static unsafe void DestroyHoy(Native.NativeBlock093* e)
    {
      dqph((Native.Layouts.NativeSlabEdgeTypeBase*) e);
    }
    
    internal static unsafe void* DestroyCaoDeleting(Native.NativeBlock11* e, uint flags)
    {
      // dqpx runs on e reinterpreted as IndexBase. Cao and Hoz share it.
      dqpx((Native.Layouts.IndexBase*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCao(Native.NativeBlock11* e)
    {
      dqpx((Native.Layouts.IndexBase*) e);
    }
    
    internal static unsafe void DestroyHoz(Native.NativeBlock094* e)
    {
      dqpx((Native.Layouts.IndexBase*) e);
    }
    
    internal static unsafe NativeHpa* AssignIsnPair(NativeHpa* e, NativeHpa* source)
    {
      // dukw receives e and then source, and e is returned.
      dukw((isn*) e, (isn*) source);
      return e;
    }
    
    internal static unsafe void* DestroyCapDeleting(Native.NativeBlock21* e, uint flags)
    {
      // dqqs tears down the cache base, and the storage is freed only for odd flags.
      dqqs((Native.Layouts.CacheBase*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCap(Native.NativeBlock21* e)
    {
      dqqs((Native.Layouts.CacheBase*) e);
    }
    
    internal static unsafe void DestroyHpb(Native.NativeBlock104* e)
    {
      dqqs((Native.Layouts.CacheBase*) e);
    }
    
    internal static unsafe void* DestroyCaqDeleting(Native.NativeBlock20* e, uint flags)
    {
      // dqri runs on e reinterpreted as NativeSlotAi before the flags check.
      dqri((Native.Layouts.NativeSlotAi*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCaq(Native.NativeBlock20* e)
    {
      dqri((Native.Layouts.NativeSlotAi*) e);
    }
    
    internal static unsafe void DestroyHpc(Native.NativeBlock103* e)
    {
      dqri((Native.Layouts.NativeSlotAi*) e);
    }
    
    internal static unsafe void* DestroyBzoDeleting(Native.NativeBlock23* e, uint flags)
    {
      // dqry tears down the sheet set collection before the optional delete.
      dqry((Native.Layouts.NativeSheetSetCollection*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyBzo(Native.NativeBlock23* e)
    {
      dqry((Native.Layouts.NativeSheetSetCollection*) e);
    }
    
    internal static unsafe void DestroyHpd(Native.NativeBlock106* e)
    {
      dqry((Native.Layouts.NativeSheetSetCollection*) e);
    }
    
    internal static unsafe void* DestroyCarDeleting(Native.NativeBlock24* e, uint flags)
    {
      // dpzt runs on e reinterpreted as NativeSlotJ. Car and Hpe reuse this teardown.
      dpzt((Native.Layouts.NativeSlotJ*) e);
      if (((int) flags & 1) != 0)
      {
        delete((void*) e);
      }
      return (void*) e;
    }
    
    internal static unsafe void DestroyCar(Native.NativeBlock24* e)
    {
      dpzt((Native.Layouts.NativeSlotJ*) e);
    }
    
    internal static unsafe void DestroyHpe(Native.NativeBlock107* e)
    {
      dpzt((Native.Layouts.NativeSlotJ*) e);
    }
    
    internal static unsafe Native.Layouts.ha.const_iterator* FindInFvConstIterator(Native.fv* e, Native.Layouts.ha.const_iterator* h, ElementId* _Kv)
    {
      // crma writes the search result into h, using _Kv as the key. h is then returned so the
      // caller holds the found position.
      crma((Native.Layouts.ha*) e, h, _Kv);
      return h;
    }
    
    internal static unsafe void ReleaseCsaHandle(NativeOutlineHandle* e)
    {
      // Hands the stored value to exbs but does not clear the slot. Unlike MoveOutlineHandle, e
      // still holds the same value afterwards.
      exbs(*(long*) e);
    }
    
    internal static unsafe Outline* MoveOutlineHandle(NativeOutlineHandle* e)
    {
      // Reads the outline pointer, zeros the slot and returns the old value, so ownership passes
      // to the caller. A slot holding 0 yields null.
      ulong taken = *(ulong*) e;
      *(long*) e = 0L;
      return (Outline*) taken;
    }
    
    internal static unsafe vw* ClearVwHandle(vw* e)
    {
      *(long*) e = 0L;
      // Only the slot is zeroed. Whatever it pointed to is neither released nor returned.
      return e;
    }
    
    internal static unsafe void ReleaseJtHandle(KnollBlock* e)
    {
      // The same exbs release as ReleaseCsaHandle, applied to a KnollBlock slot. This slot is not
      // cleared either.
      exbs(*(long*) e);
    }
    
    internal static unsafe ControlIcon* GetControlIconFromKl(kl* e)
    {
      // Reinterprets the leading 8-byte value of kl as a ControlIcon pointer, with no null check.
      return (ControlIcon*) *(long*) e;
    }
    
    internal static unsafe BacHandle* AssignLkFromHpf(BacHandle* e, OpaqueRecord011* ret)
    {
      // The argument order is reversed relative to the parameters: ret goes first and e second to
      // drxh, both as IteratorHandle. Then e is returned.
      drxh((IteratorHandle*) ret, (IteratorHandle*) e);
      return e;
    }
    
    internal static unsafe Pick* GetPickFromLl2(HandleSlot3* e)
    {
      // Returns the first 8 bytes of the slot as a Pick pointer.
      return (Pick*) *(long*) e;
    }
    
    internal static unsafe dkd* OffsetAnxPointer(anx* e, int n)
    {
      // The stored base address plus n times 8. With base 0x2000 and n = 3, the result is 0x2018.
      // Because 8L is a long, the product cannot wrap as an int would. A negative n moves
      // backward, and no bounds check is made.
      return (dkd*) (n * 8L + *(long*) e);
    }
    
    internal static unsafe dkd* OffsetAnxPointerAlt(anx* e, int n)
    {
      // Computes exactly the same address as OffsetAnxPointer.
      return (dkd*) (n * 8L + *(long*) e);
    }
    
    internal static unsafe Leader* GetLeaderFromDkd(dkd* e)
    {
      // Dereferences the element slot located by OffsetAnxPointer. Together, OffsetAnxPointer(e,
      // n) followed by this call yields the nth Leader pointer.
      return (Leader*) *(long*) e;
    }
    
    internal static unsafe Leader* GetLeaderFromDkdAlt(dkd* e)
    {
      return (Leader*) *(long*) e;
    }
    
    internal static unsafe Leader* GetLeaderFromDkdAlt2(dkd* e)
    {
      return (Leader*) *(long*) e;
    }
    
    internal static unsafe Native.AnnotationSymbolTypeContainer* ClearBztHandle(Native.AnnotationSymbolTypeContainer* e)
    {
      *(long*) e = 0L;
      // Zeroes only the leading 8 bytes. Running no teardown, unlike DestroyBzt.
      return e;
    }
    
    internal static unsafe Native.Layouts.NativeFlag.iterator* BeginHlsIterator(Native.NativeBlock060* e, Native.Layouts.NativeFlag.iterator* h)
    {
      // dptj fills h with an iterator over e reinterpreted as NativeFlag, and h is returned.
      dptj((Native.Layouts.NativeFlag*) e, h);
      return h;
    }
    
    internal static unsafe Native.Layouts.NativeFlag.iterator* BeginHlsConstIterator(Native.NativeBlock060* e, Native.Layouts.NativeFlag.iterator* h)
    {
      // dptk fills h with the const form of the iterator. The result is written into the same
      // iterator type as BeginHlsIterator.
      dptk((Native.Layouts.NativeFlag*) e, h);
      return h;
    }
    
    internal static unsafe Native.Layouts.SizedBlock16_04* CopyHlsRange(Native.NativeBlock060* e, Native.Layouts.SizedBlock16_04* h)
    {
      // dptl writes its result into the caller-supplied block h, and h is returned.
      dptl((Native.Layouts.NativeFlag*) e, h);
      return h;
    }
    
    internal static unsafe Native.Layouts.SizedBlock16_04* CopyHlsRangeAlt(Native.NativeBlock060* e, Native.Layouts.SizedBlock16_04* h)
    {
      dptm((Native.Layouts.NativeFlag*) e, h);
      return h;
    }
    
    internal static unsafe bool HlsIsNotEmpty(Native.NativeBlock060* e)
    {
      // Returns dpto's result directly, with no test of the storage pointer first.
      return dpto((Native.Layouts.NativeFlag*) e);
    }
    
    internal static unsafe uint GetHlsCount(Native.NativeBlock060* e, NativeBlock36* _Kv)
    {
      bool hasStorage;
      // A leading value of 0 means no storage is attached. In that case dqum is never called.
      if (*(long*) e == 0L)
      {
        hasStorage = false;
      }
      else
      {
        hasStorage = true;
      }
      uint count;
      if (hasStorage)
      {
        // With storage, dqum yields the inner object and dquv counts entries matching _Kv. Without
        // storage the count is 0, so an empty container never reaches dquv.
        count = dquv(dqum((Native.Layouts.NativeFlag*) e), _Kv);
      }
      else
      {
        count = 0;
      }
      return count;
    }
    
    internal static unsafe void ClearHlsContents(Native.NativeBlock060* e)
    {
      bool hasStorage;
      if (*(long*) e == 0L)
      {
        hasStorage = false;
      }
      else
      {
        hasStorage = true;
      }
      // dquw clears only when storage exists. A container with a leading 0 is left as is.
      if (hasStorage)
      {
        dquw(dqum((Native.Layouts.NativeFlag*) e));
      }
    }
    
    internal static unsafe Native.Layouts.NativeFlag.iterator* FindInHls(Native.NativeBlock060* e, Native.Layouts.NativeFlag.iterator* h, NativeBlock36* _Kv)
    {
      // dpts writes the position found for _Kv into h, and h is returned.
      dpts((Native.Layouts.NativeFlag*) e, h, _Kv);
      return h;
    }
    
    internal static unsafe void DestroyGktHandle(Native.Layouts.NativeFlag* e)
    {
      // The same dptt teardown as DestroyBzt, but here no cast is needed because e is already a
      // NativeFlag.
      dptt(e);
    }

    internal static unsafe bool IsIteratorEqual(Native.Layouts.NativeHhp.iterator* e, Native.Layouts.NativeHhp.const_iterator* _X)
    {
      // The mutable iterator is reinterpreted as const_iterator, so a single comparison routine,
      // dptw, serves both iterator kinds.
      return dptw((Native.Layouts.NativeHhp.const_iterator*) e, _X);
    }

    internal static unsafe bool IsIteratorNotEqual(Native.Layouts.NativeHhp.iterator* e, Native.Layouts.NativeHhp.const_iterator* _X)
    {
      // The exact negation of IsIteratorEqual.
      return !dptw((Native.Layouts.NativeHhp.const_iterator*) e, _X);
    }

    internal static unsafe bool IsConstIteratorNotEqual(Native.Layouts.NativeHhp.const_iterator* e, Native.Layouts.NativeHhp.const_iterator* _X)
    {
      return !dptw(e, _X);
    }
    
    internal static unsafe NativeHandle03* ClearHfqHandle(NativeHandle03* e)
    {
      *(long*) e = 0L;
      return e;
    }
    
    internal static unsafe Native.Std70.NativeSourceRef* CopyHfqToHfr(NativeHandle03* e, Native.Std70.NativeSourceRef* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe Native.Std70.NativeSourceRef* CopyHfqToHfrDecoded(NativeHandle03* e, Native.Std70.NativeSourceRef* h)
    {
      *(long*) h = (long) evie((sbyte*) *(long*) e);
      return h;
    }
    
    internal static unsafe Native.Layouts.Block8Record30* CopyHfqToHfsDecoded(NativeHandle03* e, Native.Layouts.Block8Record30* h)
    {
      *(long*) h = (long) evie((sbyte*) *(long*) e);
      return h;
    }
    
    internal static unsafe Native.Layouts.Block8Record30* CopyHfqToHfs(NativeHandle03* e, Native.Layouts.Block8Record30* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe NativeBlock1610* OffsetHfqPointer(NativeHandle03* e, int n)
    {
      // The stride here is 16 bytes. With base 0x1000 and n = 2, the result is 0x1020. There is no
      // bounds check.
      return (NativeBlock1610*) (n * 16L + *(long*) e);
    }
    
    internal static unsafe NativeHandle04* ClearHftHandle(NativeHandle04* e)
    {
      *(long*) e = 0L;
      return e;
    }
    
    internal static unsafe Native.Std70.NativeSourceRefB* CopyHftToHfu(NativeHandle04* e, Native.Std70.NativeSourceRefB* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe Native.Std70.NativeSourceRefB* CopyHftToHfuDecoded(NativeHandle04* e, Native.Std70.NativeSourceRefB* h)
    {
      *(long*) h = (long) evie((sbyte*) *(long*) e);
      return h;
    }
    
    internal static unsafe Native.Layouts.Block8Record31* CopyHftToHfvDecoded(NativeHandle04* e, Native.Layouts.Block8Record31* h)
    {
      *(long*) h = (long) evie((sbyte*) *(long*) e);
      return h;
    }
    
    internal static unsafe Native.Layouts.Block8Record31* CopyHftToHfv(NativeHandle04* e, Native.Layouts.Block8Record31* h)
    {
      *(long*) h = *(long*) e;
      return h;
    }
    
    internal static unsafe NativeBlock1611* OffsetHftPointer(NativeHandle04* e, int n)
    {
      // The same 16-byte stride as OffsetHfqPointer, applied to the NativeHandle04 base address.
      return (NativeBlock1611*) (n * 16L + *(long*) e);
    }
    
    internal static unsafe GCurve** OffsetAkyPointer(aky* e, int n)
    {
      // Uses an 8-byte stride to reach the nth GCurve pointer slot. Dereferencing that slot gives
      // the curve.
      return (GCurve**) (n * 8L + *(long*) e);
    }
    
    internal static unsafe NativeBlock1610* GetHfrHandle(Native.Std70.NativeSourceRef* e)
    {
      // Reads the current position as a NativeBlock1610 pointer. The position matches elements
      // laid out at the 16-byte stride used by OffsetHfqPointer.
      return (NativeBlock1610*) *(long*) e;
    }
    
    internal static unsafe Native.Std70.NativeSourceRef* AdvanceHfrPointer(Native.Std70.NativeSourceRef* e, Native.Std70.NativeSourceRef* h, int A_0)
    {
      // Works as a post-increment: h gets the old position and e advances by 16 bytes. For
      // example, e = 0x1000 gives h = 0x1000 and e = 0x1010. A_0 is never read.
      long position = *(long*) e;
      *(long*) h = position;
      *(long*) e = position + 16L;
      return h;
    }
}

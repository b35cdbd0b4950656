/*
 * Thin unsafe wrappers that reinterpret handle, container, iterator, node and string pointers as
 * native layouts and forward each to one or two external routines. Handle release methods read the
 * handle's first 64-bit word and do nothing when it is zero. Iterator code follows a caller-driven
 * loop: an Init method fills caller-owned iterator storage, an IsNotEqual method compares it
 * against another iterator, and an Advance method steps it in place, each returning the same
 * pointer it was given so calls can be chained. Allocate methods pair a fixed-size @new with a
 * constructor call and free the raw block if construction throws. Destroy and FreeRawBlock methods
 * release single blocks, the Destroy ones first tearing down an AString view and skipping null.
 * None of these methods touches a field; each works only on the pointers passed in.
 */
using System;
using System.Runtime.InteropServices;
using Native;
using Native.Layouts;
using Native.Std70;

internal partial class Module1
{
  /// <summary>
  /// Releases the container behind a handle whose first 8 bytes hold the native pointer. A zero
  /// word means nothing is held, so both native calls are skipped and releasing a zeroed handle has
  /// no effect. Otherwise the handle, viewed as a DrkTree, goes through dfgg and dfgo receives
  /// dfgg's result, so the two calls must stay in this order.
  /// </summary>
  internal static unsafe void ReleaseDijHandle(DijHandle* handle)
  {
      // Only the first 64-bit word is tested. A handle whose word is 0 returns at once; any
      // non-zero value, valid or not, reaches the native calls.
      if (*(long*) handle != 0L) {
          dfgo(dfgg((DrkTree*) handle));
      }
  }

  /// <summary>
  /// Hands the node, reinterpreted as TreeNodeAllocator.AllocationInfo, to evbt. Unlike the handle
  /// releases there is no zero or null test here, so callers must pass a node that evbt can accept.
  /// </summary>
  internal static unsafe void ReleaseFfpNode(NativeKnollHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  /// <summary>
  /// Fills caller-supplied iterator storage from the container via dcqn and returns that same
  /// iterator pointer. The caller owns the iterator memory; returning it lets the call sit inline,
  /// for example as the first argument of a not-equal test in a loop header.
  /// </summary>
  internal static unsafe DrmContainer.const_iterator* InitDikIterator(DikHandle* container, DrmContainer.const_iterator* iterator)
  {
    dcqn((DrmContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same zero-word guard as ReleaseDijHandle. Here the handle is viewed as a DrmContainer, dfgu
  /// runs first and dfhc receives its result.
  /// </summary>
  internal static unsafe void ReleaseDikHandle(DikHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfhc(dfgu((DrmContainer*) handle));
      }
  }

  /// <summary>
  /// Node release for this family also goes through evbt, so every node kind in this group is freed
  /// by the same allocation-info routine.
  /// </summary>
  internal static unsafe void ReleaseFfsNode(NativeHeronHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  /// <summary>
  /// Writes the starting state into the given iterator through dcqx, then returns the pointer
  /// unchanged for chaining.
  /// </summary>
  internal static unsafe DroContainer.const_iterator* InitDilIterator(DilHandle* container, DroContainer.const_iterator* iterator)
  {
    dcqx((DroContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// A zero first word skips the release. Otherwise dfhi's result on the DroContainer view is
  /// passed to dfhq.
  /// </summary>
  internal static unsafe void ReleaseDilHandle(DilHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfhq(dfhi((DroContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFfvNode(NativeGroveHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  /// <summary>
  /// Same init shape as InitDikIterator: dcrh fills caller-owned storage over the DrqContainer
  /// view.
  /// </summary>
  internal static unsafe DrqContainer.const_iterator* InitDinIterator(DinHandle* container, DrqContainer.const_iterator* iterator)
  {
    dcrh((DrqContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Guard-then-release on the DrqContainer view: dfhw runs before dfie, which consumes its result.
  /// </summary>
  internal static unsafe void ReleaseDinHandle(DinHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfie(dfhw((DrqContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFfyNode(NativeEstuaryHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DrsContainer.const_iterator* InitDioIterator(DioHandle* container, DrsContainer.const_iterator* iterator)
  {
    dcrr((DrsContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// A handle whose first word is 0 is left alone. Otherwise dfik feeds dfis over the DrsContainer
  /// view.
  /// </summary>
  internal static unsafe void ReleaseDioHandle(DioHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfis(dfik((DrsContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFgbNode(NativeDriftHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DruContainer.const_iterator* InitDipIterator(DipHandle* container, DruContainer.const_iterator* iterator)
  {
    dcsb((DruContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same guarded two-step release, with dfiy's output passed to dfjg.
  /// </summary>
  internal static unsafe void ReleaseDipHandle(DipHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfjg(dfiy((DruContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFgdNode(NativeBrookHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DrwContainer.const_iterator* InitDiqIterator(DiqHandle* container, DrwContainer.const_iterator* iterator)
  {
    dcsl((DrwContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Zero first word means no call. Otherwise dfjm's result goes to dfju.
  /// </summary>
  internal static unsafe void ReleaseDiqHandle(DiqHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfju(dfjm((DrwContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFgfNode(NativeCloverHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DryContainer.const_iterator* InitDisIterator(DisHandle* container, DryContainer.const_iterator* iterator)
  {
    dcsv((DryContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same pattern over the DryContainer view: dfka first, then dfki.
  /// </summary>
  internal static unsafe void ReleaseDisHandle(DisHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfki(dfka((DryContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFgiNode(NativeUmberHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DsaContainer.const_iterator* InitDitIterator(DitHandle* container, DsaContainer.const_iterator* iterator)
  {
    dctf((DsaContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// The guard reads the handle as a long, so the native pointer must sit in the first 8 bytes of
  /// every DitHandle. dfko then dfkw.
  /// </summary>
  internal static unsafe void ReleaseDitHandle(DitHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfkw(dfko((DsaContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFglNode(NativeValleyHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DscContainer.const_iterator* InitDiuIterator(DiuHandle* container, DscContainer.const_iterator* iterator)
  {
    dctp((DscContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Zero-word check, then dflc's result handed to dflk.
  /// </summary>
  internal static unsafe void ReleaseDiuHandle(DiuHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dflk(dflc((DscContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFgoNode(NativeEclipseHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DseContainer.const_iterator* InitDivIterator(DivHandle* container, DseContainer.const_iterator* iterator)
  {
    dctz((DseContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same guarded release, with dflq's result passed to dfly.
  /// </summary>
  internal static unsafe void ReleaseDivHandle(DivHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfly(dflq((DseContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFgrNode(NativeCanyonHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DsgContainer.const_iterator* InitDixIterator(DixHandle* container, DsgContainer.const_iterator* iterator)
  {
    dcuj((DsgContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Only a non-zero first word triggers dfme and then dfmm.
  /// </summary>
  internal static unsafe void ReleaseDixHandle(DixHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfmm(dfme((DsgContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFguNode(NativeSierraHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DsiContainer.const_iterator* InitDiyIterator(DiyHandle* container, DsiContainer.const_iterator* iterator)
  {
    dcut((DsiContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// dfms runs before dfna, and neither runs when the handle's first word is 0.
  /// </summary>
  internal static unsafe void ReleaseDiyHandle(DiyHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfna(dfms((DsiContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFgxNode(NativeLagoonHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DskContainer.const_iterator* InitDjaIterator(DjaHandle* container, DskContainer.const_iterator* iterator)
  {
    dcvd((DskContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// The guarded release for DskContainer calls dfng, then dfno.
  /// </summary>
  internal static unsafe void ReleaseDjaHandle(DjaHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfno(dfng((DskContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFgzNode(NativeIrisHandle* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DsmContainer.const_iterator* InitDjbIterator(DjbHandle* container, DsmContainer.const_iterator* iterator)
  {
    dcvn((DsmContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Zero first word means no release; otherwise dfnu's result goes to dfoc.
  /// </summary>
  internal static unsafe void ReleaseDjbHandle(DjbHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfoc(dfnu((DsmContainer*) handle));
      }
  }

  /// <summary>
  /// Nodes of this family are freed through evbt like the named node kinds above.
  /// </summary>
  internal static unsafe void ReleaseFhbNode(NativeBlock125* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DsoContainer.const_iterator* InitDjcIterator(DjcHandle* container, DsoContainer.const_iterator* iterator)
  {
    dcvx((DsoContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Guarded release on the DsoContainer view: dfoi, then dfoq.
  /// </summary>
  internal static unsafe void ReleaseDjcHandle(DjcHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfoq(dfoi((DsoContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFhdNode(NativeBlock126* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DsqContainer.const_iterator* InitDjdIterator(DjdHandle* container, DsqContainer.const_iterator* iterator)
  {
    dcwh((DsqContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same zero check; dfow feeds dfpe.
  /// </summary>
  internal static unsafe void ReleaseDjdHandle(DjdHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfpe(dfow((DsqContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFhfNode(NativeBlock130* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DssContainer.const_iterator* InitDjeIterator(DjeHandle* container, DssContainer.const_iterator* iterator)
  {
    dcwr((DssContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same zero check; dfpk feeds dfps.
  /// </summary>
  internal static unsafe void ReleaseDjeHandle(DjeHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfps(dfpk((DssContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFhhNode(NativeBlock128* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DsuContainer.const_iterator* InitDjfIterator(DjfHandle* container, DsuContainer.const_iterator* iterator)
  {
    dcxb((DsuContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same zero check; dfpy feeds dfqg.
  /// </summary>
  internal static unsafe void ReleaseDjfHandle(DjfHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfqg(dfpy((DsuContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFhjNode(NativeBlock127* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DswContainer.const_iterator* InitDjgIterator(DjgHandle* container, DswContainer.const_iterator* iterator)
  {
    dcxl((DswContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same zero check; dfqm feeds dfqu.
  /// </summary>
  internal static unsafe void ReleaseDjgHandle(DjgHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfqu(dfqm((DswContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFhlNode(NativeBlock124* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DsyContainer.const_iterator* InitDjhIterator(DjhHandle* container, DsyContainer.const_iterator* iterator)
  {
    dcxv((DsyContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same zero check; dfra feeds dfri.
  /// </summary>
  internal static unsafe void ReleaseDjhHandle(DjhHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfri(dfra((DsyContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFhnNode(NativeBlock123* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DtaContainer.const_iterator* InitDjiIterator(DjiHandle* container, DtaContainer.const_iterator* iterator)
  {
    dcyf((DtaContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same zero check; dfro feeds dfrw.
  /// </summary>
  internal static unsafe void ReleaseDjiHandle(DjiHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfrw(dfro((DtaContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFhpNode(NativeBlock119* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DtcContainer.const_iterator* InitDjjIterator(DjjHandle* container, DtcContainer.const_iterator* iterator)
  {
    dcyp((DtcContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same zero check; dfsc feeds dfsk.
  /// </summary>
  internal static unsafe void ReleaseDjjHandle(DjjHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfsk(dfsc((DtcContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFhrNode(NativeBlock116* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  internal static unsafe DteContainer.const_iterator* InitDjkIterator(DjkHandle* container, DteContainer.const_iterator* iterator)
  {
    dcyz((DteContainer*) container, iterator);
    return iterator;
  }

  /// <summary>
  /// Same zero check; dfsq feeds dfsy.
  /// </summary>
  internal static unsafe void ReleaseDjkHandle(DjkHandle* handle)
  {
      if (*(long*) handle != 0L) {
          dfsy(dfsq((DteContainer*) handle));
      }
  }

  internal static unsafe void ReleaseFhtNode(NativeBlock115* node) {
      evbt((TreeNodeAllocator.AllocationInfo*) node);
  }

  /// <summary>
  /// Copies exactly one 64-bit word from source into result and returns result. Both layouts must
  /// start with a pointer-sized value. Bytes of result beyond the first 8 keep whatever they held
  /// before.
  /// </summary>
  internal static unsafe Block8Record13* CopyDtgToFhu(NativeBlock06* source, Block8Record13* result)
  {
    *(long*) result = *(long*) source;
    return result;
  }

  /// <summary>
  /// Reads source's first word as an sbyte pointer, passes it to evie and stores evie's returned
  /// pointer in result's first word. Unlike CopyDtgToFhu, result holds evie's output rather than
  /// the original pointer value.
  /// </summary>
  internal static unsafe Block8Record13* CopyDtgEvieToFhu(NativeBlock06* source, Block8Record13* result)
  {
    *(long*) result = (long) evie((sbyte*) *(long*) source);
    return result;
  }

  /// <summary>
  /// Forwards to evgc with the block viewed as sbyte**. objectCount and extraSize pass through
  /// unchanged, with the constant 8 as the third argument. No range check is made here, so zero or
  /// negative counts reach evgc as given.
  /// </summary>
  internal static unsafe void AllocateDtgObjects(NativeBlock06* block, int objectCount, int extraSize) {
      evgc((sbyte**) block, objectCount, 8, extraSize);
  }

  /// <summary>
  /// Returns the holder's first 64-bit word as a predicate pointer. There is no null test of
  /// holder, and a zero word yields a null predicate pointer.
  /// </summary>
  internal static unsafe FamilySymbolPredicate* GetElgPredicate(Elg* holder) {
      return (FamilySymbolPredicate*) *(long*) holder;
  }

  /// <summary>
  /// Returns the node it was given for every field, unit type and copy direction, so, for example,
  /// both copy directions yield the same pointer.
  /// </summary>
  internal static unsafe FhvNode* IdentityFhvForField(FhvNode* node, ESField* field, DisplayUnitType.Enum unitType, ESCopyDirection.Enum direction)
  {
    return node;
  }

  /// <summary>
  /// Same identity behaviour as IdentityFhvForField, for FhwNode.
  /// </summary>
  internal static unsafe FhwNode* IdentityFhwForField(FhwNode* node, ESField* field, DisplayUnitType.Enum unitType, ESCopyDirection.Enum direction)
  {
    return node;
  }

  /// <summary>
  /// Frees the block with delete and runs no teardown routine first, unlike the Destroy methods
  /// below. It suits only blocks whose contents need no cleanup.
  /// </summary>
  internal static unsafe void FreeRawBlockDazd(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDazf(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDazh(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDazj(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDazl(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDazn(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDazp(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDazr(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDazt(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDazv(void* block) {
    delete(block);
  }

  /// <summary>
  /// Same plain delete as the other FreeRawBlock methods; nothing is read from the block before it
  /// is freed.
  /// </summary>
  internal static unsafe void FreeRawBlockDbab(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbad(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbaf(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbah(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbaj(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbal(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDban(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbap(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbar(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbat(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbaz(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbbb(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbbd(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbbf(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbbh(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbbj(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbbl(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbbn(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbbp(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbbr(void* block) {
    delete(block);
  }

  /// <summary>
  /// Plain delete; passing the same block twice would free it twice, since nothing here clears the
  /// caller's pointer.
  /// </summary>
  internal static unsafe void FreeRawBlockDbbx(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbbz(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbcb(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbcd(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbcf(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbch(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbcj(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbcl(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbcn(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbcp(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbcv(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbcx(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbcz(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbdb(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbdd(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbdf(void* block) {
    delete(block);
  }

  internal static unsafe void* AllocateFleObject()
  {
    FleObject* block = (FleObject*) @new(40UL);
    // Becomes true only once ddyd has returned, so the finally block can tell a failed
    // construction from a successful one.
    bool constructed = false;
    FleObject* result;
    try
    {
      // A null block from @new skips ddyd and yields a null result. constructed is still set, so
      // the finally does not call delete on null.
      result = block != null ? ddyd(block) : null;
      constructed = true;
    }
    finally
    {
      // Reached with false only when ddyd threw. The block is deleted then, so a failed
      // construction leaks no memory.
      if (!constructed)
        delete((void*) block);
    }
    // Returns ddyd's result, not necessarily block itself.
    return (void*) result;
  }

  /// <summary>
  /// Plain delete, matching the earlier FreeRawBlock methods.
  /// </summary>
  internal static unsafe void FreeRawBlockDbdh(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbdj(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbdl(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbdn(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbdt(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbdv(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbdx(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbdz(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbeb(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbed(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbef(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbeh(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbej(void* block) {
    delete(block);
  }

  internal static unsafe void FreeRawBlockDbel(void* block) {
    delete(block);
  }

  /// <summary>
  /// Null is a no-op. Otherwise the block is viewed as an AString, evci tears it down and then
  /// delete frees the memory. evci must run first, because it works on the block that delete
  /// releases.
  /// </summary>
  internal static unsafe void DestroyFixString(void* block)
  {
    if (block == null)
      return;
    evci((AString*) block);
    delete(block);
  }

  /// <summary>
  /// Same null-safe teardown as DestroyFixString: evci on the AString view, then delete.
  /// </summary>
  internal static unsafe void DestroyFiyString(void* block)
  {
    if (block == null)
      return;
    evci((AString*) block);
    delete(block);
  }

  internal static unsafe void DestroyFizString(void* block)
  {
    if (block == null)
      return;
    evci((AString*) block);
    delete(block);
  }

  internal static unsafe void DestroyFjaString(void* block)
  {
    if (block == null)
      return;
    evci((AString*) block);
    delete(block);
  }

  internal static unsafe void DestroyFjbString(void* block)
  {
    if (block == null)
      return;
    evci((AString*) block);
    delete(block);
  }

  internal static unsafe void DestroyFjcString(void* block)
  {
    if (block == null)
      return;
    evci((AString*) block);
    delete(block);
  }

  internal static unsafe void* AllocateFjdObject()
  {
    FjdObject* block = (FjdObject*) @new(32UL);
    bool constructed = false;
    FjdObject* result;
    try
    {
      result = block != null ? ddzc(block) : null;
      constructed = true;
    }
    finally
    {
      // False here only if ddzc threw, in which case the 32-byte block is deleted before the
      // exception propagates.
      if (!constructed)
        delete((void*) block);
    }
    return (void*) result;
  }

  /// <summary>
  /// Tears down the block through the same AString path as the string destroyers: null returns at
  /// once, otherwise evci runs, then delete.
  /// </summary>
  internal static unsafe void DestroyFjdObject(void* block)
  {
    if (block == null)
      return;
    evci((AString*) block);
    delete(block);
  }

  internal static unsafe void DestroyFjeString(void* block)
  {
    if (block == null)
      return;
    evci((AString*) block);
    delete(block);
  }

  internal static unsafe void DestroyFjfString(void* block)
  {
    if (block == null)
      return;
    evci((AString*) block);
    delete(block);
  }

  /// <summary>
  /// Null-safe: evci and delete run only for a non-null block, in that order.
  /// </summary>
  internal static unsafe void DestroyFjgString(void* block)
  {
    if (block == null)
      return;
    evci((AString*) block);
    delete(block);
  }

  /// <summary>
  /// Steps the iterator in place through dczq and returns the same pointer, so it works both as a
  /// statement and inside a loop expression.
  /// </summary>
  internal static unsafe CegContainer.const_iterator* AdvanceCegIterator(CegContainer.const_iterator* iterator)
  {
    dczq(iterator);
    return iterator;
  }

  /// <summary>
  /// U1 marshalling makes the bool cross the boundary as a single byte, 0 or 1.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCegIteratorNotEqual(CegContainer.const_iterator* left, CegContainer.const_iterator* right)
  {
    // True when the iterators differ. dczp is the equality test, and its negation goes through a
    // 0/1 byte and back, so dczp true gives 0 and then false.
    return (byte) (!dczp(left, right) ? 1 : 0) != 0;
  }

  /// <summary>
  /// In-place advance via dczx; the caller's iterator storage is modified and returned.
  /// </summary>
  internal static unsafe CeiContainer.const_iterator* AdvanceCeiIterator(CeiContainer.const_iterator* iterator)
  {
    dczx(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCeiIteratorNotEqual(CeiContainer.const_iterator* left, CeiContainer.const_iterator* right)
  {
    // Negated dczw: a loop using it stops once the iterator matches the end iterator passed as
    // right.
    return (byte) (!dczw(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe EbContainer.const_iterator* AdvanceEbIterator(EbContainer.const_iterator* iterator)
  {
    ddae(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsEbIteratorNotEqual(EbContainer.const_iterator* left, EbContainer.const_iterator* right)
  {
    return (byte) (!ddad(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe EhContainer.const_iterator* AdvanceEhIterator(EhContainer.const_iterator* iterator)
  {
    ddal(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsEhIteratorNotEqual(EhContainer.const_iterator* left, EhContainer.const_iterator* right)
  {
    return (byte) (!ddak(left, right) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Advances through ddas and returns the same storage, keeping the chaining shape of the other
  /// Advance methods.
  /// </summary>
  internal static unsafe OsContainer.const_iterator* AdvanceOsIterator(OsContainer.const_iterator* iterator)
  {
    ddas(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsOsIteratorNotEqual(OsContainer.const_iterator* left, OsContainer.const_iterator* right)
  {
    return (byte) (!ddar(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CepContainer.const_iterator* AdvanceCepIterator(CepContainer.const_iterator* iterator)
  {
    ddaz(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCepIteratorNotEqual(CepContainer.const_iterator* left, CepContainer.const_iterator* right)
  {
    return (byte) (!dday(left, right) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Does nothing for any block and size, so calling it leaves the memory and the caller's pointer
  /// as they were.
  /// </summary>
  internal static unsafe void NoOpRelease(void* block, ulong size)
  {
  }

  /// <summary>
  /// Same in-place advance shape; ddbk moves the iterator and the same pointer comes back.
  /// </summary>
  internal static unsafe CexContainer.const_iterator* AdvanceCexIterator(CexContainer.const_iterator* iterator)
  {
    ddbk(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCexIteratorNotEqual(CexContainer.const_iterator* left, CexContainer.const_iterator* right)
  {
    // Negates ddbj through a 0/1 byte, giving true while the two iterators differ.
    return (byte) (!ddbj(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CfnContainer.const_iterator* AdvanceCfnIterator(CfnContainer.const_iterator* iterator)
  {
    ddbr(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCfnIteratorNotEqual(CfnContainer.const_iterator* left, CfnContainer.const_iterator* right)
  {
    return (byte) (!ddbq(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CfpContainer.const_iterator* AdvanceCfpIterator(CfpContainer.const_iterator* iterator)
  {
    ddby(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCfpIteratorNotEqual(CfpContainer.const_iterator* left, CfpContainer.const_iterator* right)
  {
    return (byte) (!ddbx(left, right) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Steps the Cfr iterator via ddcf; no end check is made here, so callers must compare before
  /// advancing.
  /// </summary>
  internal static unsafe CfrContainer.const_iterator* AdvanceCfrIterator(CfrContainer.const_iterator* iterator)
  {
    ddcf(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCfrIteratorNotEqual(CfrContainer.const_iterator* left, CfrContainer.const_iterator* right)
  {
    return (byte) (!ddce(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CftContainer.const_iterator* AdvanceCftIterator(CftContainer.const_iterator* iterator)
  {
    ddcm(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCftIteratorNotEqual(CftContainer.const_iterator* left, CftContainer.const_iterator* right)
  {
    // Negated ddcl; false once left and right are equal.
    return (byte) (!ddcl(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CfvContainer.const_iterator* AdvanceCfvIterator(CfvContainer.const_iterator* iterator)
  {
    ddct(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCfvIteratorNotEqual(CfvContainer.const_iterator* left, CfvContainer.const_iterator* right)
  {
    return (byte) (!ddcs(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CfxContainer.const_iterator* AdvanceCfxIterator(CfxContainer.const_iterator* iterator)
  {
    ddda(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCfxIteratorNotEqual(CfxContainer.const_iterator* left, CfxContainer.const_iterator* right)
  {
    return (byte) (!ddcz(left, right) ? 1 : 0) != 0;
  }

  /// <summary>
  /// In-place advance through dddh, returning the caller's pointer.
  /// </summary>
  internal static unsafe CfzContainer.const_iterator* AdvanceCfzIterator(CfzContainer.const_iterator* iterator)
  {
    dddh(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCfzIteratorNotEqual(CfzContainer.const_iterator* left, CfzContainer.const_iterator* right)
  {
    return (byte) (!dddg(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CgbContainer.const_iterator* AdvanceCgbIterator(CgbContainer.const_iterator* iterator)
  {
    dddo(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCgbIteratorNotEqual(CgbContainer.const_iterator* left, CgbContainer.const_iterator* right)
  {
    return (byte) (!dddn(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CgdContainer.const_iterator* AdvanceCgdIterator(CgdContainer.const_iterator* iterator)
  {
    dddv(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCgdIteratorNotEqual(CgdContainer.const_iterator* left, CgdContainer.const_iterator* right)
  {
    // True while dddu reports the two iterators unequal; the byte round-trip does not change the
    // result.
    return (byte) (!dddu(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CgfContainer.const_iterator* AdvanceCgfIterator(CgfContainer.const_iterator* iterator)
  {
    ddec(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCgfIteratorNotEqual(CgfContainer.const_iterator* left, CgfContainer.const_iterator* right)
  {
    return (byte) (!ddeb(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CghContainer.const_iterator* AdvanceCghIterator(CghContainer.const_iterator* iterator)
  {
    ddej(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCghIteratorNotEqual(CghContainer.const_iterator* left, CghContainer.const_iterator* right)
  {
    return (byte) (!ddei(left, right) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Advances through ddeq; like the other Advance methods it does no bounds check.
  /// </summary>
  internal static unsafe CgjContainer.const_iterator* AdvanceCgjIterator(CgjContainer.const_iterator* iterator)
  {
    ddeq(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCgjIteratorNotEqual(CgjContainer.const_iterator* left, CgjContainer.const_iterator* right)
  {
    return (byte) (!ddep(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CglContainer.const_iterator* AdvanceCglIterator(CglContainer.const_iterator* iterator)
  {
    ddex(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCglIteratorNotEqual(CglContainer.const_iterator* left, CglContainer.const_iterator* right)
  {
    return (byte) (!ddew(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CgnContainer.const_iterator* AdvanceCgnIterator(CgnContainer.const_iterator* iterator)
  {
    ddfe(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCgnIteratorNotEqual(CgnContainer.const_iterator* left, CgnContainer.const_iterator* right)
  {
    // Negated ddfd; a loop keeps running while this returns true.
    return (byte) (!ddfd(left, right) ? 1 : 0) != 0;
  }

  internal static unsafe CgpContainer.const_iterator* AdvanceCgpIterator(CgpContainer.const_iterator* iterator)
  {
    ddfl(iterator);
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCgpIteratorNotEqual(CgpContainer.const_iterator* left, CgpContainer.const_iterator* right)
  {
    return (byte) (!ddfk(left, right) ? 1 : 0) != 0;
  }

  /// <summary>
  /// In-place advance through ddfs. The same pointer is returned, so it can be fed straight back
  /// into a not-equal test.
  /// </summary>
  internal static unsafe CgrContainer.const_iterator* AdvanceCgrIterator(CgrContainer.const_iterator* iterator)
  {
    ddfs(iterator);
    return iterator;
  }
}

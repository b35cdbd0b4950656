/*
 * Lets mutable iterators of many container types reuse the routines written for their const
 * counterparts, and gives several node blocks and comparers shared setup, teardown and ordering
 * logic. Each step wrapper treats the iterator pointer as the matching const_iterator pointer and
 * lets the numbered const step advance it in place. It then returns the same pointer, so calls can
 * be chained. Each compare wrapper forwards both operands to the numbered const compare and
 * returns its answer as a one-byte bool for native callers. The tree-node helpers view differently
 * typed blocks as TreeNodeAllocator.AllocationInfo and pass them to InitAllocationInfo or evbt;
 * the remaining helpers compare small integers, reinterpret slot pointers, or obtain raw byte
 * buffers from AllocateMemory. No method here keeps any state of its own.
 */
using System.Runtime.InteropServices;
using Native;
using Native.Layouts;

#pragma warning disable 628,1591,0109,0414,0168,0169,0219,0162,0693,0067

internal partial class Module1
{
  /// <summary>
  /// Advances a CgnContainer iterator by delegating to the const version. The mutable and const
  /// iterators are treated as the same memory, so only the pointer type changes and nothing is
  /// copied.
  /// </summary>
  internal static unsafe CgnContainer.iterator* IteratorStep01(CgnContainer.iterator* e)
  {
    // The cast only reinterprets the pointer, so ConstIteratorStep01 moves e itself rather than a
    // temporary, and the new position is read back through e.
    Module1.ConstIteratorStep01((CgnContainer.const_iterator*) e);
    // Returning the argument rather than a new iterator lets a caller step and use the result in
    // one expression, the same way a prefix increment yields its updated operand.
    return e;
  }

  /// <summary>
  /// U1 makes the result cross into native code as a single byte, 0 for false and 1 for true,
  /// instead of the four-byte default for a marshalled bool.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare01(CgnContainer.iterator* e, CgnContainer.const_iterator* _X)
  {
    // Only the pointer is copied into the local; the iterator it addresses is shared, so the
    // compare sees the live state of _X.
    CgnContainer.const_iterator* constIteratorPtr = _X;
    // e becomes the first operand and _X the second; keep this order so each argument reaches the
    // same parameter of ConstIteratorCompare01.
    return Module1.ConstIteratorCompare01((CgnContainer.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// CgpContainer iterators reuse ConstIteratorStep02. Suffix 02 pairs this method with this
  /// container's const_iterator, so a step with another number would read a different layout.
  /// </summary>
  internal static unsafe CgpContainer.iterator* IteratorStep02(CgpContainer.iterator* e)
  {
    Module1.ConstIteratorStep02((CgpContainer.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare02(CgpContainer.iterator* e, CgpContainer.const_iterator* _X)
  {
    CgpContainer.const_iterator* constIteratorPtr = _X;
    // The answer of ConstIteratorCompare02 is passed through untouched; this wrapper adds no check
    // of its own before or after.
    return Module1.ConstIteratorCompare02((CgpContainer.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Advances e in place through its const view; no copy is made, so every holder of this pointer
  /// sees the new position.
  /// </summary>
  internal static unsafe CgrContainer.iterator* IteratorStep03(CgrContainer.iterator* e)
  {
    Module1.ConstIteratorStep03((CgrContainer.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare03(CgrContainer.iterator* e, CgrContainer.const_iterator* _X)
  {
    CgrContainer.const_iterator* constIteratorPtr = _X;
    // Comparing a mutable iterator against a const one works because e is only re-typed, letting
    // the const routine serve both kinds.
    return Module1.ConstIteratorCompare03((CgrContainer.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// e is forwarded as is with no null test, so whatever ConstIteratorStep04 does with a null
  /// pointer also happens here.
  /// </summary>
  internal static unsafe Container04.iterator* IteratorStep04(Container04.iterator* e)
  {
    Module1.ConstIteratorStep04((Container04.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare04(Container04.iterator* e, Container04.const_iterator* _X)
  {
    Container04.const_iterator* constIteratorPtr = _X;
    // The mutable iterator e is the first operand and _X the second; ConstIteratorCompare04 alone
    // decides the result.
    return Module1.ConstIteratorCompare04((Container04.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container05.iterator* IteratorStep05(Container05.iterator* e)
  {
    // Any value ConstIteratorStep05 returns is dropped; the caller gets e back instead.
    Module1.ConstIteratorStep05((Container05.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare05(Container05.iterator* e, Container05.const_iterator* _X)
  {
    Container05.const_iterator* constIteratorPtr = _X;
    // _X reaches the compare through the local alias unchanged; the alias only names the pointer
    // and holds no second iterator.
    return Module1.ConstIteratorCompare05((Container05.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Container06 version: the mutable iterator is handed over as a const_iterator so one stepping
  /// routine serves both iterator kinds.
  /// </summary>
  internal static unsafe Container06.iterator* IteratorStep06(Container06.iterator* e)
  {
    Module1.ConstIteratorStep06((Container06.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare06(Container06.iterator* e, Container06.const_iterator* _X)
  {
    Container06.const_iterator* constIteratorPtr = _X;
    // The bool from ConstIteratorCompare06 is returned directly and then marshalled as one byte,
    // as the attribute above requires.
    return Module1.ConstIteratorCompare06((Container06.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Returns e after the step so a loop can advance and test in one expression without re-reading a
  /// variable.
  /// </summary>
  internal static unsafe Container07.iterator* IteratorStep07(Container07.iterator* e)
  {
    Module1.ConstIteratorStep07((Container07.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare07(Container07.iterator* e, Container07.const_iterator* _X)
  {
    Container07.const_iterator* constIteratorPtr = _X;
    // This wrapper writes to neither iterator; it only passes the two pointers along.
    return Module1.ConstIteratorCompare07((Container07.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container08.iterator* IteratorStep08(Container08.iterator* e)
  {
    // The cast changes only the static type; the address handed to ConstIteratorStep08 is exactly
    // e.
    Module1.ConstIteratorStep08((Container08.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare08(Container08.iterator* e, Container08.const_iterator* _X)
  {
    Container08.const_iterator* constIteratorPtr = _X;
    // Keep the argument order e then _X when editing, since it fixes which iterator the const
    // compare receives as its first operand.
    return Module1.ConstIteratorCompare08((Container08.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Container09 steps follow the same sequence: reinterpret, advance in place, return the same
  /// pointer.
  /// </summary>
  internal static unsafe Container09.iterator* IteratorStep09(Container09.iterator* e)
  {
    Module1.ConstIteratorStep09((Container09.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare09(Container09.iterator* e, Container09.const_iterator* _X)
  {
    Container09.const_iterator* constIteratorPtr = _X;
    // Returns whatever ConstIteratorCompare09 decides; the wrapper gives the result no extra
    // meaning.
    return Module1.ConstIteratorCompare09((Container09.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Because the iterator is advanced through its own address, stepping a copy of it elsewhere
  /// would leave e where it was.
  /// </summary>
  internal static unsafe Container10.iterator* IteratorStep10(Container10.iterator* e)
  {
    Module1.ConstIteratorStep10((Container10.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare10(Container10.iterator* e, Container10.const_iterator* _X)
  {
    Container10.const_iterator* constIteratorPtr = _X;
    // U1 marshalling applies to this result too, so native callers read one byte rather than a
    // 32-bit value.
    return Module1.ConstIteratorCompare10((Container10.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container11.iterator* IteratorStep11(Container11.iterator* e)
  {
    // ConstIteratorStep11 receives the same address as e, so the mutable iterator moves with it.
    Module1.ConstIteratorStep11((Container11.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare11(Container11.iterator* e, Container11.const_iterator* _X)
  {
    Container11.const_iterator* constIteratorPtr = _X;
    // Only the first pointer needs a cast; _X already has the const type ConstIteratorCompare11
    // expects.
    return Module1.ConstIteratorCompare11((Container11.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Wraps ConstIteratorStep12 for Container12. The wrapper keeps nothing between calls, so calls
  /// on different iterators do not interact here.
  /// </summary>
  internal static unsafe Container12.iterator* IteratorStep12(Container12.iterator* e)
  {
    Module1.ConstIteratorStep12((Container12.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare12(Container12.iterator* e, Container12.const_iterator* _X)
  {
    Container12.const_iterator* constIteratorPtr = _X;
    // The result comes straight from ConstIteratorCompare12 with no negation or caching.
    return Module1.ConstIteratorCompare12((Container12.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// A null e is passed through to ConstIteratorStep13 and then returned by this wrapper.
  /// </summary>
  internal static unsafe Container13.iterator* IteratorStep13(Container13.iterator* e)
  {
    Module1.ConstIteratorStep13((Container13.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare13(Container13.iterator* e, Container13.const_iterator* _X)
  {
    Container13.const_iterator* constIteratorPtr = _X;
    // Pairs a Container13 mutable iterator with a const one; keep the suffix 13 on both sides when
    // editing.
    return Module1.ConstIteratorCompare13((Container13.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container14.iterator* IteratorStep14(Container14.iterator* e)
  {
    // All of the advancing happens inside ConstIteratorStep14; this method adds only the type
    // change and the return.
    Module1.ConstIteratorStep14((Container14.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare14(Container14.iterator* e, Container14.const_iterator* _X)
  {
    Container14.const_iterator* constIteratorPtr = _X;
    // The outcome is whatever ConstIteratorCompare14 reports for e against _X.
    return Module1.ConstIteratorCompare14((Container14.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// A mutable Container15 iterator is stepped through the const routine; the returned pointer
  /// equals the argument.
  /// </summary>
  internal static unsafe Container15.iterator* IteratorStep15(Container15.iterator* e)
  {
    Module1.ConstIteratorStep15((Container15.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare15(Container15.iterator* e, Container15.const_iterator* _X)
  {
    Container15.const_iterator* constIteratorPtr = _X;
    // Passing pointers rather than values means the compare reads both iterators as they stand at
    // the moment of the call.
    return Module1.ConstIteratorCompare15((Container15.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Suffix 16 ties this step to Container16's const_iterator layout; pairing numbers across
  /// containers would reinterpret the wrong type.
  /// </summary>
  internal static unsafe Container16.iterator* IteratorStep16(Container16.iterator* e)
  {
    Module1.ConstIteratorStep16((Container16.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare16(Container16.iterator* e, Container16.const_iterator* _X)
  {
    Container16.const_iterator* constIteratorPtr = _X;
    // Nothing outlives the call; the alias for _X exists only for this return statement.
    return Module1.ConstIteratorCompare16((Container16.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container17.iterator* IteratorStep17(Container17.iterator* e)
  {
    // The same address goes in and comes out, so callers can use their own pointer or the returned
    // one interchangeably.
    Module1.ConstIteratorStep17((Container17.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare17(Container17.iterator* e, Container17.const_iterator* _X)
  {
    Container17.const_iterator* constIteratorPtr = _X;
    // Returns the verdict of ConstIteratorCompare17 as one marshalled byte.
    return Module1.ConstIteratorCompare17((Container17.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Container18 step: the iterator changes in place, so the caller does not need to assign
  /// anything back.
  /// </summary>
  internal static unsafe Container18.iterator* IteratorStep18(Container18.iterator* e)
  {
    Module1.ConstIteratorStep18((Container18.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare18(Container18.iterator* e, Container18.const_iterator* _X)
  {
    Container18.const_iterator* constIteratorPtr = _X;
    // e is viewed as const only for this call; the cast does not make the underlying iterator
    // read-only.
    return Module1.ConstIteratorCompare18((Container18.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container19.iterator* IteratorStep19(Container19.iterator* e)
  {
    // Delegates the move to ConstIteratorStep19 and keeps no record of the old position.
    Module1.ConstIteratorStep19((Container19.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare19(Container19.iterator* e, Container19.const_iterator* _X)
  {
    Container19.const_iterator* constIteratorPtr = _X;
    // Compares mutable against const for Container19 by reusing the const routine with e re-typed.
    return Module1.ConstIteratorCompare19((Container19.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Prefix-style step for Container20 iterators: advance first, then hand back the same iterator.
  /// </summary>
  internal static unsafe Container20.iterator* IteratorStep20(Container20.iterator* e)
  {
    Module1.ConstIteratorStep20((Container20.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare20(Container20.iterator* e, Container20.const_iterator* _X)
  {
    Container20.const_iterator* constIteratorPtr = _X;
    // Whichever of true or false ConstIteratorCompare20 yields is returned unchanged.
    return Module1.ConstIteratorCompare20((Container20.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container21.iterator* IteratorStep21(Container21.iterator* e)
  {
    // The conversion relies on the const routine accepting this iterator's memory as its own.
    Module1.ConstIteratorStep21((Container21.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare21(Container21.iterator* e, Container21.const_iterator* _X)
  {
    Container21.const_iterator* constIteratorPtr = _X;
    // First operand e, second _X, matching the parameter order of ConstIteratorCompare21.
    return Module1.ConstIteratorCompare21((Container21.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Container22 iterators reach ConstIteratorStep22 with the same address; only the declared type
  /// differs.
  /// </summary>
  internal static unsafe Container22.iterator* IteratorStep22(Container22.iterator* e)
  {
    Module1.ConstIteratorStep22((Container22.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare22(Container22.iterator* e, Container22.const_iterator* _X)
  {
    Container22.const_iterator* constIteratorPtr = _X;
    // There is no shortcut for equal pointers here; even comparing an iterator with itself goes
    // through ConstIteratorCompare22.
    return Module1.ConstIteratorCompare22((Container22.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// When ConstIteratorStep23 returns, e already reflects the new position and is returned for
  /// chaining.
  /// </summary>
  internal static unsafe Container23.iterator* IteratorStep23(Container23.iterator* e)
  {
    Module1.ConstIteratorStep23((Container23.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare23(Container23.iterator* e, Container23.const_iterator* _X)
  {
    Container23.const_iterator* constIteratorPtr = _X;
    // The local alias makes no copy of the iterator; it is the same pointer as _X.
    return Module1.ConstIteratorCompare23((Container23.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container24.iterator* IteratorStep24(Container24.iterator* e)
  {
    Module1.ConstIteratorStep24((Container24.const_iterator*) e);
    // The step has already run, so the caller never sees the old position through this result.
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare24(Container24.iterator* e, Container24.const_iterator* _X)
  {
    Container24.const_iterator* constIteratorPtr = _X;
    // Container24 comparison is delegated entirely; changing its meaning means editing
    // ConstIteratorCompare24, not this wrapper.
    return Module1.ConstIteratorCompare24((Container24.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Stepping a Container25 iterator reuses its const implementation instead of a separate mutable
  /// one.
  /// </summary>
  internal static unsafe Container25.iterator* IteratorStep25(Container25.iterator* e)
  {
    Module1.ConstIteratorStep25((Container25.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare25(Container25.iterator* e, Container25.const_iterator* _X)
  {
    Container25.const_iterator* constIteratorPtr = _X;
    // Marshalled as U1, so native readers of this result see false as byte 0 and true as byte 1.
    return Module1.ConstIteratorCompare25((Container25.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container26.iterator* IteratorStep26(Container26.iterator* e)
  {
    // The Container26 iterator moves in place through its const view.
    Module1.ConstIteratorStep26((Container26.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare26(Container26.iterator* e, Container26.const_iterator* _X)
  {
    Container26.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare26((Container26.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container27.iterator* IteratorStep27(Container27.iterator* e)
  {
    Module1.ConstIteratorStep27((Container27.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare27(Container27.iterator* e, Container27.const_iterator* _X)
  {
    Container27.const_iterator* constIteratorPtr = _X;
    // The result of ConstIteratorCompare27 is returned as is, as one byte when marshalled.
    return Module1.ConstIteratorCompare27((Container27.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container28.iterator* IteratorStep28(Container28.iterator* e)
  {
    // The same address goes to ConstIteratorStep28 and back to the caller.
    Module1.ConstIteratorStep28((Container28.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare28(Container28.iterator* e, Container28.const_iterator* _X)
  {
    Container28.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare28((Container28.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container29.iterator* IteratorStep29(Container29.iterator* e)
  {
    Module1.ConstIteratorStep29((Container29.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare29(Container29.iterator* e, Container29.const_iterator* _X)
  {
    Container29.const_iterator* constIteratorPtr = _X;
    // e is re-typed as const only so ConstIteratorCompare29 accepts it.
    return Module1.ConstIteratorCompare29((Container29.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container30.iterator* IteratorStep30(Container30.iterator* e)
  {
    // This Container30 step adds no bounds or null check around ConstIteratorStep30.
    Module1.ConstIteratorStep30((Container30.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare30(Container30.iterator* e, Container30.const_iterator* _X)
  {
    Container30.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare30((Container30.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container31.iterator* IteratorStep31(Container31.iterator* e)
  {
    Module1.ConstIteratorStep31((Container31.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare31(Container31.iterator* e, Container31.const_iterator* _X)
  {
    Container31.const_iterator* constIteratorPtr = _X;
    // The order e then _X fixes the operands of ConstIteratorCompare31.
    return Module1.ConstIteratorCompare31((Container31.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container32.iterator* IteratorStep32(Container32.iterator* e)
  {
    // Returning e lets Container32 loops chain the step with a test.
    Module1.ConstIteratorStep32((Container32.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare32(Container32.iterator* e, Container32.const_iterator* _X)
  {
    Container32.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare32((Container32.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container33.iterator* IteratorStep33(Container33.iterator* e)
  {
    Module1.ConstIteratorStep33((Container33.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare33(Container33.iterator* e, Container33.const_iterator* _X)
  {
    Container33.const_iterator* constIteratorPtr = _X;
    // Container33 comparison is delegated entirely; the wrapper decides nothing itself.
    return Module1.ConstIteratorCompare33((Container33.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container34.iterator* IteratorStep34(Container34.iterator* e)
  {
    // Suffix 34 must match: this cast assumes Container34's const_iterator layout.
    Module1.ConstIteratorStep34((Container34.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare34(Container34.iterator* e, Container34.const_iterator* _X)
  {
    Container34.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare34((Container34.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container35.iterator* IteratorStep35(Container35.iterator* e)
  {
    Module1.ConstIteratorStep35((Container35.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare35(Container35.iterator* e, Container35.const_iterator* _X)
  {
    Container35.const_iterator* constIteratorPtr = _X;
    // _X passes through the alias unchanged to ConstIteratorCompare35.
    return Module1.ConstIteratorCompare35((Container35.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container36.iterator* IteratorStep36(Container36.iterator* e)
  {
    // The advanced position is visible through e as soon as ConstIteratorStep36 returns.
    Module1.ConstIteratorStep36((Container36.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare36(Container36.iterator* e, Container36.const_iterator* _X)
  {
    Container36.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare36((Container36.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container37.iterator* IteratorStep37(Container37.iterator* e)
  {
    Module1.ConstIteratorStep37((Container37.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare37(Container37.iterator* e, Container37.const_iterator* _X)
  {
    Container37.const_iterator* constIteratorPtr = _X;
    // Mutable and const Container37 iterators are compared by the const routine alone.
    return Module1.ConstIteratorCompare37((Container37.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container38.iterator* IteratorStep38(Container38.iterator* e)
  {
    // Container38 iterators share ConstIteratorStep38 with their const form; no copy is made.
    Module1.ConstIteratorStep38((Container38.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare38(Container38.iterator* e, Container38.const_iterator* _X)
  {
    Container38.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare38((Container38.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container39.iterator* IteratorStep39(Container39.iterator* e)
  {
    Module1.ConstIteratorStep39((Container39.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare39(Container39.iterator* e, Container39.const_iterator* _X)
  {
    Container39.const_iterator* constIteratorPtr = _X;
    // The first operand is re-typed, the second already const; the result is the const compare's.
    return Module1.ConstIteratorCompare39((Container39.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container40.iterator* IteratorStep40(Container40.iterator* e)
  {
    // Container40: advance through the const view, then return e unchanged in address.
    Module1.ConstIteratorStep40((Container40.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare40(Container40.iterator* e, Container40.const_iterator* _X)
  {
    Container40.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare40((Container40.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container41.iterator* IteratorStep41(Container41.iterator* e)
  {
    Module1.ConstIteratorStep41((Container41.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare41(Container41.iterator* e, Container41.const_iterator* _X)
  {
    Container41.const_iterator* constIteratorPtr = _X;
    // No state is read or written by this wrapper beyond forwarding the two pointers.
    return Module1.ConstIteratorCompare41((Container41.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container42.iterator* IteratorStep42(Container42.iterator* e)
  {
    // A caller holding e sees the Container42 iterator advanced without using the return value.
    Module1.ConstIteratorStep42((Container42.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare42(Container42.iterator* e, Container42.const_iterator* _X)
  {
    Container42.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare42((Container42.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container43.iterator* IteratorStep43(Container43.iterator* e)
  {
    Module1.ConstIteratorStep43((Container43.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare43(Container43.iterator* e, Container43.const_iterator* _X)
  {
    Container43.const_iterator* constIteratorPtr = _X;
    // The bool result crosses to native code as a single byte.
    return Module1.ConstIteratorCompare43((Container43.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container44.iterator* IteratorStep44(Container44.iterator* e)
  {
    // Only the static type of e changes for ConstIteratorStep44.
    Module1.ConstIteratorStep44((Container44.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare44(Container44.iterator* e, Container44.const_iterator* _X)
  {
    Container44.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare44((Container44.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container45.iterator* IteratorStep45(Container45.iterator* e)
  {
    Module1.ConstIteratorStep45((Container45.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare45(Container45.iterator* e, Container45.const_iterator* _X)
  {
    Container45.const_iterator* constIteratorPtr = _X;
    // Keep suffix 45 on both the container types and ConstIteratorCompare45.
    return Module1.ConstIteratorCompare45((Container45.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container46.iterator* IteratorStep46(Container46.iterator* e)
  {
    // The Container46 step is done in place; the returned pointer is e itself.
    Module1.ConstIteratorStep46((Container46.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare46(Container46.iterator* e, Container46.const_iterator* _X)
  {
    Container46.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare46((Container46.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container47.iterator* IteratorStep47(Container47.iterator* e)
  {
    Module1.ConstIteratorStep47((Container47.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare47(Container47.iterator* e, Container47.const_iterator* _X)
  {
    Container47.const_iterator* constIteratorPtr = _X;
    // Any null pointer is forwarded untested to ConstIteratorCompare47.
    return Module1.ConstIteratorCompare47((Container47.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container48.iterator* IteratorStep48(Container48.iterator* e)
  {
    // ConstIteratorStep48 does the moving; this method only re-types and returns.
    Module1.ConstIteratorStep48((Container48.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare48(Container48.iterator* e, Container48.const_iterator* _X)
  {
    Container48.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare48((Container48.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container49.iterator* IteratorStep49(Container49.iterator* e)
  {
    Module1.ConstIteratorStep49((Container49.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare49(Container49.iterator* e, Container49.const_iterator* _X)
  {
    Container49.const_iterator* constIteratorPtr = _X;
    // The answer from ConstIteratorCompare49 is returned without change.
    return Module1.ConstIteratorCompare49((Container49.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container50.iterator* IteratorStep50(Container50.iterator* e)
  {
    // Chaining works because the advanced iterator is returned, not a copy.
    Module1.ConstIteratorStep50((Container50.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare50(Container50.iterator* e, Container50.const_iterator* _X)
  {
    Container50.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare50((Container50.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container51.iterator* IteratorStep51(Container51.iterator* e)
  {
    Module1.ConstIteratorStep51((Container51.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare51(Container51.iterator* e, Container51.const_iterator* _X)
  {
    Container51.const_iterator* constIteratorPtr = _X;
    // The alias holds the same address as _X; no iterator is duplicated.
    return Module1.ConstIteratorCompare51((Container51.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container52.iterator* IteratorStep52(Container52.iterator* e)
  {
    // Container52 mutable iterators step through the const routine at the same address.
    Module1.ConstIteratorStep52((Container52.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare52(Container52.iterator* e, Container52.const_iterator* _X)
  {
    Container52.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare52((Container52.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container53.iterator* IteratorStep53(Container53.iterator* e)
  {
    Module1.ConstIteratorStep53((Container53.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare53(Container53.iterator* e, Container53.const_iterator* _X)
  {
    Container53.const_iterator* constIteratorPtr = _X;
    // First e, then _X: the order the const compare expects.
    return Module1.ConstIteratorCompare53((Container53.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container54.iterator* IteratorStep54(Container54.iterator* e)
  {
    // No check is made before ConstIteratorStep54 runs on e.
    Module1.ConstIteratorStep54((Container54.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare54(Container54.iterator* e, Container54.const_iterator* _X)
  {
    Container54.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare54((Container54.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container55.iterator* IteratorStep55(Container55.iterator* e)
  {
    Module1.ConstIteratorStep55((Container55.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare55(Container55.iterator* e, Container55.const_iterator* _X)
  {
    Container55.const_iterator* constIteratorPtr = _X;
    // The wrapper adds nothing to ConstIteratorCompare55's decision.
    return Module1.ConstIteratorCompare55((Container55.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container56.iterator* IteratorStep56(Container56.iterator* e)
  {
    // Container56: the iterator moves in place and the same pointer is returned.
    Module1.ConstIteratorStep56((Container56.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare56(Container56.iterator* e, Container56.const_iterator* _X)
  {
    Container56.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare56((Container56.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container57.iterator* IteratorStep57(Container57.iterator* e)
  {
    Module1.ConstIteratorStep57((Container57.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare57(Container57.iterator* e, Container57.const_iterator* _X)
  {
    Container57.const_iterator* constIteratorPtr = _X;
    // A one-byte bool result for native callers, passed straight from the const compare.
    return Module1.ConstIteratorCompare57((Container57.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container58.iterator* IteratorStep58(Container58.iterator* e)
  {
    // The reinterpretation assumes Container58's const_iterator matches this iterator's memory.
    Module1.ConstIteratorStep58((Container58.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare58(Container58.iterator* e, Container58.const_iterator* _X)
  {
    Container58.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare58((Container58.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container59.iterator* IteratorStep59(Container59.iterator* e)
  {
    Module1.ConstIteratorStep59((Container59.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare59(Container59.iterator* e, Container59.const_iterator* _X)
  {
    Container59.const_iterator* constIteratorPtr = _X;
    // Both iterators are read through pointers at call time, not copied beforehand.
    return Module1.ConstIteratorCompare59((Container59.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container60.iterator* IteratorStep60(Container60.iterator* e)
  {
    // Container60 step: reinterpret, advance, return e.
    Module1.ConstIteratorStep60((Container60.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare60(Container60.iterator* e, Container60.const_iterator* _X)
  {
    Container60.const_iterator* constIteratorPtr = _X;
    return Module1.ConstIteratorCompare60((Container60.const_iterator*) e, constIteratorPtr);
  }

  internal static unsafe Container61.iterator* IteratorStep61(Container61.iterator* e)
  {
    Module1.ConstIteratorStep61((Container61.const_iterator*) e);
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorCompare61(Container61.iterator* e, Container61.const_iterator* _X)
  {
    Container61.const_iterator* constIteratorPtr = _X;
    // The result of ConstIteratorCompare61 is returned unchanged, in the same shape as every other
    // compare here.
    return Module1.ConstIteratorCompare61((Container61.const_iterator*) e, constIteratorPtr);
  }

  /// <summary>
  /// Prepares a NativeBlock027 by treating its start as a TreeNodeAllocator.AllocationInfo and
  /// letting InitAllocationInfo fill it; the block pointer is returned so construction can be
  /// chained.
  /// </summary>
  internal static unsafe NativeBlock027* InitTreeNode01(NativeBlock027* e)
  {
    // No offset is applied, so the allocation record is taken to begin at the block's own address.
    Module1.InitAllocationInfo((TreeNodeAllocator.AllocationInfo*) e);
    return e;
  }

  internal static unsafe void ReleaseTreeNode01(NativeBlock027* e)
  {
    // Uses the same reinterpretation as InitTreeNode01, so setup and release address the same
    // record inside the block.
    Module1.evbt((TreeNodeAllocator.AllocationInfo*) e);
  }

  internal static unsafe NativeBlock0022* InitTreeNode02(NativeBlock0022* e)
  {
    // NativeBlock0022 gets the same setup, seen through the same record type at offset zero.
    Module1.InitAllocationInfo((TreeNodeAllocator.AllocationInfo*) e);
    return e;
  }

  internal static unsafe void ReleaseTreeNode02(NativeBlock0022* e)
  {
    // Releases through evbt with the view InitTreeNode02 used, keeping the two calls aligned on
    // one record.
    Module1.evbt((TreeNodeAllocator.AllocationInfo*) e);
  }

  /// <summary>
  /// A Container62 iterator is finished through ConstIteratorFinalize01 on its const view, then the
  /// same pointer is returned.
  /// </summary>
  internal static unsafe Container62.iterator* IteratorFinalize01(Container62.iterator* e)
  {
    Module1.ConstIteratorFinalize01((Container62.const_iterator*) e);
    return e;
  }

  internal static unsafe NativeBlock025* InitTreeNode03(NativeBlock025* e)
  {
    // NativeBlock025 is set up by InitAllocationInfo on its leading record.
    Module1.InitAllocationInfo((TreeNodeAllocator.AllocationInfo*) e);
    return e;
  }

  internal static unsafe void ReleaseTreeNode03(NativeBlock025* e)
  {
    // evbt receives the same address InitTreeNode03 initialised.
    Module1.evbt((TreeNodeAllocator.AllocationInfo*) e);
  }

  internal static unsafe NativeBlock026* InitTreeNode04(NativeBlock026* e)
  {
    // NativeBlock026 reuses the shared initialiser through the same reinterpretation.
    Module1.InitAllocationInfo((TreeNodeAllocator.AllocationInfo*) e);
    return e;
  }

  internal static unsafe void ReleaseTreeNode04(NativeBlock026* e)
  {
    // The matching release for a NativeBlock026, addressed the same way as its setup.
    Module1.evbt((TreeNodeAllocator.AllocationInfo*) e);
  }

  /// <summary>
  /// Orders two bools by their stored bytes: false (0) sorts before true (1), so (false, true)
  /// gives true while (true, true) and (true, false) give false. The comparer pointer e is never
  /// read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLessUnsignedByte(BoolLessComparer* e, bool* _Left, bool* _Right)
  {
    // Reading through byte* compares the stored values directly with no normalisation, so a bool
    // byte holding 2 sorts after one holding 1.
    return *(byte*) _Left < *(byte*) _Right;
  }

  internal static unsafe NativeBlock0382* InitTreeNode05(NativeBlock0382* e)
  {
    // NativeBlock0382 is initialised through its leading allocation record, and the block pointer
    // is returned.
    Module1.InitAllocationInfo((TreeNodeAllocator.AllocationInfo*) e);
    return e;
  }

  internal static unsafe void ReleaseTreeNode05(NativeBlock0382* e)
  {
    // Releases the record that InitTreeNode05 set up, at the same address.
    Module1.evbt((TreeNodeAllocator.AllocationInfo*) e);
  }

  internal static unsafe NativeBlock036* InitTreeNode06(NativeBlock036* e)
  {
    // NativeBlock036 goes through the shared initialiser the same way as the other blocks.
    Module1.InitAllocationInfo((TreeNodeAllocator.AllocationInfo*) e);
    return e;
  }

  internal static unsafe void ReleaseTreeNode06(NativeBlock036* e)
  {
    // evbt tears down the record viewed at the block's start.
    Module1.evbt((TreeNodeAllocator.AllocationInfo*) e);
  }

  internal static unsafe NativeBlock022* InitTreeNode07(NativeBlock022* e)
  {
    // NativeBlock022 setup through InitAllocationInfo; the block pointer is returned for chaining.
    Module1.InitAllocationInfo((TreeNodeAllocator.AllocationInfo*) e);
    return e;
  }

  internal static unsafe void ReleaseTreeNode07(NativeBlock022* e)
  {
    // The matching release for NativeBlock022, using the identical cast.
    Module1.evbt((TreeNodeAllocator.AllocationInfo*) e);
  }

  internal static unsafe ZephyrShim* InitTreeNode08(ZephyrShim* e)
  {
    // ZephyrShim is treated like the other blocks: its start is viewed as the allocation record.
    Module1.InitAllocationInfo((TreeNodeAllocator.AllocationInfo*) e);
    return e;
  }

  internal static unsafe void ReleaseTreeNode08(ZephyrShim* e)
  {
    // Releases the ZephyrShim record through evbt, at the address InitTreeNode08 used.
    Module1.evbt((TreeNodeAllocator.AllocationInfo*) e);
  }

  /// <summary>
  /// Strict less-than for signed bytes: both sides are widened to int with the sign kept, so -1
  /// &lt; 5 is true and 127 &lt; -128 is false. Equal values give false, and e is unused.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLessSByte(SByteLessComparer* e, sbyte* _Left, sbyte* _Right)
  {
    return (int) *_Left < (int) *_Right;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLessShort(ShortLessComparer* e, short* _Left, short* _Right)
  {
    // Same rule for shorts: -32768 < 1 is true and 5 < 5 is false. Only a comparison follows the
    // widening, so no overflow can occur.
    return (int) *_Left < (int) *_Right;
  }

  /// <summary>
  /// Views an ElementIdSlot01 as an ElementId at the same address. The helper e is ignored and
  /// nothing is copied, so writes through the result change the slot.
  /// </summary>
  internal static unsafe ElementId* CastToElementId01(CastHelper01* e, ElementIdSlot01* x)
  {
    return (ElementId*) x;
  }

  /// <summary>
  /// Returns the slot's address typed as int*; a null x stays null.
  /// </summary>
  internal static unsafe int* CastToInt01(CastHelper02* e, IntSlot01* x)
  {
    return (int*) x;
  }

  /// <summary>
  /// The AStringSlot01 is reinterpreted in place as an AString, with no conversion or copy.
  /// </summary>
  internal static unsafe AString* CastToAString01(CastHelper03* e, AStringSlot01* x)
  {
    return (AString*) x;
  }

  /// <summary>
  /// Gets a buffer from AllocateMemory and returns it typed as sbyte*. Widening n from uint to
  /// ulong cannot lose value, and n = 0 is passed on as 0 with no special case here.
  /// </summary>
  internal static unsafe sbyte* AllocateSBytes01(ByteAllocator01* e, uint n)
  {
    return (sbyte*) Module1.AllocateMemory(1U, (ulong) n, 0L);
  }

  internal static unsafe ElementId* CastToElementId02(CastHelper04* e, ElementIdSlot02* x)
  {
    // Same address, new type: ElementIdSlot02 read as ElementId.
    return (ElementId*) x;
  }

  internal static unsafe AString* CastToAString02(CastHelper05* e, AStringSlot02* x)
  {
    // AStringSlot02 reinterpreted as AString without copying.
    return (AString*) x;
  }

  internal static unsafe int* CastToInt02(CastHelper06* e, IntSlot02* x)
  {
    // IntSlot02 exposed as int* at its own address.
    return (int*) x;
  }

  internal static unsafe int* CastToInt03(CastHelper07* e, IntSlot03* x)
  {
    // IntSlot03 exposed as int*; the helper argument plays no part.
    return (int*) x;
  }

  internal static unsafe ElementId* CastToElementId03(CastHelper08* e, ElementIdSlot03* x)
  {
    // ElementIdSlot03 viewed as ElementId; changes through the result land in the slot.
    return (ElementId*) x;
  }

  internal static unsafe bool* CastToBool01(CastHelper09* e, BoolSlot01* x)
  {
    // BoolSlot01 seen as bool*, with no check of the stored byte.
    return (bool*) x;
  }

  internal static unsafe sbyte* AllocateSBytes02(ByteAllocator02* e, uint n)
  {
    // Same call as AllocateSBytes01: the count n is forwarded, widened, to AllocateMemory.
    return (sbyte*) Module1.AllocateMemory(1U, (ulong) n, 0L);
  }

  internal static unsafe bool* CastToBool02(CastHelper10* e, BoolSlot02* x)
  {
    // BoolSlot02 reinterpreted as bool* at the same address.
    return (bool*) x;
  }

  internal static unsafe sbyte* AllocateSBytes03(ByteAllocator03* e, uint n)
  {
    // A third byte allocator with the same body; its result is typed as sbyte*.
    return (sbyte*) Module1.AllocateMemory(1U, (ulong) n, 0L);
  }
}

/*
 * Provides low-level interop helpers that work on raw memory: begin/end wrappers that reinterpret
 * a handle as a container and pass it, along with caller-supplied iterator storage, to a native
 * callee; typed pointer-iterator records; runtime-class accessors; marshalling shims between
 * managed and native values; and pass-through functions that return their pointer argument. The
 * pointer-iterator records share one layout rule: every Deref, Increment, Set, Equal and NotEqual
 * method reads or writes only the leading 64-bit value of the record, treated as an address. A
 * record therefore needs an address stored in it, by SetXxxPointer or by the caller, before the
 * other methods mean anything. Comparisons look at addresses only, never at the data they point
 * to. The bodies dereference their pointer arguments directly, so callers must pass valid,
 * non-null pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Native;
using Native.Layouts;
using Native.Std70;

internal partial class Module1
{
	/// <summary>
	/// Reinterprets the handle as a DsaContainer and passes it to dctg together with h. It then
	/// returns h itself, so the caller gets back the same iterator storage it supplied and can use
	/// the call as an expression. Every Begin and End wrapper below has this shape and differs only
	/// in handle type, container type and callee.
	/// </summary>
	internal static unsafe DsaContainer.iterator* ConvertIteratorBeginA(DitHandle* e, DsaContainer.iterator* h)
	{
		// The cast changes only the static pointer type; the handle is not converted or copied, so
		// the memory behind e must actually have the container's layout.
		dctg((DsaContainer*)e, h);
		return h;
	}

	/// <summary>
	/// Begin wrapper for the DiuHandle/DscContainer pair. It returns h unchanged after dctp, so the
	/// result aliases the caller's iterator storage.
	/// </summary>
	internal static unsafe DscContainer.iterator* ConvertIteratorBeginB(DiuHandle* e, DscContainer.iterator* h)
	{
		dctp((DscContainer*)e, h);
		return h;
	}

	/// <summary>
	/// End counterpart of ConvertIteratorEndB's Begin partner, which uses dctq instead of dctp.
	/// Begin and End take separate h buffers, so the two results can later be compared.
	/// </summary>
	internal static unsafe DscContainer.iterator* ConvertIteratorEndB(DiuHandle* e, DscContainer.iterator* h)
	{
		dctq((DscContainer*)e, h);
		return h;
	}

	/// <summary>
	/// The C pair follows the same pattern: dctz is called for Begin and dcua for End. Both receive
	/// the DivHandle reinterpreted as a DseContainer.
	/// </summary>
	internal static unsafe DseContainer.iterator* ConvertIteratorBeginC(DivHandle* e, DseContainer.iterator* h)
	{
		dctz((DseContainer*)e, h);
		return h;
	}

	internal static unsafe DseContainer.iterator* ConvertIteratorEndC(DivHandle* e, DseContainer.iterator* h)
	{
		dcua((DseContainer*)e, h);
		return h;
	}

	internal static unsafe DsgContainer.iterator* ConvertIteratorBeginD(DixHandle* e, DsgContainer.iterator* h)
	{
		dcuj((DsgContainer*)e, h);
		return h;
	}

	internal static unsafe DsgContainer.iterator* ConvertIteratorEndD(DixHandle* e, DsgContainer.iterator* h)
	{
		dcuk((DsgContainer*)e, h);
		return h;
	}

	internal static unsafe DsiContainer.iterator* ConvertIteratorBeginE(DiyHandle* e, DsiContainer.iterator* h)
	{
		dcut((DsiContainer*)e, h);
		return h;
	}

	internal static unsafe DsiContainer.iterator* ConvertIteratorEndE(DiyHandle* e, DsiContainer.iterator* h)
	{
		dcuu((DsiContainer*)e, h);
		return h;
	}

	/// <summary>
	/// For the F pair, the DjaHandle is viewed as a DskContainer. dcvd handles Begin and dcve
	/// handles End, and each wrapper returns the iterator pointer it was given.
	/// </summary>
	internal static unsafe DskContainer.iterator* ConvertIteratorBeginF(DjaHandle* e, DskContainer.iterator* h)
	{
		dcvd((DskContainer*)e, h);
		return h;
	}

	internal static unsafe DskContainer.iterator* ConvertIteratorEndF(DjaHandle* e, DskContainer.iterator* h)
	{
		dcve((DskContainer*)e, h);
		return h;
	}

	internal static unsafe DsmContainer.iterator* ConvertIteratorBeginG(DjbHandle* e, DsmContainer.iterator* h)
	{
		dcvn((DsmContainer*)e, h);
		return h;
	}

	internal static unsafe DsmContainer.iterator* ConvertIteratorEndG(DjbHandle* e, DsmContainer.iterator* h)
	{
		dcvo((DsmContainer*)e, h);
		return h;
	}

	internal static unsafe DsoContainer.iterator* ConvertIteratorBeginH(DjcHandle* e, DsoContainer.iterator* h)
	{
		dcvx((DsoContainer*)e, h);
		return h;
	}

	internal static unsafe DsoContainer.iterator* ConvertIteratorEndH(DjcHandle* e, DsoContainer.iterator* h)
	{
		dcvy((DsoContainer*)e, h);
		return h;
	}

	internal static unsafe DsqContainer.iterator* ConvertIteratorBeginI(DjdHandle* e, DsqContainer.iterator* h)
	{
		dcwh((DsqContainer*)e, h);
		return h;
	}

	internal static unsafe DsqContainer.iterator* ConvertIteratorEndI(DjdHandle* e, DsqContainer.iterator* h)
	{
		dcwi((DsqContainer*)e, h);
		return h;
	}

	internal static unsafe DssContainer.iterator* ConvertIteratorBeginJ(DjeHandle* e, DssContainer.iterator* h)
	{
		dcwr((DssContainer*)e, h);
		return h;
	}

	internal static unsafe DssContainer.iterator* ConvertIteratorEndJ(DjeHandle* e, DssContainer.iterator* h)
	{
		dcws((DssContainer*)e, h);
		return h;
	}

	/// <summary>
	/// For the K pair, DjfHandle is reinterpreted as DsuContainer. The results of dcxb and dcxc are
	/// observable only through what they leave in h.
	/// </summary>
	internal static unsafe DsuContainer.iterator* ConvertIteratorBeginK(DjfHandle* e, DsuContainer.iterator* h)
	{
		dcxb((DsuContainer*)e, h);
		return h;
	}

	internal static unsafe DsuContainer.iterator* ConvertIteratorEndK(DjfHandle* e, DsuContainer.iterator* h)
	{
		dcxc((DsuContainer*)e, h);
		return h;
	}

	internal static unsafe DswContainer.iterator* ConvertIteratorBeginL(DjgHandle* e, DswContainer.iterator* h)
	{
		dcxl((DswContainer*)e, h);
		return h;
	}

	internal static unsafe DswContainer.iterator* ConvertIteratorEndL(DjgHandle* e, DswContainer.iterator* h)
	{
		dcxm((DswContainer*)e, h);
		return h;
	}

	internal static unsafe DsyContainer.iterator* ConvertIteratorBeginM(DjhHandle* e, DsyContainer.iterator* h)
	{
		dcxv((DsyContainer*)e, h);
		return h;
	}

	internal static unsafe DsyContainer.iterator* ConvertIteratorEndM(DjhHandle* e, DsyContainer.iterator* h)
	{
		dcxw((DsyContainer*)e, h);
		return h;
	}

	internal static unsafe DtaContainer.iterator* ConvertIteratorBeginN(DjiHandle* e, DtaContainer.iterator* h)
	{
		dcyf((DtaContainer*)e, h);
		return h;
	}

	internal static unsafe DtaContainer.iterator* ConvertIteratorEndN(DjiHandle* e, DtaContainer.iterator* h)
	{
		dcyg((DtaContainer*)e, h);
		return h;
	}

	internal static unsafe DtcContainer.iterator* ConvertIteratorBeginO(DjjHandle* e, DtcContainer.iterator* h)
	{
		dcyp((DtcContainer*)e, h);
		return h;
	}

	internal static unsafe DtcContainer.iterator* ConvertIteratorEndO(DjjHandle* e, DtcContainer.iterator* h)
	{
		dcyq((DtcContainer*)e, h);
		return h;
	}

	/// <summary>
	/// The P pair closes the wrappers: dcyz for Begin and dcza for End on a DteContainer view of
	/// DjkHandle.
	/// </summary>
	internal static unsafe DteContainer.iterator* ConvertIteratorBeginP(DjkHandle* e, DteContainer.iterator* h)
	{
		dcyz((DteContainer*)e, h);
		return h;
	}

	internal static unsafe DteContainer.iterator* ConvertIteratorEndP(DjkHandle* e, DteContainer.iterator* h)
	{
		dcza((DteContainer*)e, h);
		return h;
	}

	/// <summary>
	/// Copies the first eight bytes of e into the first eight bytes of h, bit for bit. Any bytes of
	/// h beyond those eight keep their previous contents. Returns h so the call can be chained.
	/// </summary>
	internal static unsafe Block8Record12* CopyLongValue(NativeBlock06* e, Block8Record12* h)
	{
		*(long*)(h) = *(long*)(e);
		return h;
	}

	/// <summary>
	/// Same copy, except the 64-bit value is first passed through evie and its result is stored. h
	/// is written only after evie returns, so e and h may point to the same memory.
	/// </summary>
	internal static unsafe Block8Record12* CopyLongValueTransformed(NativeBlock06* e, Block8Record12* h)
	{
		*(long*)(h) = evie(*(long*)(e));
		return h;
	}

	/// <summary>
	/// Returns what evzh yields for the value produced by ewbb. The inner call runs first because
	/// its result is the argument. Variants B to E differ only in that inner call.
	/// </summary>
	internal static unsafe sbyte* GetStringPointerA()
	{
		return evzh(ewbb());
	}

	internal static unsafe sbyte* GetStringPointerB()
	{
		return evzh(ewba());
	}

	internal static unsafe sbyte* GetStringPointerC()
	{
		return evzh(ewaz());
	}

	internal static unsafe sbyte* GetStringPointerD()
	{
		return evzh(eway());
	}

	internal static unsafe sbyte* GetStringPointerE()
	{
		return evzh(ewax());
	}

	/// <summary>
	/// Reads the record's leading long and reinterprets it as a bool address. Nothing is read at
	/// that address here, so the result is only as valid as the last address stored.
	/// </summary>
	internal static unsafe bool* DerefBoolPointer(NativeRecord38* e)
	{
		return (bool*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Advances the stored address in place by one byte, the stride used for bool elements. It
	/// returns the same record, acting like a prefix increment. Example: 0x1000 becomes 0x1001.
	/// </summary>
	internal static unsafe NativeRecord38* IncrementBoolPointer(NativeRecord38* e)
	{
		*(long*)e += 1L;
		return e;
	}

	/// <summary>
	/// The result is marshalled as a single byte. It is true when the two records hold different
	/// addresses. The data at those addresses is not compared, so two distinct buffers with equal
	/// contents still count as not equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualBoolPointers(NativeRecord38* e, NativeRecord38* _Right)
	{
		// Both positions are loaded before the comparison. e and _Right may be the same record,
		// and that case gives false.
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// Same scheme for sbyte elements: Deref reinterprets the leading long as an sbyte address.
	/// </summary>
	internal static unsafe sbyte* DerefSBytePointer(NativeRecord40* e)
	{
		return (sbyte*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Stride of one byte per sbyte. Example: 0x2000 becomes 0x2001.
	/// </summary>
	internal static unsafe NativeRecord40* IncrementSBytePointer(NativeRecord40* e)
	{
		*(long*)e += 1L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualSBytePointers(NativeRecord40* e, NativeRecord40* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// Deref for short elements; the address is returned without being read.
	/// </summary>
	internal static unsafe short* DerefShortPointer(NativeRecord55* e)
	{
		return (short*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Steps two bytes, one short. After n increments the address has moved 2n bytes, so a
	/// begin/end pair must be a multiple of two bytes apart. Otherwise the address jumps past the
	/// end and NotEqualShortPointers never turns false.
	/// </summary>
	internal static unsafe NativeRecord55* IncrementShortPointer(NativeRecord55* e)
	{
		*(long*)e += 2L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualShortPointers(NativeRecord55* e, NativeRecord55* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// Deref for int elements.
	/// </summary>
	internal static unsafe int* DerefIntPointer(NativeRecord53* e)
	{
		return (int*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Steps four bytes per int. Example: 0x1000 becomes 0x1004 after one call and 0x1010 after
	/// four.
	/// </summary>
	internal static unsafe NativeRecord53* IncrementIntPointer(NativeRecord53* e)
	{
		*(long*)e += 4L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualIntPointers(NativeRecord53* e, NativeRecord53* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// Deref for float elements, using the same leading-long layout as the int record.
	/// </summary>
	internal static unsafe float* DerefFloatPointer(NativeRecord51* e)
	{
		return (float*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Also steps four bytes, one float. The end address must be a multiple of four bytes from the
	/// start.
	/// </summary>
	internal static unsafe NativeRecord51* IncrementFloatPointer(NativeRecord51* e)
	{
		*(long*)e += 4L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualFloatPointers(NativeRecord51* e, NativeRecord51* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// NativeLongIterator serves here as the double iterator: its leading long is read as a double
	/// address.
	/// </summary>
	internal static unsafe double* DerefDoublePointer(NativeLongIterator* e)
	{
		return (double*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Steps eight bytes per double. Example: 0x1000 becomes 0x1008.
	/// </summary>
	internal static unsafe NativeLongIterator* IncrementDoublePointer(NativeLongIterator* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualDoublePointers(NativeLongIterator* e, NativeLongIterator* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// Deref for XYZ elements.
	/// </summary>
	internal static unsafe XYZ* DerefXyzPointer(NativeRecord36* e)
	{
		return (XYZ*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Steps 24 bytes per XYZ element. Example: 0x1000 becomes 0x1018, and three increments reach
	/// 0x1048.
	/// </summary>
	internal static unsafe NativeRecord36* IncrementXyzPointer(NativeRecord36* e)
	{
		*(long*)e += 24L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualXyzPointers(NativeRecord36* e, NativeRecord36* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// Deref for UV elements.
	/// </summary>
	internal static unsafe UV* DerefUvPointer(NativeRecord33* e)
	{
		return (UV*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Steps 16 bytes per UV element. Example: 0x1000 becomes 0x1010.
	/// </summary>
	internal static unsafe NativeRecord33* IncrementUvPointer(NativeRecord33* e)
	{
		*(long*)e += 16L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualUvPointers(NativeRecord33* e, NativeRecord33* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// Deref for GUIDvalue elements.
	/// </summary>
	internal static unsafe GUIDvalue* DerefGuidPointer(Block8Record39* e)
	{
		return (GUIDvalue*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Steps 16 bytes per GUIDvalue element, the same stride as UV.
	/// </summary>
	internal static unsafe Block8Record39* IncrementGuidPointer(Block8Record39* e)
	{
		*(long*)e += 16L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualGuidPointers(Block8Record39* e, Block8Record39* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// Reads the leading long of a gcm record as an AString address.
	/// </summary>
	internal static unsafe AString* DerefAStringPointer(gcm* e)
	{
		return (AString*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Steps eight bytes per AString element.
	/// </summary>
	internal static unsafe gcm* IncrementAStringPointer(gcm* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualAStringPointers(gcm* e, gcm* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// Reads the leading long as an ESEntity address. Block8Record12 is also the destination
	/// written by CopyLongValue, so a value copied there can be read back here as an entity
	/// address.
	/// </summary>
	internal static unsafe ESEntity* DerefEntityPointer(Block8Record12* e)
	{
		return (ESEntity*)((void*)(*(long*)(e)));
	}

	/// <summary>
	/// Steps eight bytes per entity element.
	/// </summary>
	internal static unsafe Block8Record12* IncrementEntityPointer(Block8Record12* e)
	{
		*(long*)e += 8L;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualEntityPointers(Block8Record12* e, Block8Record12* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return !(position == rightPosition);
	}

	/// <summary>
	/// Equality test on the leading 64-bit values of two NativeValueHandle records. Only the stored
	/// values are compared, nothing they refer to.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualCqvPointers(NativeValueHandle* e, NativeValueHandle* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	/// <summary>
	/// Stores the raw address in the record's leading long. Converting through ulong and back to
	/// long keeps all 64 bits, so an address with the top bit set survives the round trip
	/// unchanged. Returns e so it can feed Deref or Equal directly.
	/// </summary>
	internal static unsafe NativeRecord38* SetBoolPointer(NativeRecord38* e, bool* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualBoolPointers(NativeRecord38* e, NativeRecord38* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	/// <summary>
	/// Setter for the sbyte record; it overwrites only the leading eight bytes.
	/// </summary>
	internal static unsafe NativeRecord40* SetSBytePointer(NativeRecord40* e, sbyte* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualSBytePointers(NativeRecord40* e, NativeRecord40* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	/// <summary>
	/// Setter for the short record. The address should have the alignment the caller expects,
	/// because Increment adds fixed two-byte steps to it.
	/// </summary>
	internal static unsafe NativeRecord55* SetShortPointer(NativeRecord55* e, short* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualShortPointers(NativeRecord55* e, NativeRecord55* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	/// <summary>
	/// Setter for the int record.
	/// </summary>
	internal static unsafe NativeRecord53* SetIntPointer(NativeRecord53* e, int* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualIntPointers(NativeRecord53* e, NativeRecord53* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	internal static unsafe NativeRecord51* SetFloatPointer(NativeRecord51* e, float* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualFloatPointers(NativeRecord51* e, NativeRecord51* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	/// <summary>
	/// Setter for the double record, which uses NativeLongIterator as its storage.
	/// </summary>
	internal static unsafe NativeLongIterator* SetDoublePointer(NativeLongIterator* e, double* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualDoublePointers(NativeLongIterator* e, NativeLongIterator* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	/// <summary>
	/// Setter for the XYZ record; the 24-byte stride of IncrementXyzPointer applies from this
	/// address onward.
	/// </summary>
	internal static unsafe NativeRecord36* SetXyzPointer(NativeRecord36* e, XYZ* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualXyzPointers(NativeRecord36* e, NativeRecord36* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	internal static unsafe NativeRecord33* SetUvPointer(NativeRecord33* e, UV* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualUvPointers(NativeRecord33* e, NativeRecord33* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	/// <summary>
	/// Setter for the GUIDvalue record.
	/// </summary>
	internal static unsafe Block8Record39* SetGuidPointer(Block8Record39* e, GUIDvalue* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualGuidPointers(Block8Record39* e, Block8Record39* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	/// <summary>
	/// Setter for the gcm record that holds an AString address.
	/// </summary>
	internal static unsafe gcm* SetAStringPointer(gcm* e, AString* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualAStringPointers(gcm* e, gcm* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	/// <summary>
	/// Setter for the entity record. It writes the same slot that CopyLongValue fills, so the two
	/// overwrite each other.
	/// </summary>
	internal static unsafe Block8Record12* SetEntityPointer(Block8Record12* e, ESEntity* _Ptr)
	{
		*(long*)e = (long)((ulong)((long)_Ptr));
		return e;
	}

	/// <summary>
	/// Equality on the stored entity addresses; it is the complement of NotEqualEntityPointers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualEntityPointers(Block8Record12* e, Block8Record12* _Right)
	{
		long position = *(long*)(e);
		long rightPosition = *(long*)(_Right);
		return position == rightPosition;
	}

	/// <summary>
	/// Returns the pointer produced by evzg. Nothing is cached, so each call invokes evzg again.
	/// The runtime-class accessors below follow the same pattern, each with its own callee.
	/// </summary>
	internal unsafe static ARuntimeClass* GetRuntimeClassA2()
	{
		return evzg();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassB2()
	{
		return evzf();
	}

	/// <summary>
	/// Passes the managed object, the output slot and convParam on to ctbd. Although managedObj is
	/// taken by ref, nothing is assigned back to it here. The final tag parameter is not read; its
	/// type picks this overload.
	/// </summary>
	internal unsafe static void MarshalFamilyLoadOptionsToNative(ref global::Autodesk.Revit.IFamilyLoadOptions managedObj, IFamilyLoadOptions** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface __unnamed003)
	{
		ctbd(managedObj, nativeObj, convParam);
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassC2()
	{
		return evze();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassD2()
	{
		return evzd();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassE2()
	{
		return ewae();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassF()
	{
		return evzc();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassG()
	{
		return evzb();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassH()
	{
		return evza();
	}

	/// <summary>
	/// Returns the ElementId pointer unchanged, with no dereference; a null argument comes back
	/// null.
	/// </summary>
	internal unsafe static ElementId* IdentityElementIdPointer(ElementId* t)
	{
		return t;
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassI()
	{
		return evyz();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassJ()
	{
		return evyy();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassK()
	{
		return evzk();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassL()
	{
		return evyx();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassM()
	{
		return evyw();
	}

	internal unsafe static ARuntimeClass* GetRuntimeClassN()
	{
		return evyv();
	}

	/// <summary>
	/// Returns a zero-initialised tag struct. Neither argument is read or dereferenced, so null
	/// arguments do not fault here. Only the result's type carries information.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag CreateNonscalarPointerTag(NativeCcwPointer* A_0, RbsSystemEdge*** A_1)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static bool* IdentityBoolPointer(bool* t)
	{
		return t;
	}

	/// <summary>
	/// Treats the byte at nativeObj as a C-style boolean: zero gives false and any other value
	/// gives true, so a stored 2 becomes true. Reading a byte rather than a bool means values other
	/// than 0 and 1 still map cleanly.
	/// </summary>
	internal unsafe static void UnmarshalBoolToManaged(bool* nativeObj, ref bool managedObj, _api_type_tag_implicit __unnamed002)
	{
		managedObj = (*(byte*)nativeObj != 0);
	}

	/// <summary>
	/// Identity functions from here on return their pointer argument as is, for each element type.
	/// </summary>
	internal unsafe static sbyte* IdentitySBytePointer(sbyte* t)
	{
		return t;
	}

	internal unsafe static short* IdentityShortPointer(short* t)
	{
		return t;
	}

	internal unsafe static int* IdentityIntPointer(int* t)
	{
		return t;
	}

	internal unsafe static float* IdentityFloatPointer(float* t)
	{
		return t;
	}

	internal unsafe static double* IdentityDoublePointer(double* t)
	{
		return t;
	}

	internal unsafe static UV* IdentityUvPointer(UV* t)
	{
		return t;
	}

	internal unsafe static GUIDvalue* IdentityGuidPointer(GUIDvalue* t)
	{
		return t;
	}

	internal unsafe static AString* IdentityAStringPointer(AString* t)
	{
		return t;
	}

	/// <summary>
	/// Passes the managed Entity, the output slot and convParam on to ConvertEntityToNative. As
	/// with the family-options shim, the tag parameter only selects the overload.
	/// </summary>
	internal unsafe static void MarshalEntityToNative(ref Autodesk.Revit.DB.ExtensibleStorage.Entity managedObj, ESEntity** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass __unnamed003)
	{
		ConvertEntityToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static ESEntity* IdentityEntityPointer(ESEntity* t)
	{
		return t;
	}

	/// <summary>
	/// Reinterprets a signed byte as unsigned. In the default unchecked context, -1 becomes 255 and
	/// 127 stays 127, with no overflow exception.
	/// </summary>
	internal unsafe static void UnmarshalSByteToByte(sbyte* nativeObj, ref byte managedObj, _api_type_tag_implicit __unnamed002)
	{
		managedObj = (byte)(*nativeObj);
	}

	/// <summary>
	/// Copies the short value directly; the native and managed representations match, so no
	/// conversion is applied.
	/// </summary>
	internal unsafe static void UnmarshalShortToManaged(short* nativeObj, ref short managedObj, _api_type_tag_implicit __unnamed002)
	{
		managedObj = *nativeObj;
	}

	/// <summary>
	/// Copies the int value directly.
	/// </summary>
	internal unsafe static void UnmarshalIntToManaged(int* nativeObj, ref int managedObj, _api_type_tag_implicit __unnamed002)
	{
		managedObj = *nativeObj;
	}

	/// <summary>
	/// Returns the argument unchanged. ForwardBoolPointerA and ForwardBoolPointerB have identical
	/// bodies.
	/// </summary>
	internal unsafe static bool* ForwardBoolPointerA(bool* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bool* ForwardBoolPointerB(bool* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte* ForwardSBytePointer(sbyte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static short* ForwardShortPointer(short* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* ForwardIntPointer(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static float* ForwardFloatPointer(float* _Arg)
	{
		return _Arg;
	}

	internal unsafe static double* ForwardDoublePointer(double* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Pass-through for XYZ pointers; the pointed-to value is neither copied nor read.
	/// </summary>
	internal unsafe static XYZ* ForwardXyzPointer(XYZ* _Arg)
	{
		return _Arg;
	}

	internal unsafe static UV* ForwardUvPointer(UV* _Arg)
	{
		return _Arg;
	}

	internal unsafe static GUIDvalue* ForwardGuidPointer(GUIDvalue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ElementId* ForwardElementIdPointer(ElementId* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AString* ForwardAStringPointer(AString* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ESEntity* ForwardEntityPointer(ESEntity* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Second sbyte pass-through, identical in body to ForwardSBytePointer.
	/// </summary>
	internal unsafe static sbyte* ForwardSBytePointerB(sbyte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static short* ForwardShortPointerB(short* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the iterator pointer unchanged. Each iterator type below has two pass-throughs with
	/// identical bodies, so either one gives the same result.
	/// </summary>
	internal unsafe static csc.iterator* ForwardIteratorA(csc.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static csc.iterator* ForwardIteratorB(csc.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static global::djt.iterator* ForwardIteratorC(global::djt.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static global::djt.iterator* ForwardIteratorD(global::djt.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static jd.iterator* ForwardIteratorE(jd.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static jd.iterator* ForwardIteratorF(jd.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeBufferD.iterator* ForwardIteratorG(NativeBufferD.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeBufferD.iterator* ForwardIteratorH(NativeBufferD.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static jw.iterator* ForwardIteratorI(jw.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static jw.iterator* ForwardIteratorJ(jw.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static nl.iterator* ForwardIteratorK(nl.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static nl.iterator* ForwardIteratorL(nl.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static global::dkg.iterator* ForwardIteratorM(global::dkg.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static global::dkg.iterator* ForwardIteratorN(global::dkg.iterator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Pass-through for ContainerDkp iterators. The iterator's state is neither copied nor
	/// inspected.
	/// </summary>
	internal unsafe static ContainerDkp.iterator* ForwardIteratorO(ContainerDkp.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ContainerDkp.iterator* ForwardIteratorP(ContainerDkp.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static global::dng.iterator* ForwardIteratorQ(global::dng.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static global::dng.iterator* ForwardIteratorR(global::dng.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static global::dni.iterator* ForwardIteratorS(global::dni.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static global::dni.iterator* ForwardIteratorT(global::dni.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dnk.iterator* ForwardIteratorU(dnk.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dnk.iterator* ForwardIteratorV(dnk.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dnm.iterator* ForwardIteratorW(dnm.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dnm.iterator* ForwardIteratorX(dnm.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dno.iterator* ForwardIteratorY(dno.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dno.iterator* ForwardIteratorZ(dno.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dnq.iterator* ForwardIteratorAa(dnq.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dnq.iterator* ForwardIteratorAb(dnq.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dns.iterator* ForwardIteratorAc(dns.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dns.iterator* ForwardIteratorAd(dns.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dnu.iterator* ForwardIteratorAe(dnu.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dnu.iterator* ForwardIteratorAf(dnu.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dnw.iterator* ForwardIteratorAg(dnw.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dnw.iterator* ForwardIteratorAh(dnw.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dny.iterator* ForwardIteratorAi(dny.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dny.iterator* ForwardIteratorAj(dny.iterator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Pass-through for doa iterators; a null pointer comes back null.
	/// </summary>
	internal unsafe static doa.iterator* ForwardIteratorAk(doa.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static doa.iterator* ForwardIteratorAl(doa.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dod.iterator* ForwardIteratorAm(dod.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dod.iterator* ForwardIteratorAn(dod.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dof.iterator* ForwardIteratorAo(dof.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dof.iterator* ForwardIteratorAp(dof.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static doh.iterator* ForwardIteratorAq(doh.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static doh.iterator* ForwardIteratorAr(doh.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static doj.iterator* ForwardIteratorAs(doj.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static doj.iterator* ForwardIteratorAt(doj.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dol.iterator* ForwardIteratorAu(dol.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dol.iterator* ForwardIteratorAv(dol.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static don.iterator* ForwardIteratorAw(don.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static don.iterator* ForwardIteratorAx(don.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dop.iterator* ForwardIteratorAy(dop.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dop.iterator* ForwardIteratorAz(dop.iterator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Pass-through for dor iterators, identical in body to ForwardIteratorBb.
	/// </summary>
	internal unsafe static dor.iterator* ForwardIteratorBa(dor.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dor.iterator* ForwardIteratorBb(dor.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dou.iterator* ForwardIteratorBc(dou.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dou.iterator* ForwardIteratorBd(dou.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dow.iterator* ForwardIteratorBe(dow.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dow.iterator* ForwardIteratorBf(dow.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static doy.iterator* ForwardIteratorBg(doy.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static doy.iterator* ForwardIteratorBh(doy.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpa.iterator* ForwardIteratorBi(dpa.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpa.iterator* ForwardIteratorBj(dpa.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpc.iterator* ForwardIteratorBk(dpc.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpc.iterator* ForwardIteratorBl(dpc.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpg.iterator* ForwardIteratorBm(dpg.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpg.iterator* ForwardIteratorBn(dpg.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpi.iterator* ForwardIteratorBo(dpi.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpi.iterator* ForwardIteratorBp(dpi.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpk.iterator* ForwardIteratorBq(dpk.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpk.iterator* ForwardIteratorBr(dpk.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpm.iterator* ForwardIteratorBs(dpm.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpm.iterator* ForwardIteratorBt(dpm.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpo.iterator* ForwardIteratorBu(dpo.iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dpo.iterator* ForwardIteratorBv(dpo.iterator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Pass-through for dpq iterators, the first of the final pair.
	/// </summary>
	internal unsafe static dpq.iterator* ForwardIteratorBw(dpq.iterator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Second dpq pass-through; it returns the same address it receives.
	/// </summary>
	internal unsafe static dpq.iterator* ForwardIteratorBx(dpq.iterator* _Arg)
	{
		return _Arg;
	}
}

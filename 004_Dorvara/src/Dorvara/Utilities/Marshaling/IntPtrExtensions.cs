/*
 * Extension methods for reading native memory through a pointer, with field offsets taken from the
 * marshaling layout of T. GetField chains OffsetOf and ToStructure to copy one field out.
 * GetAnsiStringField reads a pointer-sized field and then the ANSI string it points to.
 */
namespace Dorvara.Utilities.Marshaling {
	using System.Runtime.InteropServices;
	using System;

	public static class IntPtrExtensions {
		public static T ToStructure<T>(this IntPtr nativePointer) {
			return (T)Marshal.PtrToStructure(nativePointer, typeof(T));
		}
		
		public static IntPtr OffsetOf<T>(this IntPtr nativePointer, string fieldName) {
			// The base pointer is checked before the offset is added, because zero plus a nonzero
			// offset would no longer be recognizable as null.
			Contract.Check<NullReferenceException>(nativePointer != IntPtr.Zero);

			var offset = Marshal.OffsetOf(typeof(T), fieldName);
			// The result is the base plus the field's marshaled offset. For a field at offset 8,
			// this gives base + 8.
			return IntPtr.Add(nativePointer, offset.ToInt32());
		}
		
		public static TField GetField<T, TField>(this IntPtr nativePointer, string fieldName) where TField : struct {
			return OffsetOf<T>(nativePointer, fieldName).ToStructure<TField>();
		}
		
		public static string GetAnsiStringField<T>(this IntPtr nativePointer, string fieldName) {
			var fieldPointer = nativePointer.GetField<T, IntPtr>(fieldName);
			return Marshal.PtrToStringAnsi(fieldPointer);
		}
		
		public static TDelegate ToDelegate<TDelegate>(this IntPtr nativePointer) where TDelegate : class {
			// Casting through object is needed because a type parameter constrained only to class
			// cannot be converted from Delegate directly.
			return (TDelegate)(object)Marshal.GetDelegateForFunctionPointer(nativePointer, typeof(TDelegate));
		}
	}
}

/*
 * Builds a native {address, length} descriptor for a pinned managed array and places it in HGlobal
 * memory, so native code receives a single pointer. Dispose frees the descriptor and unpins the
 * array.
 */
namespace Dorvara.Utilities.Marshaling {
	using System.Runtime.InteropServices;

	public class UnmanagedArrayMarshaler : System.IDisposable {
		GCHandle handle;
		
		public System.IntPtr ArrayWrapper { get; private set; }
		
		UnmanagedArrayMarshaler() {
		}
		
		public static UnmanagedArrayMarshaler Create<T>(T[] array) {
			var marshalData = new UnmanagedArrayMarshaler();

			var arrayWrapper = new UnmanagedArrayWrapper();

			marshalData.handle = arrayWrapper.Wrap<T>(array);

			// The block is sized to the marshaled wrapper struct. StructureToPtr copies the
			// address and length into it with fDeleteOld false, because the block is new.
			marshalData.ArrayWrapper = Marshal.AllocHGlobal(Marshal.SizeOf(arrayWrapper));
			
			Marshal.StructureToPtr(arrayWrapper, marshalData.ArrayWrapper, false);
			return marshalData;
		}
		
		public void Dispose() {
			Marshal.FreeHGlobal(this.ArrayWrapper);
			this.handle.Free();
		}
	}
}

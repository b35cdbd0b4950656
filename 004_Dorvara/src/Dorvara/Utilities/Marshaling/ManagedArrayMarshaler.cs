/*
 * Pins a managed array and exposes its address and length in MarshalData until Dispose unpins it.
 */
namespace Dorvara.Utilities.Marshaling {
	using System.Runtime.InteropServices;

	public class ManagedArrayMarshaler : System.IDisposable {
		public UnmanagedArrayWrapper MarshalData;
		GCHandle handle;
		
		ManagedArrayMarshaler() {
		}
		
		public static ManagedArrayMarshaler Create<T>(T[] array) {
			var marshalData = new ManagedArrayMarshaler();

			// Wrap is called on the field itself, so the struct stored in MarshalData receives the
			// address and length.
			marshalData.handle = marshalData.MarshalData.Wrap<T>(array);
			return marshalData;
		}
		
		public void Dispose() {
			this.handle.Free();
		}
	}
}

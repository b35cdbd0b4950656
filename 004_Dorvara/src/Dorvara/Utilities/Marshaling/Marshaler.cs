/*
 * Prepares a struct of marshal data for native code. The struct pins its own internal buffers in
 * Wrap, and the struct itself is then pinned so its address stays fixed. Dispose releases every
 * pin.
 */
namespace Dorvara.Utilities.Marshaling {
	using System.Runtime.InteropServices;

	public class Marshaler<TMarshalData, T> : System.IDisposable where TMarshalData : struct, IMarshalData<T> {
		readonly GCHandle[] pinnedInternalData;
		GCHandle handleMarshalData;
		
		public Marshaler(T target) {
			TMarshalData marshalData = default(TMarshalData);
			this.pinnedInternalData = marshalData.Wrap(target);
			// Alloc boxes a copy of marshalData. Wrap must run first so that the pinned box
			// already holds the filled-in fields that MarshalDataPointer exposes.
			this.handleMarshalData = GCHandle.Alloc(marshalData, GCHandleType.Pinned);
			this.MarshalDataPointer = this.handleMarshalData.AddrOfPinnedObject();
		}
		
		public void Dispose() {
			if (this.pinnedInternalData != null) {
				foreach (var handle in this.pinnedInternalData) {
					handle.Free();
				}
			}

			this.handleMarshalData.Free();
		}
		
		public System.IntPtr MarshalDataPointer { get; private set; }
	}
}

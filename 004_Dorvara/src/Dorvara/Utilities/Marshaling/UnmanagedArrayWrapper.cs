/*
 * A plain address-and-length pair describing a native or pinned array. Wrap pins a managed array
 * and fills in the pair, and the caller owns the returned handle and must Free it. Cast gives a
 * typed, read-only view of the same memory without copying it.
 */
namespace Dorvara.Utilities.Marshaling {
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System;

	public struct UnmanagedArrayWrapper {
		IntPtr address;
		int length;
		
		public UnmanagedArrayWrapper(IntPtr address, int length) {
			this.address = address;
			this.length = length;
		}
		
		public IntPtr Address { get { return this.address; } }
		
		public int Length { get { return this.length; } }
		
		public GCHandle Wrap<T>(T[] array) {
			var handle = GCHandle.Alloc(array, GCHandleType.Pinned);
			// Wrap changes this struct in place, so it only has an effect when called on a
			// variable or field, not on a temporary copy.
			this.address = handle.AddrOfPinnedObject();			
			this.length = array.Length;
			
			return handle;
		}
		
		public GCHandle Wrap<T>(IEnumerable<T> collection) {
			// ToArray makes a new array, so what gets pinned is that copy, and later changes to
			// the collection are not seen.
			return this.Wrap<T>(collection.ToArray());
		}
		
		public IList<T> Cast<T>() where T : struct {
			return new UnmanagedArrayWrapper<T>(this.address, this.length);
		}
	}
}

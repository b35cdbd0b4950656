/*
 * Keeps a fixed-length array of structs in unmanaged HGlobal memory and exposes it as an IList.
 * Elements are written with StructureToPtr and read through the UnmanagedArrayWrapper view. Clear
 * or Dispose destroys each element and frees the block. Length is fixed at construction, so Add,
 * Insert, Remove and RemoveAt throw NotSupportedException.
 */
namespace Dorvara.Utilities.Marshaling {
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System;
	using System.Collections;

	/// <summary>
	/// This is a struct, so copies share the same unmanaged block. Clearing one copy resets only
	/// that copy's wrapper.
	/// </summary>
	public struct UnmanagedArray<T> : IList<T>, IDisposable where T : struct {
		private UnmanagedArrayWrapper<T> array;
		
		public UnmanagedArray(int length) : this() {
			if (length > 0) {
				// A length of zero or less allocates nothing, which leaves Address zero and Count
				// 0.
				array = Allocate(length);
				
				// Every slot is written once, so the later DestroyStructure calls in Clear see
				// initialized data.
				for (int i = 0; i < array.Count; ++i) {
					InitElement(i, default(T));
				}
			}
		}
		
		public UnmanagedArray(IEnumerable<T> collection) : this() {
			// Count() enumerates the collection, and the foreach below enumerates it a second
			// time.
			var length = collection.Count();
			
			if (length > 0) {
				array = Allocate(length);
				
				int i = 0;
				foreach (var item in collection) {
					InitElement(i++, item);
				}
			}
		}
		
		static UnmanagedArrayWrapper<T> Allocate(int length) {
			// The byte size is length times the marshaled size of T. For example, three 4-byte
			// elements need 12 bytes.
			return new UnmanagedArrayWrapper<T>(Marshal.AllocHGlobal(length * Marshal.SizeOf(typeof(T))), length);
		}
		
		void InitElement(int index, T value) {
			// fDeleteOld is false because the memory is fresh and holds nothing yet to release.
			Marshal.StructureToPtr(value, array.Address + Marshal.SizeOf(typeof(T)) * index, false);
		}
		
		public IntPtr Address { get { return array.Address; } }

		#region System.IDisposable implementation
		public void Dispose() {
			Clear();
		}
		#endregion

		#region System.Collections.Generic.IEnumerable<T> implementation

		public IEnumerator<T> GetEnumerator() {
			return array.GetEnumerator();
		}
		#endregion

		#region System.Collections.IEnumerable implementation
		IEnumerator IEnumerable.GetEnumerator() {
			return array.GetEnumerator();
		}
		#endregion

		#region System.Collections.Generic.IList<T> implementation

		public int Count { get { return array.Count; } }
		
		public T this[int index] {
			get {
				return array[index];
			}
			
			set {
				// fDeleteOld is true here, so whatever the slot held is destroyed before the new
				// value is written.
				Marshal.StructureToPtr(value, array.Address + Marshal.SizeOf(typeof(T)) * index, true);
			}
		}

		public bool IsReadOnly { get { return false; } }


		public void Add(T item) {
			Insert(Count, item);
		}


		public void Clear() {
			// The zero check lets Clear be called again safely. Resetting to default sets Address
			// to zero and Count to 0.
			if (array.Address != IntPtr.Zero) {
				int elementSize = Marshal.SizeOf(typeof(T));
				for (int i = 0; i < array.Count; ++i)
					Marshal.DestroyStructure(array.Address + elementSize * i, typeof(T));
				
				Marshal.FreeHGlobal(array.Address);
				array = default(UnmanagedArrayWrapper<T>);
			}
		}


		public bool Contains(T item) {
			return IndexOf(item) >= 0;
		}


		public void CopyTo(T[] array, int arrayIndex) {
			for (int i = 0; i < this.array.Count; ++i)
				array[arrayIndex + i] = this[i];
		}


		public bool Remove(T item) {
			throw new NotSupportedException();
		}


		public int IndexOf(T item) {
			for (int i = 0; i < array.Count; ++i)
				if (this[i].Equals(item))
					return i;

			return -1;
		}
		
		public void Insert(int index, T item) {
			throw new NotSupportedException();
		}

		public void RemoveAt(int index) {
			throw new NotSupportedException();
		}
		#endregion
	}
}

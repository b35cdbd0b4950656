/*
 * Holds an unmanaged array of pointers, each to a UTF-16 string copied into HGlobal memory. It
 * exposes them as an IList of strings. Reads decode each string on demand, and writes allocate a
 * fresh native copy. Clear or Dispose frees every string and then the pointer array. Length is
 * fixed at construction, so Add, Insert, Remove and RemoveAt throw NotSupportedException.
 */
namespace Dorvara.Utilities.Marshaling {
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System;
	using System.Collections;
	using Dorvara.Utilities.Collections;

	public struct UnmanagedStringArray : IList<string>, IDisposable {
		UnmanagedArray<IntPtr> array;
		
		public UnmanagedStringArray(int length) {
			// The pointer slots start as IntPtr.Zero, so a slot that has not been set reads back
			// as null.
			this.array = new UnmanagedArray<IntPtr>(length);
		}
		
		public UnmanagedStringArray(IEnumerable<string> collection) {
			var length = collection.Count();
			this.array = new UnmanagedArray<IntPtr>(length);
			
			int i = 0;
			foreach (var item in collection) {
				// The indexer setter allocates a native copy of each string at the position of its
				// index.
				this[i++] = item;
			}
		}
		
		#region System.IDisposable implementation
		public void Dispose() {
			this.Clear();
		}
		#endregion

		#region System.Collections.Generic.IEnumerable<string> implementation

		public IEnumerator<string> GetEnumerator() {
			return new ListEnumerator<string>(this);
		}
		#endregion

		#region System.Collections.IEnumerable implementation
		IEnumerator IEnumerable.GetEnumerator() {
			return new ListEnumerator<string>(this);
		}
		#endregion

		#region System.Collections.Generic.IList<string> implementation

		public int Count { get { return this.array.Count; } }
		
		public string this[int index] {
			get {
				// Each read decodes a new managed string from the native pointer.
				return Marshal.PtrToStringUni(this.array[index]);
			}
			
			set {
				// StringToHGlobalUni allocates a new native copy of the string, and its pointer is
				// stored in the slot.
				this.array[index] = Marshal.StringToHGlobalUni(value);
			}
		}

		public bool IsReadOnly { get { return false; } }


		public void Add(string item) {
			// Add always throws, because Insert does not support growing the array.
			Insert(Count, item);
		}


		public void Clear() {
			for (int i = 0; i < this.array.Count; ++i) {
				// The strings are freed before the pointer array itself, since freeing the array
				// first would lose the pointers.
				Marshal.FreeHGlobal(this.array[i]);
			}

			this.array.Clear();
		}


		public bool Contains(string item) {
			return IndexOf(item) >= 0;
		}


		public void CopyTo(string[] array, int arrayIndex) {
			for (int i = 0; i < this.array.Count; ++i)
				array[arrayIndex + i] = this[i];
		}


		public bool Remove(string item) {
			throw new NotSupportedException();
		}


		public int IndexOf(string item) {
			for (int i = 0; i < this.array.Count; ++i)
				if (string.Equals(this[i], item))
					return i;

			return -1;
		}
		
		public void Insert(int index, string item) {
			throw new NotSupportedException();
		}

		public void RemoveAt(int index) {
			throw new NotSupportedException();
		}
		#endregion
	}
}

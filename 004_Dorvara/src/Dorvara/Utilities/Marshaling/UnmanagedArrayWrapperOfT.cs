namespace Dorvara.Utilities.Marshaling {
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System;
	using System.Collections;
	using Dorvara.Utilities.Collections;

	public struct UnmanagedArrayWrapper<T> : IList<T> where T : struct {
		readonly IntPtr address;
		int length;
		
		public UnmanagedArrayWrapper(IntPtr address, int length) {
			this.address = address;
			this.length = length;
		}
		
		/// <summary>
		/// Finds the length of unmanaged array of structs that ends with <paramref name="terminatingValue"/>.
		/// </summary>
		public static UnmanagedArrayWrapper<T> Create(IntPtr address, T terminatingValue) {
			var unmanagedArrayWrapper = new UnmanagedArrayWrapper<T>(address, 0);
			
			if (address != IntPtr.Zero) {
				// Reads until an element equals terminatingValue, which is not counted; a list
				// without the terminator reads past its end.
				while (!unmanagedArrayWrapper[unmanagedArrayWrapper.length].Equals(terminatingValue)) {
					unmanagedArrayWrapper.length++;
				}
			}
			
			return unmanagedArrayWrapper;
		}
		
		public IntPtr Address { get { return this.address; } }

		#region System.Collections.Generic.IEnumerable<T> implementation

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>An System.Collections.Generic.IEnumerator<T>.</returns>
		public IEnumerator<T> GetEnumerator() {
			// Enumeration goes through the indexer, reading each element from native memory on
			// demand.
			return new ListEnumerator<T>(this);
		}
		#endregion

		#region System.Collections.IEnumerable implementation

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>An System.Collections.IEnumerator.</returns>
		IEnumerator IEnumerable.GetEnumerator() {
			return new ListEnumerator<T>(this);
		}
		#endregion

		#region System.Collections.Generic.IList<T> implementation

		/// <summary>
		/// Gets the number of elements contained in the list.
		/// </summary>
		public int Count { get { return this.length; } }
		
		/// <summary>
		/// Gets or sets the element at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		public T this[int index] {
			// No bounds check; any index reads memory at address + index × element size.
			get {
				if (this.address == IntPtr.Zero) {
					throw new NullReferenceException();
				}
				
				return (this.address + Marshal.SizeOf(typeof(T)) * index).ToStructure<T>();
			}
			
			set {
				// This view is read-only; every mutating member throws.
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Gets a value indicating whether the collection is read-only.
		/// </summary>
		public bool IsReadOnly { get { return true; } }

		/// <summary>
		/// Adds an item to the list.
		/// </summary>
		/// <param name="item">The object to add.</param>
		public void Add(T item) {
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		public void Clear() {
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Determines whether the collection contains a specific value.
		/// </summary>
		/// <returns>
		/// True if the specified object is found; otherwise false.
		/// </returns>
		/// <param name="item">The object to check.</param>
		public bool Contains(T item) {
			return this.IndexOf(item) >= 0;
		}

		/// <summary>
		/// Copies the elements of the collection to an array of structs, starting at a particular System.Array index.
		/// </summary>
		/// <param name="array">The array that is the destination of the elements copied from the collection.</param>
		/// <param name="arrayIndex">The zero-based index in the array at which copying begins.</param>
		public void CopyTo(T[] array, int arrayIndex) {
			for (int i = 0; i < this.length; ++i) {
				array[arrayIndex + i] = this[i];
			}
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from the collection.
		/// </summary>
		/// <returns>
		/// True if <paramref name="item"/> was successfully removed from the collection;
		/// otherwise false.. This method also returns false if <paramref name="item"/> is not found in the original collection.
		/// </returns>
		/// <param name="item">The object to remove.</param>
		public bool Remove(T item) {
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Determines the index of a specific item in the list.
		/// </summary>
		/// <returns>
		/// The zero-based index of <paramref name="item"/> if the value is found in the list;
		/// otherwise -1.
		/// </returns>
		/// <param name="item">The item to locate.</param>
		public int IndexOf(T item) {
			for (int i = 0; i < this.length; ++i) {
				if (this[i].Equals(item)) {
					return i;
				}
			}
			
			return -1;
		}

		/// <summary>
		/// Inserts an item to the list at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		public void Insert(int index, T item) {
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Removes the item at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the item to remove.</param>
		public void RemoveAt(int index) {
			throw new InvalidOperationException();
		}
		#endregion
	}
}

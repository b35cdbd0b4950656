namespace Autodesk.Revit.DB
{
	/// <summary>
	/// A collection of meshes.
	/// </summary>
	public partial class MeshArray : APIObject, System.Collections.IEnumerable
	{
		private unsafe NativeHandle14* m_pContainer;

		private bool m_isReadOnly;

		/// <summary>
		/// Clears the contents of the collection.
		/// </summary>
		/// <exception cref="Autodesk.Revit.Exceptions.InvalidOperationException">The collection is read-only.</exception>
		public virtual unsafe void Clear()
		{
			// Only Clear checks read-only status; the indexer reads without that check.
			if (IsReadOnly) {
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryMeshArray.cpp", 24, "Autodesk::Revit::DB::MeshArray::Clear"), "Collection is read-only");
			}

			Module1.dmzq(m_pContainer);
		}

		/// <summary>
		/// Gets an iterator object of this collection that moves forward.
		/// </summary>
		/// <returns>An iterator to this collection.</returns>
		public virtual MeshArrayIterator ForwardIterator()
		{
			return new MeshArrayIteratorForward(this);
		}

		/// <summary>
		/// Gets an iterator object of this collection that moves in the reverse direction.
		/// </summary>
		/// <returns>An iterator to this collection.</returns>
		public virtual MeshArrayIterator ReverseIterator()
		{
			return new MeshArrayIteratorReverse(this);
		}

		/// <summary>
		/// Returns an enumerator that iterates through this collection.
		/// </summary>
		/// <returns>An enumerator that iterates through this collection.</returns>
		public virtual System.Collections.IEnumerator GetEnumerator()
		{
			// foreach uses forward order, and each call makes a new iterator.
			return ForwardIterator();
		}

		/// <summary>
		/// Returns the native pointer that iterators read from.
		/// </summary>
		internal unsafe NativeHandle14* container()
		{
			return m_pContainer;
		}

		/// <summary>
		/// Gets the mesh stored at the indicated index.
		/// </summary>
		public virtual unsafe Mesh this[int index] {
			get {
				// Rejects negative indices and index == Size before any native memory is read.
				if (index >= 0 && index < Size) {
					// The first word of the container is read as a base address. Entries are 16
					// bytes apart, and each read is at offset 8, so index 2 reads base + 40 (2*16
					// + 8).
					return Module1.GetMesh(*((long*)m_pContainer) + (index * 16L) + 8L) as Mesh;
				}

				throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryMeshArray.cpp", 24, "Autodesk::Revit::DB::MeshArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
				} finally {
					base.Dispose(true);
				}

				return;
			}

			base.Dispose(false);
		}
	}
}

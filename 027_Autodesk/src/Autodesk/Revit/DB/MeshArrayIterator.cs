namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Represents an iterator for the MeshArray class.
	/// </summary>
	public abstract partial class MeshArrayIterator : APIObject, System.Collections.IEnumerator
	{
		private MeshArray m_pContainer;

		/// <summary>
		/// Gets the current item in the collection the iterator refers to.
		/// </summary>
		public virtual object Current {
			get {
				// Current throws when no native iterator exists, for example right after Reset.
				if (hasIterator()) {
					return fromIterator();
				}

				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryMeshArray.cpp", 24, "Autodesk::Revit::DB::MeshArrayIterator::Current::get"), string.Empty);
			}
		}

		/// <summary>
		/// Returns to the start of the iteration.
		/// </summary>
		public virtual void Reset()
		{
			// Reset only drops the native iterator state. The guard ensures deleteIterator never
			// runs without an iterator to delete.
			if (hasIterator()) {
				deleteIterator();
			}
		}

		private protected unsafe NativeHandle14* container()
		{
			// The pointer is taken from the owning MeshArray on every call.
			return m_pContainer.container();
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

		private protected abstract bool hasIterator();

		private protected abstract void newIterator();

		private protected abstract void deleteIterator();

		private protected abstract bool incrementIterator();

		private protected abstract Mesh fromIterator();
	}
}

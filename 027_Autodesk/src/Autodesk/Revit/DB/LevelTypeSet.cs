/*
 * Wraps a native level set held by pointer and exposes it as an enumerable collection. Clear
 * empties the native storage unless the collection is read-only, IsEmpty asks the native side, and
 * enumeration returns forward or reverse iterator objects that walk this same container.
 */
using System.Collections;
using Native;
using Native.Layouts;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public partial class LevelTypeSet : APIObject, IEnumerable
	{
		private unsafe NativeBlock06* m_pContainer;
		private bool m_isReadOnly;

		internal unsafe NativeBlock06* container()
		{
			return m_pContainer;
		}

		protected override unsafe void ReleaseUnmanagedResources()
		{
			// Destroys and frees the native set only when this object owns it; the pointer,
			// read-only flag and ownership flag are reset in every case before the base release
			// runs.
			if (m_pContainer != null && getAutoDestruct())
			{
				Module1.DestroyLevelSet((LevelNativeSet*)m_pContainer);
				Module1.delete(m_pContainer);
			}
			m_pContainer = null;
			m_isReadOnly = false;
			setAutoDestruct(false);
			base.ReleaseUnmanagedResources();
		}

		public virtual unsafe void Clear()
		{
			if (IsReadOnly)
			{
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APILevelTypeSet.cpp", 24, "Autodesk::Revit::DB::LevelTypeSet::Clear"), "Collection is read-only");
			}
			// Reads the container's first 64-bit word, and fetches and clears the storage only
			// when that word is nonzero.
			if (*(long*)m_pContainer != 0L)
			{
				Module1.ClearLevelSetStorage(Module1.GetLevelSetStorage((LevelNativeSet*)m_pContainer));
			}
		}

		public virtual unsafe bool IsEmpty
		{
			get { return Module1.IsLevelSetEmpty((LevelNativeSet*)m_pContainer); }
		}

		public virtual LevelTypeSetIterator ForwardIterator()
		{
			return new LevelTypeSetIteratorForward(this);
		}

		public virtual LevelTypeSetIterator ReverseIterator()
		{
			return new LevelTypeSetIteratorReverse(this);
		}

		public virtual IEnumerator GetEnumerator()
		{
			return ForwardIterator();
		}
	}
}

/*
 * Holds a pointer to a native mullion type list and presents it as an enumerable collection.
 * Read-only instances reject Clear, and IsEmpty queries the native list. Each call to
 * ForwardIterator, ReverseIterator or GetEnumerator builds a new iterator bound to this set, which
 * reads the list through container().
 */
using System.Collections;
using Native;
using Native.Layouts;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public partial class MullionTypeSet : APIObject, IEnumerable
	{
		private unsafe MullionTypeContainer* m_pContainer;
		private bool m_isReadOnly;

		internal unsafe MullionTypeContainer* container()
		{
			return m_pContainer;
		}

		protected override unsafe void ReleaseUnmanagedResources()
		{
			// A set that does not auto-destruct leaves the native list alive, but it still clears
			// its own pointer and flags.
			if (m_pContainer != null && getAutoDestruct())
			{
				Module1.DestroyMullionTypeList((NativeMullionTypeList*)m_pContainer);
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
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIMullionTypeSet.cpp", 24, "Autodesk::Revit::DB::MullionTypeSet::Clear"), "Collection is read-only");
			}
			// Skipped when the container's first 64-bit word is zero, so the storage accessor is
			// called only on a nonzero value.
			if (*(long*)m_pContainer != 0L)
			{
				Module1.ClearMullionTypeListStorage(Module1.GetMullionTypeListStorage((NativeMullionTypeList*)m_pContainer));
			}
		}

		public virtual unsafe bool IsEmpty
		{
			get { return Module1.IsMullionTypeListEmpty((NativeMullionTypeList*)m_pContainer); }
		}

		public virtual MullionTypeSetIterator ForwardIterator()
		{
			return new MullionTypeSetIteratorForward(this);
		}

		public virtual MullionTypeSetIterator ReverseIterator()
		{
			return new MullionTypeSetIteratorReverse(this);
		}

		public virtual IEnumerator GetEnumerator()
		{
			return ForwardIterator();
		}
	}
}

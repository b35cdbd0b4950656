/*
 * Wraps a native circuit set container, exposing emptiness, clearing, and forward or reverse
 * enumeration. Iterators built here reach the native container through container(), but only the
 * set frees it, in ReleaseUnmanagedResources.
 */
using System.Collections;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	public partial class PlanCircuitSet : APIObject, IEnumerable
	{
		private unsafe NativeCircuitSetContainer* m_pContainer;

		private bool m_isReadOnly;

		protected override unsafe void ReleaseUnmanagedResources()
		{
			// The native container is destroyed and deleted only when auto-destruct is on.
			// Otherwise the pointer is simply dropped.
			if (m_pContainer != null && getAutoDestruct())
			{
				NativeCircuitSetContainer* pContainer = m_pContainer;
				if (pContainer != null)
				{
					Utils.CRuntime.CircuitSet_Destroy((NativeCircuitSetBase*)pContainer);
					Utils.CRuntime.Delete(pContainer);
				}
			}
			// The fields are reset in every case, so a second release finds a null pointer and
			// frees nothing.
			m_pContainer = null;
			m_isReadOnly = false;
			setAutoDestruct(false);
			base.ReleaseUnmanagedResources();
		}

		public virtual unsafe void Clear()
		{
			if (IsReadOnly)
			{
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIPlanCircuitSet.cpp", 25, "Autodesk::Revit::DB::PlanCircuitSet::Clear"), "Collection is read-only");
			}
			NativeCircuitSetContainer* pContainer = m_pContainer;
			// The nodes are erased only when the container's first 8-byte field is non-zero.
			// Otherwise Clear does nothing.
			if (*(long*)pContainer != 0L)
			{
				Utils.CRuntime.CircuitSet_EraseNodes(Utils.CRuntime.CircuitSet_Root((NativeCircuitSetBase*)pContainer));
			}
		}

		public virtual unsafe bool IsEmpty
		{
			get
			{
				return Utils.CRuntime.CircuitSet_Empty((NativeCircuitSetBase*)m_pContainer);
			}
		}

		public virtual PlanCircuitSetIterator ForwardIterator()
		{
			return new PlanCircuitSetIteratorForward(this);
		}

		public virtual PlanCircuitSetIterator ReverseIterator()
		{
			return new PlanCircuitSetIteratorReverse(this);
		}

		/// <summary>
		/// Because this returns the forward iterator, foreach walks the set in forward order.
		/// </summary>
		public virtual IEnumerator GetEnumerator()
		{
			return ForwardIterator();
		}

		internal unsafe NativeCircuitSetContainer* container()
		{
			return m_pContainer;
		}
	}
}

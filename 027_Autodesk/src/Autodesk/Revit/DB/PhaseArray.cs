/*
 * Exposes a native phase array as an indexed, enumerable collection. Clear is refused when
 * read-only, and otherwise it calls the native clear without first inspecting the container. The
 * indexer and the forward iterator both start from the base address stored in the container's
 * first word.
 */
using System.Collections;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public partial class PhaseArray : APIObject, IEnumerable
	{
		private unsafe NativePhaseArray* m_pContainer;
		private bool m_isReadOnly;

		internal unsafe NativePhaseArray* container()
		{
			return m_pContainer;
		}

		public virtual unsafe void Clear()
		{
			if (IsReadOnly)
			{
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIPhaseArray.cpp", 24, "Autodesk::Revit::DB::PhaseArray::Clear"), "Collection is read-only");
			}
			Module1.ClearPhaseArray(m_pContainer);
		}

		public virtual PhaseArrayIterator ForwardIterator()
		{
			return new PhaseArrayIteratorForward(this);
		}

		public virtual PhaseArrayIterator ReverseIterator()
		{
			return new PhaseArrayIteratorReverse(this);
		}

		public virtual IEnumerator GetEnumerator()
		{
			return ForwardIterator();
		}

		public virtual unsafe Phase this[int index]
		{
			get
			{
				// Valid indices run from 0 to Size minus 1. Anything else throws an argument
				// exception that names index.
				if (index >= 0 && index < Size)
				{
					// Entries are 16 bytes apart, with the element reference at offset 8, so index
					// 2 reads at the base address plus 40. The "as" cast yields null when the
					// returned element is not a Phase.
					return Module1.GetPhase((NativeElementRef*)(*(long*)m_pContainer + index * 16L + 8L)) as Phase;
				}
				else
				{
					throw new Autodesk.Revit.Exceptions.ArgumentException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIPhaseArray.cpp", 24, "Autodesk::Revit::DB::PhaseArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
				}
			}
		}
	}
}

/*
 * Base for mullion type enumerators that implements IEnumerator on top of abstract hooks.
 * Subclasses use these hooks to create, advance, read and free a native iterator over the set's
 * list, which is built lazily by MoveNext and freed by Reset.
 */
using System.Collections;
using Native;
using Native.Layouts;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public abstract partial class MullionTypeSetIterator : APIObject, IEnumerator
	{
		private MullionTypeSet m_pContainer;

		private protected unsafe MullionTypeContainer* container()
		{
			return m_pContainer.container();
		}

		private protected abstract bool hasIterator();

		private protected abstract void newIterator();

		private protected abstract void deleteIterator();

		private protected abstract bool incrementIterator();

		private protected abstract MullionType fromIterator();

		public virtual object Current
		{
			get
			{
				if (hasIterator())
				{
					return fromIterator();
				}
				else
				{
					// Reached whenever hasIterator reports no native iterator, and throws with an
					// empty message.
					throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIMullionTypeSet.cpp", 24, "Autodesk::Revit::DB::MullionTypeSetIterator::Current::get"), string.Empty);
				}
			}
		}

		public virtual unsafe bool MoveNext()
		{
			// When no iterator exists and the list is non-empty, builds one at the start and
			// reports whether that worked. Every other call goes to incrementIterator, including a
			// call on an empty list with no iterator.
			if (!hasIterator() && !Module1.IsMullionTypeListEmpty((NativeMullionTypeList*)m_pContainer.container()))
			{
				newIterator();
				return hasIterator();
			}
			return incrementIterator();
		}

		public virtual void Reset()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
		}
	}
}

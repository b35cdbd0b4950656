/*
 * Adapts native circuit-set iteration to IEnumerator and creates the native iterator lazily. On a
 * non-empty set, the first MoveNext calls newIterator and reports whether an iterator now exists.
 * Later calls advance with incrementIterator, and Reset deletes the iterator so that enumeration
 * starts over.
 */
using System.Collections;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	public abstract partial class PlanCircuitSetIterator : APIObject, IEnumerator
	{
		private PlanCircuitSet m_pContainer;

		public virtual object Current
		{
			get
			{
				if (hasIterator())
				{
					return fromIterator();
				}
				// With no native iterator, Current has nothing to read. This is the case before
				// the first successful MoveNext or after Reset.
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIPlanCircuitSet.cpp", 25, "Autodesk::Revit::DB::PlanCircuitSetIterator::Current::get"), string.Empty);
			}
		}

		private protected abstract bool hasIterator();

		private protected abstract void newIterator();

		private protected abstract void deleteIterator();

		private protected abstract bool incrementIterator();

		private protected abstract PlanCircuit fromIterator();

		public virtual unsafe bool MoveNext()
		{
			// If the set is empty and no iterator exists, control goes to incrementIterator
			// instead of creating one.
			if (!hasIterator() && !Utils.CRuntime.CircuitSet_Empty((NativeCircuitSetBase*)m_pContainer.container()))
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

		private protected unsafe NativeCircuitSetContainer* container()
		{
			return m_pContainer.container();
		}
	}
}

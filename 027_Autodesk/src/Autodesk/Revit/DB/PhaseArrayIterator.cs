/*
 * Base for phase array enumerators, providing Current and Reset over abstract hooks that
 * subclasses use to create, advance, read and free a native iterator. Current throws whenever
 * hasIterator reports none.
 */
using System.Collections;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public abstract partial class PhaseArrayIterator : APIObject, IEnumerator
	{
		private PhaseArray m_pContainer;

		private protected unsafe NativePhaseArray* container()
		{
			return m_pContainer.container();
		}

		private protected abstract bool hasIterator();

		private protected abstract void newIterator();

		private protected abstract void deleteIterator();

		private protected abstract bool incrementIterator();

		private protected abstract Phase fromIterator();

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
					throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIPhaseArray.cpp", 24, "Autodesk::Revit::DB::PhaseArrayIterator::Current::get"), string.Empty);
				}
			}
		}

		public virtual void Reset()
		{
			// Frees the native iterator through deleteIterator so that a new one can be built
			// later.
			if (hasIterator())
			{
				deleteIterator();
			}
		}
	}
}

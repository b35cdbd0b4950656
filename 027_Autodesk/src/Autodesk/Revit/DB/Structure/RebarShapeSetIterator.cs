/*
 * Exposes a native rebar shape set as an IEnumerator and delegates iterator storage and movement
 * to subclasses through abstract hooks. MoveNext creates an iterator at the start on the first
 * call for a non-empty set, then advances it on each later call. Reset deletes the iterator so
 * enumeration restarts, and Current throws until MoveNext has created one.
 */
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure
{
	/// <summary>
	/// Defines an IEnumerator for a RebarShapeSet collection.
	/// </summary>
	public abstract partial class RebarShapeSetIterator : APIObject, IEnumerator
	{
		/// <summary>
		/// The shape set being enumerated. Its container pointer drives the ShapeSetEmpty check and
		/// the subclasses' begin calls.
		/// </summary>
		private RebarShapeSet m_pContainer;

		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool hasIterator();

		private protected abstract void newIterator();

		private protected abstract void deleteIterator();

		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool incrementIterator();

		private protected abstract RebarShape fromIterator();

		private void Destruct()
		{
		}

		public virtual object Current
		{
			get
			{
				// No iterator means there is no current element yet, or none since Reset, so the
				// read fails with an exception.
				if (hasIterator())
				{
					return fromIterator();
				}
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIRebarTypeSet.cpp", 41, "Autodesk::Revit::DB::Structure::RebarShapeSetIterator::Current::get"), string.Empty);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool MoveNext()
		{
			// hasIterator is checked first, so ShapeSetEmpty runs only when an iterator would be
			// created.
			if (!hasIterator() && !NativeModule.ShapeSetEmpty((Native.Layouts.NativeRebarShapeSet*)m_pContainer.container()))
			{
				newIterator();
				return hasIterator();
			}
			return incrementIterator();
		}

		public virtual void Reset()
		{
			// Deletion rather than rewinding sends the next MoveNext back through the creation
			// branch.
			if (hasIterator())
			{
				deleteIterator();
			}
		}

		private protected unsafe Native.NativeBlock19* container()
		{
			return (global::Native.NativeBlock19*)(m_pContainer.container());
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destruct();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}

/*
 * Enumerates a WireSet through IEnumerator, with the cursor itself handled by abstract hooks in
 * subclasses. The first MoveNext starts a cursor only when the set is non-empty, and later ones
 * advance it. Current returns the Wire under the cursor or throws if there is none. Reset deletes
 * the cursor, which puts the enumerator back in its initial state.
 */
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	namespace Electrical
	{
		public abstract partial class WireSetIterator : APIObject, IEnumerator
		{
			public virtual object Current
			{
				get
				{
					// With no cursor, Current throws the Revit InvalidOperationException with an
					// empty message and does not return null.
					if (this.hasIterator())
					{
						return this.fromIterator();
					}
					global::Autodesk.Revit.Exceptions.FunctionId functionId = new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireSet.cpp", 26, "Autodesk::Revit::DB::Electrical::WireSetIterator::Current::get");
					global::Autodesk.Revit.Exceptions.InvalidOperationException exception = new global::Autodesk.Revit.Exceptions.InvalidOperationException(functionId, string.Empty);
					global::Autodesk.Revit.Exceptions.InvalidOperationException ex = exception;
					throw ex;
				}
			}

			[return: MarshalAs(UnmanagedType.U1)]
			public virtual unsafe bool MoveNext()
			{
				// This is the same Module1.dzmt test as WireSet.IsEmpty. On an empty set, the
				// first MoveNext returns false and leaves no cursor.
				if (!this.hasIterator() && !Module1.dzmt((NativeWireSet*)this.m_pContainer.container()))
				{
					this.newIterator();
					return this.hasIterator();
				}
				return this.incrementIterator();
			}

			/// <summary>
			/// After this, hasIterator is false and the next MoveNext creates a fresh cursor.
			/// </summary>
			public virtual void Reset()
			{
				if (this.hasIterator())
				{
					this.deleteIterator();
				}
			}

			/// <summary>
			/// The set whose native container the hooks walk, reached through container().
			/// </summary>
			private WireSet m_pContainer;

			[return: MarshalAs(UnmanagedType.U1)]
			private protected abstract bool hasIterator();

			private protected abstract void newIterator();

			private protected abstract void deleteIterator();

			[return: MarshalAs(UnmanagedType.U1)]
			private protected abstract bool incrementIterator();

			private protected abstract Wire fromIterator();

			/// <summary>
			/// Passes the set's native pointer to subclasses without taking ownership.
			/// </summary>
			private protected unsafe NativeWireContainer* container()
			{
				return this.m_pContainer.container();
			}

			/// <summary>
			/// Forwards the flag to base.Dispose, which does all the disposal work.
			/// </summary>
			[HandleProcessCorruptedStateExceptions]
			protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					base.Dispose(true);
				}
				else
				{
					base.Dispose(false);
				}
			}
		}
	}
}

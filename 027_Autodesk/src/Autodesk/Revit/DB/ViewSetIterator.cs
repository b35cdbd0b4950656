/*
 * Base class for cursors over a ViewSet. Subclasses supply a native iterator through the five
 * abstract hooks, and this class builds the IEnumerator protocol on top of them. A cursor starts
 * with no iterator. The first MoveNext creates one unless the collection is empty, later calls
 * advance it, and Reset deletes it so the next MoveNext starts over.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	public abstract partial class ViewSetIterator : APIObject, IEnumerator
	{
		private ViewSet m_pContainer;

		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool hasIterator();

		private protected abstract void newIterator();

		private protected abstract void deleteIterator();

		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool incrementIterator();

		private protected abstract View fromIterator();

		public virtual object Current
		{
			get
			{
				bool iteratorExists = this.hasIterator();
				object result;
				if (iteratorExists)
				{
					result = this.fromIterator();
					return result;
				}
				// Reading Current before the first successful MoveNext, or right after Reset,
				// finds no iterator and throws InvalidOperationException.
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\views\\APIViewSet.cpp", 24, "Autodesk::Revit::DB::ViewSetIterator::Current::get"), string.Empty);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.OnDispose();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}

		private void OnDispose()
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool MoveNext()
		{
			if (!this.hasIterator())
			{
				// For an empty collection, iteration ends without allocating an iterator.
				if (Module1.dxvc((NativeViewCollection*)this.container()))
				{
					return false;
				}
				this.newIterator();
				return this.hasIterator();
			}
			return this.incrementIterator();
		}

		public virtual void Reset()
		{
			if (this.hasIterator())
			{
				this.deleteIterator();
			}
		}

		private protected unsafe NativeBlock22* container()
		{
			return this.m_pContainer.container();
		}
	}
}

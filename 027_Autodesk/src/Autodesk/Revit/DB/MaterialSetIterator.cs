/*
 * Abstract enumerator over a MaterialSet that drives a native iterator through five hooks its
 * subclasses supply: check, create, delete, advance and read. MoveNext creates the native iterator
 * lazily and advances it on later calls. Current reads the element through that iterator. Reset
 * deletes the iterator, so the next MoveNext starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;
using System.Collections;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	[Obsolete("This class is obsolete in Revit 2013. Use FilteredElementCollector objects to find materials instead.", false)]
	public abstract partial class MaterialSetIterator : APIObject, IEnumerator
	{
		/// <summary>
		/// The set being walked. MoveNext passes its container pointer to Module1.dqcw, and
		/// subclasses reach the same pointer through container().
		/// </summary>
		private MaterialSet m_pContainer;

		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool hasIterator();

		private protected abstract void newIterator();

		private protected abstract void deleteIterator();

		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool incrementIterator();

		private protected abstract Material fromIterator();

		private void Destroy()
		{
		}

		public virtual object Current
		{
			get
			{
				if (hasIterator())
				{
					return fromIterator();
				}
				// With no live iterator, such as before the first MoveNext or after Reset, this
				// throws rather than returning null.
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIMaterialSet.cpp", 24, "Autodesk::Revit::DB::MaterialSetIterator::Current::get"), string.Empty);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool MoveNext()
		{
			// A fresh iterator is created only when none exists and Module1.dqcw on the container
			// returns false. Whether creation produced an iterator then becomes the result.
			if (!hasIterator() && !Module1.dqcw((NativeMaterialCollection*)m_pContainer.container()))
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

		private protected unsafe NativeBlock07* container()
		{
			return (global::NativeBlock07*)(m_pContainer.container());
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destroy();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}

/*
 * Abstract enumerator over a CurveByPointsArray. Derived classes own a native iterator pointer,
 * create it in newIterator and free it in deleteIterator. Forward and reverse differ only in the
 * starting value they store. The forward iterator copies the container's base word. The reverse
 * iterator stores what Module1.evie returns for that word. Current and Reset depend on
 * hasIterator, so a freed iterator makes Current throw until a new one is made.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
namespace Autodesk.Revit.DB
{
	public abstract partial class CurveByPointsArrayIterator : APIObject, IEnumerator
	{
		/// <summary>
		/// The owning array. container() forwards to it, so the iterators read the same native
		/// storage as the array's indexer.
		/// </summary>
		private unsafe CurveByPointsArray m_pContainer;
		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool hasIterator();
		private protected abstract void newIterator();
		private protected abstract void deleteIterator();
		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool incrementIterator();
		private protected abstract CurveByPoints fromIterator();
		public virtual object Current
		{
			get
			{
				// When hasIterator is false, for example right after Reset, Current throws
				// InvalidOperationException with an empty message instead of returning null.
				if (hasIterator())
				{
					return fromIterator();
				}
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICurveByPoints.cpp", 279, "Autodesk::Revit::DB::CurveByPointsArrayIterator::Current::get"), string.Empty);
			}
		}
		/// <summary>
		/// Same disposal shape as the array: finalization skips Destroy, and base.Dispose(true)
		/// runs even if Destroy throws.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				base.Dispose(false);
				return;
			}
			try
			{
				Destroy();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		private void Destroy()
		{
		}
		/// <summary>
		/// Reset only frees the native iterator. With none present it does nothing, so calling it a
		/// second time changes nothing.
		/// </summary>
		public virtual void Reset()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
		}
		private protected unsafe NativeArray* container()
		{
			return m_pContainer.container();
		}
	}
}
namespace Autodesk.Revit.DB
{
	internal partial class CurveByPointsArrayIteratorForward : CurveByPointsArrayIterator
	{
		/// <summary>
		/// Null from construction until newIterator succeeds, and null again after deleteIterator.
		/// </summary>
		private unsafe Native.Std70.NativeForwardIterator* m_pIterator;
		internal unsafe CurveByPointsArrayIteratorForward(CurveByPointsArray pContainer) : base(pContainer)
		{
			m_pIterator = null;
		}
		private void Destroy()
		{
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				base.Dispose(false);
				return;
			}
			try
			{
				Destroy();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		private protected unsafe override void newIterator()
		{
			// Any existing iterator is freed first, so calling newIterator repeatedly does not
			// leave the earlier 8-byte block allocated.
			if (hasIterator())
			{
				deleteIterator();
			}
			Native.Std70.NativeForwardIterator* e = (Native.Std70.NativeForwardIterator*)Module1.@new(8ul);
			
			Native.Std70.NativeForwardIterator* result;
			try
			{
				// If the allocation came back null, m_pIterator ends up null rather than pointing
				// at nothing.
				if (e != null)
				{
					*(long*)e = *(long*)container();
					result = e;
				}
				else
				{
					result = null;
				}
			}
			catch
			{
				// If the copy throws, the fresh block is freed and the exception rethrown.
				// m_pIterator keeps its previous value, which is already null after the delete
				// above.
				Module1.delete(e);
				throw;
			}
			m_pIterator = result;
		}
		private protected unsafe override void deleteIterator()
		{
			if (hasIterator())
			{
				Module1.delete(m_pIterator);
				// The pointer is cleared after the delete, so a second deleteIterator or Reset
				// does not free the same block twice.
				m_pIterator = null;
			}
		}
	}
}
namespace Autodesk.Revit.DB
{
	internal partial class CurveByPointsArrayIteratorReverse : CurveByPointsArrayIterator
	{
		private unsafe Native.Layouts.NativeReverseIterator* m_pIterator;
		internal unsafe CurveByPointsArrayIteratorReverse(CurveByPointsArray pContainer) : base(pContainer)
		{
			m_pIterator = null;
		}
		private void Destroy()
		{
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				base.Dispose(false);
				return;
			}
			try
			{
				Destroy();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		/// <summary>
		/// Follows the forward version step for step, except for the value written into the 8-byte
		/// block.
		/// </summary>
		private protected unsafe override void newIterator()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
			Native.Layouts.NativeReverseIterator* e = (Native.Layouts.NativeReverseIterator*)Module1.@new(8ul);
			
			Native.Layouts.NativeReverseIterator* result;
			try
			{
				if (e != null)
				{
					*(long*)e = Module1.evie(*(long*) container());
					result = e;
				}
				else
				{
					result = null;
				}
			}
			catch
			{
				Module1.delete(e);
				throw;
			}
			m_pIterator = result;
		}
		private protected unsafe override void deleteIterator()
		{
			if (hasIterator())
			{
				Module1.delete(m_pIterator);
				m_pIterator = null;
			}
		}
	}
}

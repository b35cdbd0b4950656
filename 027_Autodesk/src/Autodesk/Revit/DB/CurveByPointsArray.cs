/*
 * Presents a native array of curve-by-points entries as an enumerable collection. The indexer
 * reads entries directly out of the native storage. Clear changes that storage only when the
 * collection is writable. Forward and reverse iterators are built over this same object and reach
 * the storage through container(). GetEnumerator hands out the forward one.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
namespace Autodesk.Revit.DB
{
	public partial class CurveByPointsArray : APIObject, IEnumerable
	{
		private unsafe NativeArray* m_pContainer;
		private bool m_isReadOnly;
		/// <summary>
		/// The read-only check comes first, so a read-only collection is never passed to
		/// Module1.domv.
		/// </summary>
		public virtual unsafe void Clear()
		{
			if (IsReadOnly)
			{
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICurveByPoints.cpp", 279, "Autodesk::Revit::DB::CurveByPointsArray::Clear"), "Collection is read-only");
			}
			Module1.domv(m_pContainer);
		}
		public virtual CurveByPointsArrayIterator ForwardIterator()
		{
			CurveByPointsArrayIteratorForward iterator = new CurveByPointsArrayIteratorForward(this);
			return iterator;
		}
		public virtual CurveByPointsArrayIterator ReverseIterator()
		{
			CurveByPointsArrayIteratorReverse iterator = new CurveByPointsArrayIteratorReverse(this);
			return iterator;
		}
		public virtual IEnumerator GetEnumerator()
		{
			return ForwardIterator();
		}
		internal unsafe NativeArray* container()
		{
			return m_pContainer;
		}
		/// <summary>
		/// On the finalizer path (disposing false), Destroy is skipped. The finally block makes
		/// base.Dispose(true) run even if Destroy throws.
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
		public unsafe virtual CurveByPoints this[int index]
		{
			get
			{
				object result = null;
				// Valid indexes are 0 through Size - 1. Any negative index, or any index at or
				// above Size, throws ArgumentException naming "index".
				if (index >= 0 && index < Size)
				{
					// The first 8 bytes of the container hold a base address. Entries are 16 bytes
					// wide, and the wanted value sits 8 bytes into its entry. For index 2 that
					// gives base + 32 + 8 = base + 40.
					result = Module1.GetCurveByPoints(*(long*)m_pContainer + index * 16L + 8L) as CurveByPoints;
				}
				else
				{
					global::Autodesk.Revit.Exceptions.FunctionId functionId = new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICurveByPoints.cpp", 279, "Autodesk::Revit::DB::CurveByPointsArray::Item::get");
					throw new Autodesk.Revit.Exceptions.ArgumentException(functionId, "The index is outside of the range of permitted values for this collection.", "index");
				}
				return (CurveByPoints)result;
			}
		}
	}
}

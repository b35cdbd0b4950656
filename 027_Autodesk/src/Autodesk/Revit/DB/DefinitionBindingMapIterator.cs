/*
 * Enumerates a definition-binding map. Current returns the Binding at the iterator's position, and
 * Key returns the Definition at that same position. Both throw while no native iterator exists.
 * MoveNext creates the iterator on demand and advances it afterwards. Reset frees it, so the next
 * MoveNext starts again through newIterator.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
namespace Autodesk.Revit.DB
{
	public abstract partial class DefinitionBindingMapIterator : APIObject, IEnumerator
	{
		private unsafe DefinitionBindingMap m_pContainer;
		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool hasIterator();
		private protected abstract void newIterator();
		private protected abstract void deleteIterator();
		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool incrementIterator();
		private protected abstract Binding fromIterator();
		private protected abstract Definition fromIteratorKey();
		public virtual object Current
		{
			get
			{
				if (hasIterator())
				{
					Binding result = fromIterator();
					return result;
				}
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\parameters\\APIDefinitionBindingMap.cpp", 26, "Autodesk::Revit::DB::DefinitionBindingMapIterator::Current::get"), string.Empty);
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool MoveNext()
		{
			bool result = true;
			// The first call usually finds no iterator and dlvt false. It then creates one, and
			// the result is whether creation left a live iterator, so an empty map can end
			// enumeration at once. Later calls advance with incrementIterator.
			if (hasIterator() || Module1.dlvt((Native.Layouts.HandleSlot*)m_pContainer.container()))
			{
				result = incrementIterator();
			}
			else
			{
				newIterator();
				result = hasIterator();
			}
			return result;
		}
		public virtual void Reset()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
		}
		/// <summary>
		/// Reinterprets the map's container pointer as NativeOrchard*. MoveNext passes the same
		/// pointer to dlvt as HandleSlot*.
		/// </summary>
		private protected unsafe Native.NativeOrchard* container()
		{
			return (global::Native.NativeOrchard*)(m_pContainer.container());
		}
		public virtual Definition Key
		{
			get
			{
				// Key, like Current, throws InvalidOperationException with an empty message before
				// MoveNext has created an iterator or after Reset.
				if (!hasIterator())
				{
					throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\parameters\\APIDefinitionBindingMap.cpp", 26, "Autodesk::Revit::DB::DefinitionBindingMapIterator::Key::get"), string.Empty);
				}
				return fromIteratorKey();
			}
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
		private void Destroy()
		{
		}
	}
}

/*
 * Wraps a native container, held in m_pContainer, as an enumerable map of definition bindings.
 * Clear and IsEmpty act on that container through Module1 calls, and enumeration hands out forward
 * or reverse iterator objects that reach the same container through container().
 * ReleaseUnmanagedResources frees the native container only when auto-destruct is set, then resets
 * the pointer, the read-only flag and auto-destruct, so a repeated call skips the native free.
 */
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	public partial class DefinitionBindingMap : APIObject, IEnumerable
	{
		private unsafe NativeOrchard* m_pContainer;

		private bool m_isReadOnly;

		private void DisposeCore()
		{
		}

		protected override unsafe void ReleaseUnmanagedResources()
		{
			// Only a container with auto-destruct set is freed here; otherwise it is just dropped
			// when the pointer is nulled below.
			if (m_pContainer != null && getAutoDestruct())
			{
				NativeOrchard* ptr = m_pContainer;
				if (ptr != null)
				{
					Module1.dlvy((HandleSlot*)ptr);
					Module1.delete(ptr);
				}
			}
			m_pContainer = null;
			m_isReadOnly = false;
			setAutoDestruct(false);
			base.ReleaseUnmanagedResources();
		}

		public virtual unsafe void Clear()
		{
			int hasStorage;
			NativeOrchard* source;
			// A read-only map rejects Clear before the native container is touched.
			if (IsReadOnly)
			{
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\parameters\\APIDefinitionBindingMap.cpp", 26, "Autodesk::Revit::DB::DefinitionBindingMap::Clear"), "Collection is read-only");
			}
			source = m_pContainer;
			// The first 8 bytes of the container are read as a long; when they are zero, the
			// Module1.dlyt/dlze pair is skipped entirely.
			hasStorage = ((*(long*)source != 0L) ? 1 : 0);
			if ((byte)hasStorage != 0)
			{
				Module1.dlze(Module1.dlyt((HandleSlot*)source));
			}
		}

		public virtual unsafe bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.dlvt((HandleSlot*)m_pContainer);
			}
		}

		public virtual DefinitionBindingMapIterator ForwardIterator()
		{
			return new DefinitionBindingMapIteratorForward(this);
		}

		public virtual DefinitionBindingMapIterator ReverseIterator()
		{
			return new DefinitionBindingMapIteratorReverse(this);
		}

		public virtual IEnumerator GetEnumerator()
		{
			return ForwardIterator();
		}

		internal unsafe NativeOrchard* container()
		{
			return m_pContainer;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeCore();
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

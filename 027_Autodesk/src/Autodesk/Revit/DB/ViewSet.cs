/*
 * Represents a collection of views backed by a native container in m_pContainer.
 * ViewSetIteratorForward and ViewSetIteratorReverse read the container through container(), and
 * GetEnumerator returns the forward one. Releasing unmanaged resources destroys and deletes the
 * container only when auto-destruct is set. It then resets the pointer, the read-only flag and
 * auto-destruct before calling the base release.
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
	public partial class ViewSet : APIObject, IEnumerable
	{
		private unsafe NativeBlock22* m_pContainer;

		private bool m_isReadOnly;

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The early return on the disposing path still runs base.Dispose(true) through
			// finally, so each path reaches base.Dispose exactly once.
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

		protected override unsafe void ReleaseUnmanagedResources()
		{
			if (this.m_pContainer != null && this.getAutoDestruct())
			{
				NativeBlock22* container = this.m_pContainer;
				if (container != null)
				{
					Module1.dxvh((NativeViewCollection*)container);
					Module1.delete((void*)container);
				}
			}
			// These fields are reset whether or not the container was deleted, leaving the wrapper
			// detached, writable, and with auto-destruct off.
			this.m_pContainer = null;
			this.m_isReadOnly = false;
			this.setAutoDestruct(false);
			base.ReleaseUnmanagedResources();
		}

		public virtual unsafe void Clear()
		{
			// Throws when the set is read-only. Otherwise it makes the native clear call only if
			// the container's first eight bytes are non-zero.
			if (this.IsReadOnly)
			{
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\views\\APIViewSet.cpp", 24, "Autodesk::Revit::DB::ViewSet::Clear"), "Collection is read-only");
			}
			NativeBlock22* container = this.m_pContainer;
			if (*(long*)container != 0L)
			{
				Module1.dxvx(Module1.dxvn((NativeViewCollection*)container));
			}
		}

		public virtual ViewSetIterator ForwardIterator()
		{
			return new ViewSetIteratorForward(this);
		}

		public virtual ViewSetIterator ReverseIterator()
		{
			return new ViewSetIteratorReverse(this);
		}

		public virtual IEnumerator GetEnumerator()
		{
			return this.ForwardIterator();
		}

		internal unsafe NativeBlock22* container()
		{
			return this.m_pContainer;
		}

		public virtual unsafe bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.dxvc((NativeViewCollection*)this.m_pContainer);
			}
		}
	}
}

/*
 * Wraps a native wire type container as an enumerable set, with an emptiness check, clearing, and
 * forward and reverse iterators that use the same container through container(). Clear is refused
 * for read-only sets. For others it calls Module1 only when the container's first 64-bit word is
 * nonzero. ReleaseUnmanagedResources deletes the native container only when auto-destruct is on,
 * then resets the pointer and flags and calls the base release.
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
		public partial class WireTypeSet : APIObject, IEnumerable
		{
			public virtual void Clear()
			{
				unsafe
				{
					// The read-only check comes first, so a read-only set throws "Collection is
					// read-only" and its native memory is not touched.
					if (IsReadOnly)
					{
						global::Autodesk.Revit.Exceptions.FunctionId functionId = new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 33, "Autodesk::Revit::DB::Electrical::WireTypeSet::Clear");
						global::Autodesk.Revit.Exceptions.InvalidOperationException exception = new global::Autodesk.Revit.Exceptions.InvalidOperationException(functionId, "Collection is read-only");
						global::Autodesk.Revit.Exceptions.InvalidOperationException ex = exception;
						throw ex;
					}
					// A zero first word in the native container means there is nothing for Module1
					// to clear, and the call is skipped.
					if (0L != *(long*)this.m_pContainer)
					{
						Module1.dzxj(Module1.dzwz((NativeWireTypeSet*)this.m_pContainer));
					}
				}
			}

			/// <summary>
			/// The native wire type container. It is owned, and deleted on release, only when
			/// auto-destruct is set.
			/// </summary>
			private unsafe NativeWireTypeContainer* m_pContainer;

			public virtual unsafe bool IsEmpty
			{
				[return: MarshalAs(UnmanagedType.U1)]
				get
				{
					return Module1.dzla((NativeWireTypeSet*)this.m_pContainer);
				}
			}

			public virtual WireTypeSetIterator ForwardIterator()
			{
				return new WireTypeSetIteratorForward(this);
			}

			public virtual WireTypeSetIterator ReverseIterator()
			{
				return new WireTypeSetIteratorReverse(this);
			}

			/// <summary>
			/// This is the path foreach takes, so enumeration order is forward. Each call creates a
			/// new iterator object.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				return this.ForwardIterator();
			}

			/// <summary>
			/// Returns the raw pointer while ownership stays with the set. It is null after
			/// release.
			/// </summary>
			internal unsafe NativeWireTypeContainer* container()
			{
				return this.m_pContainer;
			}

			protected override void ReleaseUnmanagedResources()
			{
				unsafe
				{
					if (null != this.m_pContainer && this.getAutoDestruct())
					{
						NativeWireTypeContainer* container = this.m_pContainer;
						if (null != container)
						{
							Module1.dzlf((NativeWireTypeSet*)container);
							Module1.delete((void*)container);
						}
					}
					// These resets make a second release skip deletion, because the pointer is
					// already null.
					this.m_pContainer = null;
					this.m_isReadOnly = false;
					this.setAutoDestruct(false);
					base.ReleaseUnmanagedResources();
				}
			}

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

			private bool m_isReadOnly;
		}
	}
}

/*
 * Wraps a native insulation type container behind IEnumerable and offers an emptiness check,
 * clearing, and forward or reverse iterators that read the same container through container().
 * Clear is refused when IsReadOnly is true. Otherwise it calls into Module1 only when the
 * container's first 64-bit word is nonzero. ReleaseUnmanagedResources frees the container only
 * when auto-destruct is set. It then resets the pointer, the read-only flag and the auto-destruct
 * flag before handing off to the base class.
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
		public partial class InsulationTypeSet : APIObject, IEnumerable
		{
			public virtual void Clear()
			{
				unsafe
				{
					// A read-only set throws the Revit InvalidOperationException with "Collection
					// is read-only" before any native memory is touched.
					if (IsReadOnly)
					{
						global::Autodesk.Revit.Exceptions.FunctionId functionId = new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 30, "Autodesk::Revit::DB::Electrical::InsulationTypeSet::Clear");
						global::Autodesk.Revit.Exceptions.InvalidOperationException exception = new global::Autodesk.Revit.Exceptions.InvalidOperationException(functionId, "Collection is read-only");
						global::Autodesk.Revit.Exceptions.InvalidOperationException ex = exception;
						throw ex;
					}
					// This reads the first 8 bytes of the native container. When they are zero,
					// the native clear is skipped and Clear returns without effect.
					if (0L != *(long*)this.m_pContainer)
					{
						Module1.dzww(Module1.dzwm((NativeInsulationTypeSet*)this.m_pContainer));
					}
				}
			}

			/// <summary>
			/// The native container behind the set. It is deleted only when auto-destruct is on,
			/// and it is set to null after release.
			/// </summary>
			private unsafe NativeInsulationTypeContainer* m_pContainer;

			public virtual unsafe bool IsEmpty
			{
				[return: MarshalAs(UnmanagedType.U1)]
				get
				{
					return Module1.dzkn((NativeInsulationTypeSet*)this.m_pContainer);
				}
			}

			public virtual InsulationTypeSetIterator ForwardIterator()
			{
				return new InsulationTypeSetIteratorForward(this);
			}

			public virtual InsulationTypeSetIterator ReverseIterator()
			{
				return new InsulationTypeSetIteratorReverse(this);
			}

			/// <summary>
			/// foreach goes through this method, so plain enumeration always runs in forward order.
			/// Each call builds a new iterator object.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				return this.ForwardIterator();
			}

			/// <summary>
			/// Returns the raw pointer and keeps ownership in the set. After
			/// ReleaseUnmanagedResources the pointer is null.
			/// </summary>
			internal unsafe NativeInsulationTypeContainer* container()
			{
				return this.m_pContainer;
			}

			protected override void ReleaseUnmanagedResources()
			{
				unsafe
				{
					if (null != this.m_pContainer && this.getAutoDestruct())
					{
						NativeInsulationTypeContainer* container = this.m_pContainer;
						if (null != container)
						{
							Module1.dzks((NativeInsulationTypeSet*)container);
							Module1.delete((void*)container);
						}
					}
					// Resetting the pointer and the auto-destruct flag means a second release sees
					// null and does not delete the container again.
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

/*
 * Reverse counterpart of the forward category map iterator. newIterator replaces any current
 * native iterator with a new Block16Record24 allocation positioned on the container by
 * ConstructMapReverseBegin. deleteIterator frees it and clears the field.
 */
using System;
using System.Runtime.ExceptionServices;

using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class CategoryNameMapIteratorReverse : CategoryNameMapIterator
	{
		unsafe Block16Record24* m_pIterator;
		
		//
		// Constructors
		//

		internal unsafe CategoryNameMapIteratorReverse(CategoryNameMap pContainer)
			: base( pContainer)
		{
			m_pIterator = (Block16Record24*)IntPtr.Zero;
			return;
		}

		//
		// Methods
		//
		
		private void __dtor()
		{
		}

		internal override unsafe void newIterator()
		{
			Block16Record24* pIterator = null;
			if (hasIterator())
			{
				deleteIterator();
			}
			// A null allocation skips construction and leaves m_pIterator null after the
			// assignment below.
			pIterator = (Block16Record24*)Operators.NewObject(16U);
			bool completed = false;
			try
			{
				if (pIterator != null)
				{
					Operators.ConstructMapReverseBegin((NativeCategoryData*)container(), pIterator);
				}
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					// Frees the block when ConstructMapReverseBegin throws; the field is only
					// assigned after construction succeeds.
					Operators.DeleteObject((void*)pIterator);
				}
			}
			m_pIterator = pIterator;
		}

		internal override unsafe void deleteIterator()
		{
			if (hasIterator())
			{
				Operators.DeleteObject((void*)m_pIterator);
				m_pIterator = (Block16Record24*)IntPtr.Zero;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.__dtor();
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

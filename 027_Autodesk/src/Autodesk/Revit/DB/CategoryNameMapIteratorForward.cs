/*
 * Forward iterator over the native category map held by a CategoryNameMap. newIterator frees any
 * current native iterator, allocates a new block and positions it on the container with
 * ConstructMapBegin. deleteIterator frees the block and clears the field.
 */
using System;
using System.Runtime.ExceptionServices;

using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class CategoryNameMapIteratorForward : CategoryNameMapIterator
	{
		unsafe NativeCategoryData.iterator* m_pIterator;

		//
		// Constructors
		//

		internal unsafe CategoryNameMapIteratorForward(CategoryNameMap pContainer)
			: base( pContainer)
		{
			
			m_pIterator = (NativeCategoryData.iterator*)IntPtr.Zero;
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
			NativeCategoryData.iterator* pIterator = null;
			if (hasIterator())
			{
				// The old block is freed first, so repeated calls do not leave an earlier block
				// allocated.
				deleteIterator();
			}
			pIterator = (NativeCategoryData.iterator*)Operators.NewObject(16U);
			bool completed = false;
			try
			{
				if (pIterator != null)
				{
					Operators.ConstructMapBegin((NativeCategoryData*)container(), pIterator);
				}
				completed = true;
			}
			finally
			{
				// If ConstructMapBegin throws, the new block is freed here and the field is not
				// updated.
				if (!completed)
				{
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
				m_pIterator = (NativeCategoryData.iterator*)IntPtr.Zero;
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

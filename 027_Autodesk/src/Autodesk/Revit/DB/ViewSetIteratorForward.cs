using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class ViewSetIteratorForward : ViewSetIterator
	{
		private unsafe NativeViewCollection.iterator* m_pIterator;

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			bool flag2 = disposing;
			if (flag2)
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

		internal unsafe ViewSetIteratorForward(ViewSet pContainer) : base(pContainer)
		{
			this.m_pIterator = null;
		}

		/// <summary>
		/// Any existing iterator is freed first, so repeated calls never hold two.
		/// </summary>
		private protected override unsafe void newIterator()
		{
			bool flag = this.hasIterator();
			if (flag)
			{
				this.deleteIterator();
			}
			// A null allocation leaves m_pIterator null; if dxux throws, the finally frees the
			// 16-byte block.
			NativeViewCollection.iterator* ptr = (NativeViewCollection.iterator*)Module1.@new(16UL);
			NativeViewCollection.iterator* ptr2;
			bool flag2 = false;
			try
			{
				bool flag3 = ptr != null;
				if (flag3)
				{
					Module1.dxux((NativeViewCollection*)this.container(), ptr);
					ptr2 = ptr;
					flag2 = true;
				}
				else
				{
					ptr2 = null;
					flag2 = true;
				}
			}
			finally
			{
				bool flag5 = !flag2;
				if (flag5)
				{
					Module1.delete((void*)ptr);
				}
			}
			this.m_pIterator = ptr2;
		}

		/// <summary>
		/// The pointer is nulled after freeing, so it is never freed twice through this field.
		/// </summary>
		private protected override unsafe void deleteIterator()
		{
			bool flag = this.hasIterator();
			if (flag)
			{
				Module1.delete((void*)this.m_pIterator);
				this.m_pIterator = null;
			}
		}
	}
}

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class ViewSetIteratorReverse : ViewSetIterator
	{
		private unsafe Block16Record04* m_pIterator;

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

		internal unsafe ViewSetIteratorReverse(ViewSet pContainer) : base(pContainer)
		{
			this.m_pIterator = null;
		}

		/// <summary>
		/// Frees any existing iterator first, then allocates 16 bytes and has dxuz set it up over
		/// the container.
		/// </summary>
		private protected override unsafe void newIterator()
		{
			bool flag = this.hasIterator();
			if (flag)
			{
				this.deleteIterator();
			}
			Block16Record04* ptr = (Block16Record04*)Module1.@new(16UL);
			Block16Record04* ptr2;
			bool flag2 = false;
			try
			{
				bool flag3 = ptr != null;
				if (flag3)
				{
					Module1.dxuz((NativeViewCollection*)this.container(), ptr);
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
				// Only when dxuz throws: the block is freed and m_pIterator is left unchanged.
				bool flag5 = !flag2;
				if (flag5)
				{
					Module1.delete((void*)ptr);
				}
			}
			this.m_pIterator = ptr2;
		}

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

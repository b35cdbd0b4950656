/*
 * Reverse iterator over a FasciaTypeSet. It matches the forward version, except that newIterator
 * starts the freshly allocated native block with beginReverse. deleteIterator frees the block and
 * clears m_pIterator.
 */
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Architecture
{
	partial class FasciaTypeSetIteratorReverse : FasciaTypeSetIterator
	{
		#region Class Implementation

		/// <summary>
		/// Owned native reverse iterator, null when none is allocated.
		/// </summary>
		private unsafe global::Native.Layouts.SizedBlock16_05* m_pIterator;

		internal unsafe FasciaTypeSetIteratorReverse ( FasciaTypeSet pContainer ) : base ( pContainer )
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator( )
		{
			// Releases an existing block before allocating, so one object holds at most one.
			if ( hasIterator() )
				deleteIterator();
			
			global::Native.Layouts.SizedBlock16_05* pNew = (global::Native.Layouts.SizedBlock16_05*)MemoryManager.AllocateMemory(16);

			global::CleanUpUnmanagedResources.MemoryGuard deleteNewIterator = delegate
			{
				MemoryManager.Delete(pNew);
			};
			using (var guard = new CleanUpUnmanagedResources(deleteNewIterator))
			{

				if (null != pNew)
				{
					container()->beginReverse(pNew);
					m_pIterator = pNew;
					guard.Commit();
				}
				else
				{
					m_pIterator = null;
					guard.Commit();
				}
			}
		}

		private protected override unsafe void deleteIterator( )
		{
			if ( hasIterator() )
			{
				// Frees the block with the same MemoryManager that allocated it, then nulls the
				// field against a double delete.
				MemoryManager.Delete(m_pIterator);
				m_pIterator = null;
			}
		}

		/// <summary>
		/// Method that actually releases all unmanaged resources.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
				}
			} 
			finally 
			{
				base.Dispose(disposing);
			}

		}
      #endregion //Class Implementation
  }
}

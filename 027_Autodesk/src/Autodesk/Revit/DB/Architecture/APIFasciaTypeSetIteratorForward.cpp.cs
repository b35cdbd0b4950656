/*
 * Forward iterator over a FasciaTypeSet. Its newIterator, called from the base MoveNext on the
 * first step of a non-empty set, allocates a native block, starts it with begin and stores it.
 * deleteIterator frees the block and nulls the field.
 */
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Architecture
{
	partial class FasciaTypeSetIteratorForward : FasciaTypeSetIterator
	{
		#region Class Implementation

		/// <summary>
		/// Owned native iterator; null means no block is allocated.
		/// </summary>
		private unsafe global::Native.Layouts.NativeFasciaSetBase.iterator* m_pIterator;

		internal unsafe FasciaTypeSetIteratorForward ( FasciaTypeSet pContainer ) : base ( pContainer )
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator( )
		{
			// Clears any previous iterator so that restarting does not leak its block.
			if ( hasIterator() )
				deleteIterator();
			
			global::Native.Layouts.NativeFasciaSetBase.iterator* pNew = (global::Native.Layouts.NativeFasciaSetBase.iterator*)MemoryManager.AllocateMemory(16);

			global::CleanUpUnmanagedResources.MemoryGuard deleteNewIterator = delegate
			{
				MemoryManager.Delete(pNew);
			};
			// If begin throws, Commit is skipped and the guard with the delete delegate is
			// disposed by using.
			using (var guard = new CleanUpUnmanagedResources(deleteNewIterator))
			{

				if (null != pNew)
				{
					container()->begin(pNew);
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

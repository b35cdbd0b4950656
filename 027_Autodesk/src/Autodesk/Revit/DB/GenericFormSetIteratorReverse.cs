using Autodesk.Revit.Attributes;
using Autodesk.Revit.ExecutionControl;
using Autodesk.Revit.Exceptions;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;
using System.Linq;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	/// <summary>
	///     Represents an iterator in the order opposite to which the GenericFormSet members were added to the internal collection.
	/// </summary>
    internal partial class GenericFormSetIteratorReverse : GenericFormSetIterator
	{
        /// <summary>
        /// Owned native block, null when no iterator exists; released only through deleteIterator.
        /// </summary>
        private unsafe SizedBlock16_24* m_pIterator;

		/// <summary>
		///     Constructs an iterator on the GenericFormSet collection specified by the argument.
		/// </summary>
		internal unsafe GenericFormSetIteratorReverse(GenericFormSet pContainer) : base(pContainer)
        {
            m_pIterator = null;
        }
        
        /// <summary>
        ///     Sets this iterator to the reverse beginning of the collection.
        /// </summary>
		private protected override unsafe void newIterator()
		{
            //
            // Deallocate old iterator if there is one
            //
            if (hasIterator())
                deleteIterator();

            // Allocate our iterator in NM
            SizedBlock16_24* pIterator =
                (SizedBlock16_24*)Module1.@new(16ul);
            
            // m_pIterator changes only after dqfu returns, so the finally block frees the fresh
            // block if dqfu throws.
            try
            {
                if (pIterator != null)
                {
                    Module1.dqfu((NativeFormSetList*)container(), pIterator);
                    // Taking ownership here, after dqfu has filled the block, is what stops the
                    // finally block from deleting it.
                    m_pIterator = pIterator;
                }
                else
                {
                    // A null allocation leaves no iterator, so hasIterator reports false to
                    // MoveNext.
                    m_pIterator = null;
                }
            }
            finally
            {
                //
                // Dont delete the memory if the iterator has been created.
                //
                if (m_pIterator != pIterator)
                    Module1.delete((void*)pIterator);                
            }
        }

        /// <summary>
        ///     Deletes this iterator in native memory.
        /// </summary>
		private protected override unsafe void deleteIterator()
		{
			// Without an iterator this does nothing, so calling it twice cannot double-free.
			if (hasIterator())
			{
				Module1.delete((void*)m_pIterator);
				m_pIterator = null;
			}
		}

        /// <summary>
        ///     Do not use this. Called only from the SDK interop layer.
        /// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					// Runs in finally, so the base disposal completes even if the thread is
					// aborted.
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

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
	///     Represents an iterator in the order in which the GenericFormSet members were added to the internal collection.
	/// </summary>
    internal partial class GenericFormSetIteratorForward : GenericFormSetIterator
	{
        /// <summary>
        /// Native memory owned by this object; null when no iterator exists. Only deleteIterator
        /// frees it.
        /// </summary>
        private unsafe NativeFormSetList.iterator* m_pIterator;

		/// <summary>
        ///     Constructs an iterator on the GenericFormSet collection specified by the argument.
		/// </summary>
        internal unsafe GenericFormSetIteratorForward(GenericFormSet pContainer) : base(pContainer)
        {
            m_pIterator = null;
        }
        /// <summary>
        ///     Sets this iterator to the beginning of the collection.
        /// </summary>
		private protected override unsafe void newIterator()
		{
            //
            // Deallocate old iterator if there is one
            //
            if (hasIterator())
                deleteIterator();

            // Allocate our iterator in NM
            //
            NativeFormSetList.iterator* pIterator =
                (NativeFormSetList.iterator*)Module1.@new(16ul);
            
            // If dqfs throws, m_pIterator still holds its earlier value, so the finally block
            // frees the new 16-byte block instead of leaking it.
            try
            {
                if (pIterator != null)
                {
                    Module1.dqfs((NativeFormSetList*)container(), pIterator);
                    // Assigned only after dqfs returns, so the finally block's comparison tells
                    // whether ownership was taken.
                    m_pIterator = pIterator;
                }
                else
                {
                    // When the allocation returns null, both pointers are null and nothing is
                    // freed; MoveNext then returns false.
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
        ///     Deletes this iterator in NM.
        /// </summary>
		private protected override unsafe void deleteIterator()
        {
            // The guard makes a repeated call a no-op, so the same block is never freed twice.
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
					// Same pattern as the base class: the base disposal runs inside finally.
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

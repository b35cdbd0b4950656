/*
 * Walks a FormArray back to front by keeping a small native iterator in a heap block that this
 * class allocates and frees. newIterator seeds the block from the array's native data through
 * evie, and deleteIterator frees it. Dispose itself passes straight to the base class.
 */
using Autodesk.Revit;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Implementation of the iterator which allows you to visit all elements in the
    /// collection in the right-to-left order.
    /// </summary>
    internal partial class FormArrayIteratorReverse : FormArrayIterator
    {
        /// <summary>
        /// Null when no walk is in progress. The 8-byte block it points to belongs to this object.
        /// </summary>
        unsafe private NativeReverseIterator3* m_pIterator;

        unsafe internal FormArrayIteratorReverse(FormArray container) : base(container)
        {
            m_pIterator = null;
        }
        private protected override unsafe void newIterator()
        {
            // Any earlier block is freed first, so calling newIterator again starts cleanly.
            if (hasIterator()) deleteIterator();
            {
                NativeReverseIterator3* arg6 = (NativeReverseIterator3*)UnsafeNativeMethods.@new(8);
                try
                {
                    // The block receives what evie returns when given the first pointer-sized word
                    // at the array's native address.
                    if (arg6 != null)
                    {
                        *(sbyte**)arg6 = UnsafeNativeMethods.evie(*(sbyte**)container());
                    }
                }
                catch
                {
                    // If evie throws, the block is freed before rethrowing, and m_pIterator stays
                    // null.
                    UnsafeNativeMethods.delete(arg6);
                    throw;
                }
                m_pIterator = arg6;
            }
        }
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                UnsafeNativeMethods.delete(m_pIterator);
                m_pIterator = null;
            }
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
bool disposing)
        {
            if (disposing)
            {

                // The try block is empty, so disposing only forwards to base.Dispose.
                try
                {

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

/*
 * Walks a FormArray front to back by keeping a small native iterator in a heap block that this
 * class allocates and frees. newIterator seeds the block from the array's native data, and
 * deleteIterator frees it. Dispose frees any live block before the base class releases its own
 * resources.
 */
using Autodesk.Revit;
using Native.Std70;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Implementation of the iterator which allows you to visit all elements in the
    /// collection in the left-to-right order.
    /// </summary>
    internal partial class FormArrayIteratorForward : FormArrayIterator
    {
        /// <summary>
        /// Null when no walk is in progress. The 8-byte block it points to belongs to this object.
        /// </summary>
        unsafe private NativeForwardIterator4* m_pIterator;

        unsafe internal FormArrayIteratorForward(FormArray container) : base(container)
        {
            m_pIterator = null;
        }
        private protected override unsafe void newIterator()
        {
            // An existing block is freed before a new one is made, so restarting does not strand
            // the old allocation.
            if (hasIterator()) deleteIterator();
            {
                NativeForwardIterator4* arg6 = (NativeForwardIterator4*)UnsafeNativeMethods.@new(8);
                try
                {
                    // When allocation succeeded, the first 8-byte word at the array's native
                    // address is copied into the block as its starting value.
                    if (arg6 != null)
                    {
                        *(long*)arg6 = *(long*)container();
                    }
                }
                catch
                {
                    // If the copy throws, the block is freed before rethrowing, and m_pIterator
                    // stays null.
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

                try
                {
                    // The live block is freed here first. base.Dispose sits in the finally, so it
                    // still runs if that free throws.
                    deleteIterator();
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

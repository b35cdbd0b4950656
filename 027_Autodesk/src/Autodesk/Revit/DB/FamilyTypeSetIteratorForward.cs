/*
 * Walks a FamilyTypeSet front to back by keeping a native iterator in a heap block that this class
 * allocates and frees itself. newIterator fills a fresh block from FamilyTypeSet_begin, and
 * deleteIterator frees it. The base class calls both from MoveNext and Reset.
 */
using Autodesk.Revit;
using Native.Layouts;
using ElementId = Autodesk.Revit.DB.ElementId;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Implementation of the iterator which allows you to visit all elements in the
    /// container in the left-to-right order.
    /// </summary>
    internal partial class FamilyTypeSetIteratorForward : FamilyTypeSetIterator
    {
        /// <summary>
        /// Null until the first MoveNext and again after Reset. The block it points to belongs to
        /// this object.
        /// </summary>
        unsafe private NativeFamilyTypeSetBase.iterator* m_pIterator;

        unsafe internal FamilyTypeSetIteratorForward(FamilyTypeSet container) : base(container)
        {
            m_pIterator = null;
        }
        private protected override unsafe void newIterator()
        {
            // Any earlier block is freed first rather than overwritten, so recreating the iterator
            // cannot orphan the old one.
            if (hasIterator()) deleteIterator();
            {
                // Allocates a 16-byte native block for the iterator, which FamilyTypeSet_begin
                // then fills in place.
                NativeFamilyTypeSetBase.iterator* arg6 = (NativeFamilyTypeSetBase.iterator*)UnsafeNativeMethods.@new(16);
                try
                {
                    if (arg6 != null)
                    {
                        UnsafeNativeMethods.FamilyTypeSet_begin((NativeFamilyTypeSetBase*)container(), arg6);
                    }
                }
                catch
                {
                    // If the begin call throws, the block is freed before rethrowing, and
                    // m_pIterator stays null.
                    UnsafeNativeMethods.delete(arg6);
                    throw;
                }
                // Stored only after the begin call returns, so the field never points at a
                // half-initialised block.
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
            // The try block is empty, so disposing passes straight through to base.Dispose.
            if (disposing)
            {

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

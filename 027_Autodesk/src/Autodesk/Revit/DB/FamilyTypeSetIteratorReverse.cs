/*
 * Walks a FamilyTypeSet back to front by keeping a native iterator in a heap block that this class
 * allocates and frees itself. newIterator fills a fresh block from FamilyTypeSet_rbegin, and
 * deleteIterator frees it. The base class calls both from MoveNext and Reset.
 */
using Autodesk.Revit;
using Native.Layouts;
using ElementId = Autodesk.Revit.DB.ElementId;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Implementation of the iterator which allows you to visit all elements in the
    /// container in the
    /// right-to-left order.
    /// </summary>
    internal partial class FamilyTypeSetIteratorReverse : FamilyTypeSetIterator
    {
        /// <summary>
        /// Null until the first MoveNext and again after Reset. The Block16Record17 block belongs
        /// to this object.
        /// </summary>
        unsafe private Block16Record17* m_pIterator;

        unsafe internal FamilyTypeSetIteratorReverse(FamilyTypeSet container) : base(container)
        {
            m_pIterator = null;
        }
        private protected override unsafe void newIterator()
        {
            // Any earlier block is freed first, so restarting the walk does not lose track of it.
            if (hasIterator()) deleteIterator();
            {
                // Allocates a 16-byte native block, which FamilyTypeSet_rbegin then fills in
                // place.
                Block16Record17* arg6 = (Block16Record17*)UnsafeNativeMethods.@new(16);
                try
                {
                    if (arg6 != null)
                    {
                        UnsafeNativeMethods.FamilyTypeSet_rbegin((NativeFamilyTypeSetBase*)container(), arg6);
                    }
                }
                catch
                {
                    // If rbegin throws, the block is freed before rethrowing, and m_pIterator
                    // stays null.
                    UnsafeNativeMethods.delete(arg6);
                    throw;
                }
                // Assigned only once rbegin has returned.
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
            // The try block is empty, so disposing only forwards to base.Dispose.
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

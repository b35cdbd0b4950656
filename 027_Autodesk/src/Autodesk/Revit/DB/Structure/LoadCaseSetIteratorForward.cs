/*
 * Manages a 16-byte native iterator over a LoadCaseSet in forward order. The array iterators copy
 * 8 bytes, but here newIterator allocates 16 bytes and lets Module.loadCaseSetIterator fill the
 * slot from the container. deleteIterator frees the slot.
 */
using Native.Layouts;

namespace Autodesk.Revit.DB.Structure
{
    partial class LoadCaseSetIteratorForward : LoadCaseSetIterator
    {
        unsafe private NativeLoadCaseSet.iterator*
          m_pIterator;

        unsafe internal LoadCaseSetIteratorForward(LoadCaseSet pContainer)
        : base(pContainer)
        {
            m_pIterator = null;
        }

        unsafe private protected override void newIterator()
        {
            NativeLoadCaseSet.iterator* pIterator;

            // Any existing iterator is freed first, so repeated calls do not leak the old slot.
            if (hasIterator())
            {
                deleteIterator();
            }

            pIterator = (NativeLoadCaseSet.iterator*)Module.@new(16UL);
            try
            {
                if (pIterator != null)
                {
                    NativeLoadCaseSet* pContainer = (NativeLoadCaseSet*)container();

                    // Fills the 16-byte slot in place. The field is set only after this call
                    // returns.
                    Module.loadCaseSetIterator(pContainer, pIterator);
                    m_pIterator = pIterator;
                }
                else
                {
                    m_pIterator = null;
                }
            }
            catch
            {
                Module.delete(pIterator);
                throw;
            }
        }

        unsafe private protected override void deleteIterator()
        {
            if (hasIterator())
            {
                Module.delete(m_pIterator);
                m_pIterator = null;
            }
        }
    }
}

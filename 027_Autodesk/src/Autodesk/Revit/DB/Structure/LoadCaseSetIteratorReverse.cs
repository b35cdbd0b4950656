/*
 * Manages a 16-byte native iterator over a LoadCaseSet in reverse order. newIterator frees any
 * iterator already held, allocates 16 bytes and has Module.loadCaseSetReverseIterator fill them
 * from the container. deleteIterator frees the slot and nulls the field.
 */
using Native.Layouts;

namespace Autodesk.Revit.DB.Structure
{
    partial class LoadCaseSetIteratorReverse : LoadCaseSetIterator
    {
        unsafe private Block16Record22*
          m_pIterator;

        unsafe internal LoadCaseSetIteratorReverse(LoadCaseSet pContainer)
        : base(pContainer)
        {
            m_pIterator = null;
        }

        unsafe private protected override void newIterator()
        {
            Block16Record22* pIterator;

            if (hasIterator())
            {
                deleteIterator();
            }

            // Uses the same 16-byte size as the forward set iterator. If allocation returns null,
            // m_pIterator is left null.
            pIterator = (Block16Record22*)Module.@new(16UL);
            try
            {
                if (pIterator != null)
                {
                    NativeLoadCaseSet* pContainer = (NativeLoadCaseSet*)container();

                    Module.loadCaseSetReverseIterator(pContainer, pIterator);
                    m_pIterator = pIterator;
                }
                else
                {
                    m_pIterator = null;
                }
            }
            catch
            {
                // Frees the partly built slot and rethrows, so the allocation is not lost on
                // failure.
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

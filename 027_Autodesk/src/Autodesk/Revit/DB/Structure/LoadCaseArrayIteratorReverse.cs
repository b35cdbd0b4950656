/*
 * Manages an 8-byte native iterator that walks a LoadCaseArray backward. newIterator frees any
 * iterator already held, allocates a slot and stores makeReverseIterator of the container's first
 * 8 bytes in it. deleteIterator frees the slot.
 */
using Native.Layouts;

namespace Autodesk.Revit.DB.Structure
{
    partial class LoadCaseArrayIteratorReverse : LoadCaseArrayIterator
    {
        unsafe private Block8Record43*
          m_pIterator;

        unsafe internal LoadCaseArrayIteratorReverse(LoadCaseArray pContainer)
        : base(pContainer)
        {
            m_pIterator = null;
        }

        unsafe private protected override void newIterator()
        {
            if (hasIterator())
            {
                deleteIterator();
            }

            Block8Record43* pIterator = (Block8Record43*)Module.@new(8UL);
            try
            {
                if (pIterator != null)
                {
                    // The container value is converted by makeReverseIterator, whereas the forward
                    // variant copies it unchanged.
                    NativeHandle16* pContainer = container();

                    *(long*)pIterator = Module.makeReverseIterator(*(long*)pContainer);
                    m_pIterator = pIterator;
                }
                else
                {
                    m_pIterator = null;
                }
            }
            catch
            {
                // Frees the new slot if building the reverse start throws, then rethrows with
                // m_pIterator still null.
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

/*
 * Manages an 8-byte native iterator that walks an IntersectionResultArray backward. newIterator
 * frees any iterator already held, allocates a slot and fills it with Module.makeReverseIterator
 * applied to the container's first 8 bytes. deleteIterator frees the slot.
 */
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    partial class IntersectionResultArrayIteratorReverse : IntersectionResultArrayIterator
    {
        unsafe private Block8Record38*
          m_pIterator;

        unsafe internal IntersectionResultArrayIteratorReverse(IntersectionResultArray pContainer)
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

            Block8Record38* pIterator = (Block8Record38*)Module.@new(8UL);
            try
            {
                if (pIterator != null)
                {
                    // Unlike the forward variant, the start value goes through makeReverseIterator
                    // instead of being copied as is.
                    NativeHandle11* pContainer = container();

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
                // Frees the unfinished slot and rethrows. The earlier delete has already left
                // m_pIterator null.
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

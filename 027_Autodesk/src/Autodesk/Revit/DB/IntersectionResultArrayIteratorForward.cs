/*
 * Manages an 8-byte native iterator that walks an IntersectionResultArray forward. newIterator
 * frees any iterator already held, allocates a new slot and seeds it from the container's first 8
 * bytes. deleteIterator frees the slot.
 */
using Native.Std70;

namespace Autodesk.Revit.DB
{
    partial class IntersectionResultArrayIteratorForward : IntersectionResultArrayIterator
    {
        unsafe private NativeResultArrayIterator*
          m_pIterator;

        unsafe internal IntersectionResultArrayIteratorForward(IntersectionResultArray pContainer)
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

            // The slot stays in a local until it is seeded, so the catch block can free it. If
            // allocation returns null, m_pIterator stays null.
            NativeResultArrayIterator* pIterator = (NativeResultArrayIterator*)Module.@new(8UL);
            try
            {
                if (pIterator != null)
                {
                    // The forward start value is copied straight from the container, with no
                    // conversion.
                    NativeHandle11* pContainer = container();

                    *(long*)pIterator = *(long*)pContainer;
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
                // The field is cleared so that it never points at freed memory.
                m_pIterator = null;
            }
        }
    }
}

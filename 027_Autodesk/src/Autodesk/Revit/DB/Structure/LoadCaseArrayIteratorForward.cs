/*
 * Manages an 8-byte native iterator that walks a LoadCaseArray forward. newIterator frees any
 * iterator already held, allocates a slot and copies the container's first 8 bytes into it.
 * deleteIterator releases the slot and clears the field.
 */
using Native.Std70;

namespace Autodesk.Revit.DB.Structure
{
    partial class LoadCaseArrayIteratorForward : LoadCaseArrayIterator
    {
        /// <summary>
        /// Owned native slot, null while no iterator is held.
        /// </summary>
        unsafe private NativeLoadCaseArrayIterator*
          m_pIterator;

        unsafe internal LoadCaseArrayIteratorForward(LoadCaseArray pContainer)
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

            // If allocation returns null, the field stays null instead of pointing at an unseeded
            // slot.
            NativeLoadCaseArrayIterator* pIterator = (NativeLoadCaseArrayIterator*)Module.@new(8UL);
            try
            {
                if (pIterator != null)
                {
                    NativeHandle16* pContainer = container();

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
                m_pIterator = null;
            }
        }
    }
}

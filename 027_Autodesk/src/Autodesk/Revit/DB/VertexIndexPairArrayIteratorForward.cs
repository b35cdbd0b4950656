/*
 * Forward iterator over a VertexIndexPairArray that keeps its position in an 8-byte native block
 * created on demand. newIterator frees any earlier block, allocates a new one and copies the
 * container's first pointer-sized value into it as the starting position; deleteIterator frees the
 * block and clears the field.
 */
namespace Autodesk.Revit.DB {
     internal partial class VertexIndexPairArrayIteratorForward : VertexIndexPairArrayIterator {
          private unsafe Native.Std70.Iterator* m_pIterator;
          /// <summary>
          /// Construct a new iterator for the given container.
          /// </summary>
          internal unsafe VertexIndexPairArrayIteratorForward(VertexIndexPairArray pContainer) : base(pContainer) {
               m_pIterator = null;
          }
           /// <summary>
           /// Create a new iterator for the container and store its value in localIterator
           /// </summary>
           private protected override unsafe void newIterator() {
                // Freeing the previous block first keeps repeated calls from leaking it.
                if (hasIterator()) {
                     deleteIterator();
                }
                Native.Std70.Iterator* pNewIterator = (Native.Std70.Iterator*)Module1.@new(8ul);
                bool newVar2 = false;
                Native.Std70.Iterator* pIterator;
                try {
                     if (pNewIterator != null) {
                          BytHandle* pContainer = container();
                          *(long*)pNewIterator = *(long*)pContainer;
                          pIterator = pNewIterator;
                     } else {
                          pIterator = null;
                     }
                     // Set only after the copy succeeds, so the finally block frees the allocation
                     // if anything above throws.
                     newVar2 = true;
                } finally {
                     if (!newVar2) {
                          Module1.delete(pNewIterator);
                     }
                }
                // Stays null when allocation returned null.
                m_pIterator = pIterator;
           }
            /// <summary>
            /// Delete the iterator for the container.
            /// </summary>
            private protected override unsafe void deleteIterator() {
                 if (hasIterator()) {
                      Module1.delete(m_pIterator);
                      // Cleared so the freed pointer is never used or freed again.
                      m_pIterator = null;
                 }
            }
     }
}

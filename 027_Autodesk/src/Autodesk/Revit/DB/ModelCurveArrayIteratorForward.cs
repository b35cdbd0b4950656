/*
 * Forward enumerator over a model-curve array that keeps its position in an eight-byte native
 * block. newIterator deletes any existing block, allocates a fresh one and copies the first long
 * of the container storage into it. deleteIterator frees the block and nulls the pointer, so a
 * second call does nothing. Current depends on the base class finding this block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    partial class ModelCurveArrayIteratorForward: ModelCurveArrayIterator
    {
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([In, MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                base.Dispose(true);
            }
            else {
                base.Dispose(false);
            }
        }
        /// <summary>
        /// Starts with no native iterator, so Current throws until newIterator runs.
        /// </summary>
        unsafe internal ModelCurveArrayIteratorForward(ModelCurveArray pContainer): base(pContainer) {
            m_pIterator = null;
        }
        private protected unsafe override void newIterator() {
            if(hasIterator()) {
                deleteIterator();
            }
            // Eight bytes are allocated and filled with the container's first long, copied
            // unchanged.
            Native.Std70.NativeIteratorNode* iteratorSaver = (Native.Std70.NativeIteratorNode*)Module1.@new(8uL);
            bool completed = false;
            Native.Std70.NativeIteratorNode* ptr;
            // completed is set on both branches, so the finally block frees the allocation only if the
            // copy throws.
            try {
                {
                    // If the allocation returned null, m_pIterator ends up null and nothing is
                    // copied.
                    if (iteratorSaver != null) {
                        (*(long*)iteratorSaver) = (*(long*)container());
                        ptr = iteratorSaver;
                        completed = true;
                    }
                    else {
                        ptr = null;
                        completed = true;
                    }
                }
            }
            finally {
                {
                    if (!completed) {
                        Module1.delete((void*)iteratorSaver);
                    }
                }
            }
            // The field is assigned only after the try block, so a throw during the copy leaves
            // m_pIterator as the earlier delete left it.
            m_pIterator = ptr;
        }
        private protected unsafe override void deleteIterator() {
            if(hasIterator()) {
                Module1.delete((void*)m_pIterator);
                m_pIterator = null;
            }
        }
        unsafe private Native.Std70.NativeIteratorNode* m_pIterator;
    }
}

/*
 * Enumerates the ElementId-to-PipeSizes pairs of a PipeSchedules collection through a native
 * iterator that it owns. The internal constructor rejects a null pointer, and
 * SetReferenceToPipeSchedules stores the managed collection alongside the iterator. Explicit
 * disposal deletes the native iterator and finalization passes it to Module1. In both cases the
 * pointer is then cleared, so only the first release acts.
 */
namespace Autodesk.Revit.DB.Plumbing {
    public partial class PipeScheduleIterator : System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<ElementId, PipeSizes>> {
        /// <summary>
        /// Never read here. The stored reference keeps the PipeSchedules object reachable by the
        /// garbage collector while this iterator is reachable.
        /// </summary>
        private PipeSchedules m_referenceToPipeSchedules;
        private unsafe global::PipeScheduleIterator* m_pOwnedObject;
        /// <summary>
        /// Although the field is assigned first, a null argument leaves it null before the
        /// exception is thrown.
        /// </summary>
        internal unsafe PipeScheduleIterator(global::PipeScheduleIterator* @object) {
            m_pOwnedObject = @object;
            if (@object == null) {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2012_ship_inst_20110309_2315\\source\\api\\valtevio\\gensrc\\APIRbsPipeSizesElem.cpp", 325, "Autodesk::Revit::DB::Plumbing::PipeScheduleIterator::PipeScheduleIterator"), "object");
            }
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Does nothing once m_pOwnedObject is null, so a second Dispose or a later finalizer run
        /// has no effect.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::PipeScheduleIterator* owned = m_pOwnedObject;
            if (owned != null) {
                // Explicit disposal deletes the native iterator immediately.
                if (disposing) {
                    Module1.delete(owned);
                } else if (Module1.bxlq() != null) {
                    Module1.bspr(Module1.bxps(Module1.bxlq()), m_pOwnedObject);
                }
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Forwards to the typed Current, which boxes the KeyValuePair for non-generic callers.
        /// </summary>
        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }
        /// <summary>
        /// Each call overwrites the stored reference; the previous collection is no longer held.
        /// </summary>
        internal void SetReferenceToPipeSchedules(PipeSchedules refToPipeSchedules) {
            m_referenceToPipeSchedules = refToPipeSchedules;
        }
        /// <summary>
        /// Returns the owned pointer, or null once the iterator has been disposed.
        /// </summary>
        private protected unsafe global::PipeScheduleIterator* getNativeObject() {
            return m_pOwnedObject;
        }
        internal unsafe global::PipeScheduleIterator* getNativeObjectAsPipeScheduleIterator() {
            return m_pOwnedObject;
        }
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseUnmanagedResources(true);
            } else {
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // Suppressing finalization here avoids a redundant release from the finalizer.
            System.GC.SuppressFinalize(this);
        }
    }
}

/*
 * Enumerates the ElementId-to-PipeSchedules pairs of a PipeConnections collection through a native
 * iterator that it owns outright. The internal constructor takes the native pointer, and
 * SetReferenceToPipeConnections stores the managed collection. Explicit disposal deletes the
 * native iterator, while finalization hands it to Module1, and both clear the pointer.
 */
namespace Autodesk.Revit.DB.Plumbing {
    public partial class PipeConnectionIterator : System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<ElementId, PipeSchedules>> {
        /// <summary>
        /// Only stored, never read here. Holding it keeps the PipeConnections object reachable by
        /// the garbage collector for as long as this iterator is reachable.
        /// </summary>
        private PipeConnections m_referenceToPipeConnections;
        private unsafe global::PipeConnectionIterator* m_pOwnedObject;
        /// <summary>
        /// A null native pointer is rejected. The field is assigned first, but stays null in that
        /// case.
        /// </summary>
        internal unsafe PipeConnectionIterator(global::PipeConnectionIterator* @object) {
            m_pOwnedObject = @object;
            if (@object == null) {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2012_ship_inst_20110309_2315\\source\\api\\valtevio\\gensrc\\APIRbsPipeSizesElem.cpp", 585, "Autodesk::Revit::DB::Plumbing::PipeConnectionIterator::PipeConnectionIterator"), "object");
            }
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// The null check and the clearing of the field at the end make repeated calls harmless:
        /// only the first call acts.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::PipeConnectionIterator* owned = m_pOwnedObject;
            if (owned != null) {
                // Explicit disposal deletes the native iterator directly.
                if (disposing) {
                    Module1.delete(owned);
                } else if (Module1.bxlq() != null) {
                    Module1.bspt(Module1.bxps(Module1.bxlq()), m_pOwnedObject);
                }
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// The non-generic Current forwards to the typed Current, so each KeyValuePair struct is
        /// boxed.
        /// </summary>
        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }
        /// <summary>
        /// Calling this again replaces the earlier reference; passing null lets the collection be
        /// collected.
        /// </summary>
        internal void SetReferenceToPipeConnections(PipeConnections refToPipeConnections) {
            m_referenceToPipeConnections = refToPipeConnections;
        }
        /// <summary>
        /// Returns null after disposal, because the release step clears the field.
        /// </summary>
        private protected unsafe global::PipeConnectionIterator* getNativeObject() {
            return m_pOwnedObject;
        }
        internal unsafe global::PipeConnectionIterator* getNativeObjectAsPipeConnectionIterator() {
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
            // Prevents the finalizer from reaching the release path after explicit disposal.
            System.GC.SuppressFinalize(this);
        }
    }
}

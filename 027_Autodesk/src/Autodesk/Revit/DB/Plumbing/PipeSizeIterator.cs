/*
 * Iterates the CYVEVIASize values of a PipeSizes collection over a native iterator that it owns.
 * The internal constructor rejects a null pointer, and SetReferenceToPipeSizes keeps the managed
 * collection alongside the iterator. Disposal deletes the native iterator, while finalization
 * hands it to Module1, and both clear the pointer so only the first release acts.
 */
namespace Autodesk.Revit.DB.Plumbing {
    public partial class PipeSizeIterator : System.Collections.Generic.IEnumerator<CYVEVIASize> {
        /// <summary>
        /// Only stored; holding it keeps the PipeSizes object reachable by the garbage collector
        /// for as long as this iterator is.
        /// </summary>
        private PipeSizes m_referenceToPipeSizes;
        private unsafe global::PipeSizeIterator* m_pOwnedObject;
        /// <summary>
        /// With a null argument the field stays null before the exception is thrown, so nothing is
        /// left to release.
        /// </summary>
        internal unsafe PipeSizeIterator(global::PipeSizeIterator* @object) {
            m_pOwnedObject = @object;
            if (@object == null) {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2012_ship_inst_20110309_2315\\source\\api\\valtevio\\gensrc\\APIRbsPipeSizesElem.cpp", 35, "Autodesk::Revit::DB::Plumbing::PipeSizeIterator::PipeSizeIterator"), "object");
            }
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// After the first call m_pOwnedObject is null, so later calls from Dispose or the
        /// finalizer skip the block.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::PipeSizeIterator* owned = m_pOwnedObject;
            if (owned != null) {
                // Explicit disposal deletes the native iterator directly.
                if (disposing) {
                    Module1.delete(owned);
                } else if (Module1.bxlq() != null) {
                    Module1.bspp(Module1.bxps(Module1.bxlq()), m_pOwnedObject);
                }
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// The non-generic Current forwards to the typed Current and boxes the value if CYVEVIASize
        /// is a value type.
        /// </summary>
        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }
        /// <summary>
        /// A later call replaces the stored collection reference.
        /// </summary>
        internal void SetReferenceToPipeSizes(PipeSizes refToPipeSizes) {
            m_referenceToPipeSizes = refToPipeSizes;
        }
        private protected unsafe global::PipeSizeIterator* getNativeObject() {
            return m_pOwnedObject;
        }
        internal unsafe global::PipeSizeIterator* getNativeObjectAsPipeSizeIterator() {
            return m_pOwnedObject;
        }
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseUnmanagedResources(true);
            } else {
                ReleaseFinalizing();
            }
        }
        /// <summary>
        /// Suppressing finalization prevents the release path from running again.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

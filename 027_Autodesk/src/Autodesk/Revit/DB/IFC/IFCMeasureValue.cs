/*
 * Owns exactly one native IFCMeasureValue and frees it through the dispose pattern. The internal
 * constructor rejects a null pointer. Both explicit disposal and finalization end in
 * ReleaseUnmanagedResources, which deletes the object directly or hands it to Module1 depending on
 * the disposing flag, and then clears the field so a repeated call does nothing.
 */
namespace Autodesk.Revit.DB.IFC {
    public class IFCMeasureValue : System.IDisposable {
        private unsafe global::IFCMeasureValue* m_pOwnedObject;
        /// <summary>
        /// Although the field is set first, a null argument leaves it null before the exception is
        /// thrown, so no release follows.
        /// </summary>
        internal unsafe IFCMeasureValue(global::IFCMeasureValue* @object) {
            m_pOwnedObject = @object;
            if (@object == null) {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2012_ship_inst_20110309_2315\\source\\api\\valtevio\\gensrc\\APIIFCToolkitWrapper.cpp", 755, "Autodesk::Revit::DB::IFC::IFCMeasureValue::IFCMeasureValue"), "object");
            }
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Unlike IFCLabel, the disposing branch only deletes, with no extra call before the
        /// delete.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::IFCMeasureValue* owned = m_pOwnedObject;
            if (owned != null) {
                if (disposing) {
                    Module1.delete(owned);
                } else if (Module1.bxlq() != null) {
                    Module1.bsig(Module1.bxps(Module1.bxlq()), m_pOwnedObject);
                }
                // Clearing the field makes Dispose idempotent and makes the getters return null
                // afterwards.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Returns only the owned pointer, which is null after disposal.
        /// </summary>
        private protected unsafe global::IFCMeasureValue* getNativeObject() {
            return m_pOwnedObject;
        }
        internal unsafe global::IFCMeasureValue* getNativeObjectAsIFCMeasureValue() {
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
            // This is needed because the finalizer would otherwise call the release path again,
            // even though it would find a null pointer.
            System.GC.SuppressFinalize(this);
        }
    }
}

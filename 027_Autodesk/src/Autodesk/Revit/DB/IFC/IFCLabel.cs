/*
 * Owns exactly one native IFCLabel and frees it through the dispose pattern, with no reference
 * fallback. The internal constructor rejects a null pointer. Dispose(true) and the finalizer both
 * end in ReleaseUnmanagedResources, which chooses a native release route based on the disposing
 * flag and then clears the pointer, so later calls do nothing.
 */
namespace Autodesk.Revit.DB.IFC {
    public class IFCLabel : System.IDisposable {
        private unsafe global::IFCLabel* m_pOwnedObject;
        /// <summary>
        /// The field is assigned before the null check, but a null argument leaves it null, so the
        /// thrown exception leaves nothing behind to release.
        /// </summary>
        internal unsafe IFCLabel(global::IFCLabel* @object) {
            m_pOwnedObject = @object;
            if (@object == null) {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2012_ship_inst_20110309_2315\\source\\api\\valtevio\\gensrc\\APIIFCToolkitWrapper.cpp", 51, "Autodesk::Revit::DB::IFC::IFCLabel::IFCLabel"), "object");
            }
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Takes effect at most once per native object: after either branch m_pOwnedObject becomes
        /// null, and any further call skips the whole block.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::IFCLabel* native;
            global::IFCLabel* owned = m_pOwnedObject;
            if (owned != null) {
                // On explicit disposal the object is passed to Module1.cbmn and then deleted right
                // away.
                if (disposing) {
                    native = owned;
                    Module1.cbmn(native);
                    Module1.delete(native);
                } else if (Module1.bxlq() != null) {
                    Module1.bsic(Module1.bxps(Module1.bxlq()), m_pOwnedObject);
                }
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Returns null once the object has been disposed, because the release step clears the
        /// field.
        /// </summary>
        private protected unsafe global::IFCLabel* getNativeObject() {
            return m_pOwnedObject;
        }
        internal unsafe global::IFCLabel* getNativeObjectAsIFCLabel() {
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
        /// Suppressing finalization stops the finalizer from reaching the release after this call
        /// has already cleared the pointer.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

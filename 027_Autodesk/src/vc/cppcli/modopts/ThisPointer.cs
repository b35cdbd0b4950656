/*
 * An empty internal class: no fields, and its constructor does nothing.
 */
#pragma warning disable CS1591

namespace vc.cppcli.modopts {
    internal class ThisPointer {
        public ThisPointer() {

        }
    }
}

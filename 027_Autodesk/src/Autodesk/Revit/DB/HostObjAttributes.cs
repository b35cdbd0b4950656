/*
 * Wraps native HostObjAttr elements as ElementType instances. Constructors pass the pointer up as
 * an ElementType, and getHostObjAttr recovers it later only after a runtime-class check.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class HostObjAttributes : ElementType
    {
        /// <summary>
        /// The HostObjAttr pointer is reinterpreted as ElementType for the base, and owned is
        /// forwarded unchanged.
        /// </summary>
        internal unsafe HostObjAttributes(HostObjAttr* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
        {
        }

        internal unsafe HostObjAttributes(HostObjAttr* @object) : base((global::ElementType*)@object)
        {
        }

        private protected unsafe HostObjAttr* getHostObjAttr()
        {
            global::Element* nativeObjectAsElement = getNativeObjectAsElement();
            HostObjAttr* result;
            // Returns null when no native element is attached, and also when IsKindOf says it is
            // not a HostObjAttr or a kind of it, so callers must handle null.
            if (nativeObjectAsElement != null)
            {
                ARuntimeClass* ptr = NativeMethods.GetHostObjAttrRuntimeClass();
                if (NativeMethods.IsKindOf((AObject*)nativeObjectAsElement, ptr))
                {
                    result = (HostObjAttr*)nativeObjectAsElement;
                    return result;
                }
            }
            result = null;
            return result;
        }

        /// <summary>
        /// Internal access to the checked cast, so other wrappers can reach the native object
        /// without the private protected helper.
        /// </summary>
        internal unsafe HostObjAttr* getNativeObjectAsHostObjAttr()
        {
            return getHostObjAttr();
        }
    }
}

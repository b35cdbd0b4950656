#pragma warning disable 1591

namespace Autodesk.Revit.DB
{ /// <summary>
  /// Represents a type of Model Text element in the Family Editor.
  /// </summary>
    public class ModelTextType : ElementType
    {
        /// <summary>
        /// The owned flag is passed to the base, which decides whether this wrapper releases the
        /// native object.
        /// </summary>
        internal unsafe ModelTextType(global::Text3dAttrSymbol * @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType *)@object, owned)
        {
        }

        /// <summary>
        /// The base constructor without the flag takes the element as not owned.
        /// </summary>
        internal unsafe ModelTextType(global::Text3dAttrSymbol * @object) : base((global::ElementType *)@object)
        {
        }

#pragma warning restore 1591
    }
}

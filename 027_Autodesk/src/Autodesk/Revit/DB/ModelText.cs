#pragma warning disable 1591

namespace Autodesk.Revit.DB
{ /// <summary>
  /// Represents a Model Text element in the Autodesk Revit Family Editor.
  /// </summary>
    public partial class ModelText : Element
    {
        internal unsafe ModelText(global::Text3dElem * @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element *)@object, owned)
        {
        }

        internal unsafe ModelText(global::Text3dElem * @object) : base((global::Element *)@object)
        {
        }

        internal unsafe ModelText(global::ControlledDocAccess * doc, global::ElementId * id) : base( doc, id)
        {
        }

    /// <summary>
    /// The type of model text.
    /// </summary>
        public ModelTextType ModelTextType
      {
            // Write-only property: there is no getter for the type here.
            set
            {
                // The message is reported when the type is rejected for this element.
                setElementType( value, "Model text type is not valid for this model text.");
            }
        }

#pragma warning restore 1591
    }
}

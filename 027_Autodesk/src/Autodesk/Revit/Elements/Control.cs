/*
 * Control element whose getControlElem gives back its native element viewed as a ControlIconElem,
 * or null.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Elements
{
    using Element = global::Autodesk.Revit.DB.Element;
    public partial class Control : Element
    {
        private ControlShape m_ControlShape;
        private bool m_ShapeStatusInitialized;

        internal unsafe Control(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        internal unsafe ControlIconElem* getControlElem()
        {
            AObject *element = (AObject*)getElement();
            // Null comes back both when there is no native element and when it is of another kind,
            // so callers must check before use.
            return ((element != null) && (element->isKindOf(ControlIconElem.GetClassRTTI()) !=0))
                        ? (ControlIconElem*) element
                        : null;
        }
    }
}

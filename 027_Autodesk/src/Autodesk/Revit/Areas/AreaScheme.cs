/*
 * Area scheme element wrapper whose internal constructor hands the document access and element id
 * straight to Element.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Elements;

namespace Autodesk.Revit.Areas
{
    using Element = global::Autodesk.Revit.DB.Element;
    public class AreaScheme : Element
    {
        internal unsafe AreaScheme(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

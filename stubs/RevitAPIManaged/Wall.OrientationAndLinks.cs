// Stands in for the CAD host's walls, links and picks (Autodesk.Revit.DB.Wall, RevitLinkInstance,
// Reference): their orientation and size, the linked document and the picked point, set by whoever
// makes them; union fittings are the host's native work.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Wall
    {
        public XYZ Orientation { get; internal set; }

        public double Width { get; internal set; }
    }

    public partial class RevitLinkInstance
    {
        internal Document LinkDocument { get; set; }

        public Document GetLinkDocument() => LinkDocument;
    }

    public partial class Reference
    {
        public ElementId LinkedElementId { get; internal set; } = ElementId.InvalidElementId;
    }
}

namespace Autodesk.Revit.Creation
{
    public partial class Document
    {
        public Autodesk.Revit.DB.FamilyInstance NewUnionFitting(Autodesk.Revit.DB.Connector connector1, Autodesk.Revit.DB.Connector connector2)
            => throw new NotSupportedException("Fittings are created in the host's native document.");
    }
}

// Stands in for the CAD host's placed instances, walls, links and picks (Autodesk.Revit.DB.
// FamilyInstance, Wall, RevitLinkInstance, Reference): their orientation and size, the linked
// document and the picked point, set by whoever makes them.
using System;

namespace Autodesk.Revit.DB
{
    public partial class FamilyInstance
    {
        public CYVEVIAModel CYVEVIAModel { get; internal set; }

        public XYZ HandOrientation { get; internal set; }

        internal Transform Transform { get; set; } = Transform.Identity;

        public Transform GetTransform() => Transform;
    }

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
        public XYZ GlobalPoint { get; internal set; }

        public ElementId LinkedElementId { get; internal set; } = ElementId.InvalidElementId;

        internal ElementId ReferencedElementId { get; set; } = ElementId.InvalidElementId;
    }

    public partial class Document
    {
        public Element GetElement(Reference reference) => reference == null ? null : GetElement(reference.ReferencedElementId);
    }
}

namespace Autodesk.Revit.Creation
{
    public partial class Document
    {
        public Autodesk.Revit.DB.FamilyInstance NewFamilyInstance(Autodesk.Revit.DB.XYZ location, Autodesk.Revit.DB.FamilySymbol symbol, Autodesk.Revit.DB.Structure.StructuralType structuralType)
            => throw new NotSupportedException("Instances are created in the host's native document.");

        public Autodesk.Revit.DB.FamilyInstance NewUnionFitting(Autodesk.Revit.DB.Connector connector1, Autodesk.Revit.DB.Connector connector2)
            => throw new NotSupportedException("Fittings are created in the host's native document.");
    }
}

// Stands in for the CAD host's modelling members that the point-cloud add-in calls (families, sketch
// planes, model curves, parameters): the elements are made and changed in the host's native core.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class SketchPlane
    {
        public static SketchPlane Create(Document document, Plane plane) => throw new NotSupportedException();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public partial class Document
    {
        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, Autodesk.Revit.DB.Structure.StructuralType structuralType) => throw new NotSupportedException();
    }
}

namespace Autodesk.Revit.DB.DirectContext3D
{
    public static class DrawContext
    {
        public static Camera GetCamera() => throw new NotSupportedException();
    }
}

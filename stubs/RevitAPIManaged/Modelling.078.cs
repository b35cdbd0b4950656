// Stands in for the CAD host's modelling members that the point-cloud add-in calls (families, sketch
// planes, model curves, parameters): the elements are made and changed in the host's native core.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Family
    {
        public ISet<ElementId> GetFamilySymbolIds() => throw new NotSupportedException();
    }

    public partial class SketchPlane
    {
        public static SketchPlane Create(Document document, Plane plane) => throw new NotSupportedException();
    }

    public partial class Parameter
    {
        public bool Set(string value)
        {
            StringValue = value;
            return true;
        }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public partial class Document
    {
        public ModelCurve NewModelCurve(Curve curve, SketchPlane sketchPlane) => throw new NotSupportedException();

        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, Autodesk.Revit.DB.Structure.StructuralType structuralType) => throw new NotSupportedException();
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType
    {
        NonStructural = 0
    }
}

namespace Autodesk.Revit.DB.DirectContext3D
{
    public static class DrawContext
    {
        public static Camera GetCamera() => throw new NotSupportedException();
    }
}

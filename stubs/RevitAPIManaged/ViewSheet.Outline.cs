// Stands in for the CAD host's sheets and family instances on them (Autodesk.Revit.DB.ViewSheet,
// Autodesk.Revit.Creation.Document): the paper outline is kept; creating instances is the host's
// native document's work.
using System;

namespace Autodesk.Revit.DB
{
    public partial class ViewSheet
    {
        public BoundingBoxUV Outline { get; internal set; }
    }
}

namespace Autodesk.Revit.Creation
{
    public partial class Document
    {
        public Autodesk.Revit.DB.FamilyInstance NewFamilyInstance(Autodesk.Revit.DB.XYZ origin, Autodesk.Revit.DB.FamilySymbol symbol, Autodesk.Revit.DB.View specView)
            => throw new NotSupportedException("Instances are created in the host's native document.");
    }
}

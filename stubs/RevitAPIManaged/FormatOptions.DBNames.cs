// Stands in for the CAD host's unit formatting and MEP spaces where the DB API names them
// (Autodesk.Revit.DB.FormatOptions, Autodesk.Revit.DB.Mechanical.Space): the older classes in
// Autodesk.Revit under their DB names.
namespace Autodesk.Revit.DB
{
    public partial class FormatOptions : global::Autodesk.Revit.FormatOptions
    {
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public partial class Space : SpatialElement
    {
    }
}

// Stands in for the CAD host's element state that the facade add-ins read (Autodesk.Revit.DB.Element,
// Wall): validity and a wall's side.
namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public bool IsValidObject { get; internal set; } = true;
    }

    public partial class Wall
    {
        public bool Flipped { get; internal set; }
    }
}

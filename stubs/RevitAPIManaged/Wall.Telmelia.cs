// Stands in for the CAD host's element state that the facade add-ins read (Autodesk.Revit.DB.Element,
// Parameter, Wall): validity, the level, a parameter's number value, a wall's curtain grid and side.
namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public bool IsValidObject { get; internal set; } = true;

        public ElementId LevelId { get; internal set; }
    }

    public partial class Parameter
    {
        public double AsDouble()
        {
            return m_value is double d ? d : 0;
        }
    }

    public partial class Wall
    {
        public CurtainGrid CurtainGrid { get; internal set; }

        public bool Flipped { get; internal set; }
    }
}

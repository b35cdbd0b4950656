// Stands in for the CAD host's type ids (Autodesk.Revit.DB.ForgeTypeId) as the cable-tray suite writes
// them: an id is shown as its text (the text and equality are in Units.Telmelia.cs).
namespace Autodesk.Revit.DB
{
    public partial class ForgeTypeId
    {
        public override string ToString() => TypeId;
    }
}

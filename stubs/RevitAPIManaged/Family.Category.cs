// Stands in for the CAD host's family member that the model exchange add-in (029) sets
// (Autodesk.Revit.DB.Family.FamilyCategoryId): the family's category, kept with it.
namespace Autodesk.Revit.DB
{
    public partial class Family
    {
        public ElementId FamilyCategoryId { get; set; }
    }
}

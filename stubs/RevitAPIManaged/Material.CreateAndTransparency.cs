// Stands in for the CAD host's material members that the model exchange add-in (029) calls
// (Autodesk.Revit.DB.Material): a new material kept in the document, its transparency kept with it.
namespace Autodesk.Revit.DB
{
    public partial class Material
    {
        public int Transparency { get; set; }

        public static ElementId Create(Document document, string name)
        {
            Material material = document.NewElement<Material>();
            material.Name = name;
            return material.Id;
        }
    }
}

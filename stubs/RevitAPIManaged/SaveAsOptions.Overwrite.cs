// Stands in for the CAD host's save options (Autodesk.Revit.DB.SaveAsOptions) as the model exchange add-in (029) sets them.
namespace Autodesk.Revit.DB
{
    public partial class SaveAsOptions
    {
        public SaveAsOptions()
        {
        }

        public bool OverwriteExistingFile { get; set; }
    }
}

// Stands in for the CAD host's family documents and files (Autodesk.Revit.DB.SaveAsOptions,
// OpenOptions, ModelPathUtils; Document.EditFamily/SaveAs; Application.NewFamilyDocument): the
// options keep what is set on them; opening, editing and saving documents is the host's work.
using System;

namespace Autodesk.Revit.DB
{
    public partial class SaveAsOptions
    {
        public SaveAsOptions()
        {
        }

        public bool OverwriteExistingFile { get; set; }
    }

    public partial class OpenOptions
    {
        public OpenOptions()
        {
        }
    }

    public static class ModelPathUtils
    {
        public static ModelPath ConvertUserVisiblePathToModelPath(string userVisiblePath) => throw new NotSupportedException("Model paths are made by the host.");
    }

    public partial class Document
    {
        public Document EditFamily(Family family) => throw new NotSupportedException("Families are edited by the host.");

        public void SaveAs(string path) => throw new NotSupportedException("Documents are saved by the host.");

        public void SaveAs(string path, SaveAsOptions options) => throw new NotSupportedException("Documents are saved by the host.");

        public Autodesk.Revit.Creation.Document Create { get; internal set; }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        public Autodesk.Revit.DB.Document NewFamilyDocument(string familyTemplatePath) => throw new NotSupportedException("Documents are made by the host.");

        public Autodesk.Revit.DB.Document OpenDocumentFile(Autodesk.Revit.DB.ModelPath modelPath, Autodesk.Revit.DB.OpenOptions openOptions) => throw new NotSupportedException("Documents are opened by the host.");
    }
}

// Stands in for the CAD host's family documents and files (Autodesk.Revit.DB.ModelPathUtils;
// Document.EditFamily/SaveAs): opening, editing and saving documents is the host's work.
using System;

namespace Autodesk.Revit.DB
{
    public static class ModelPathUtils
    {
        public static ModelPath ConvertUserVisiblePathToModelPath(string userVisiblePath) => throw new NotSupportedException("Model paths are made by the host.");
    }

    public partial class Document
    {
        public Document EditFamily(Family family) => throw new NotSupportedException("Families are edited by the host.");

        public void SaveAs(string path) => throw new NotSupportedException("Documents are saved by the host.");
    }
}

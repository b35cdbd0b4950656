/*
 * Holds two export switches, light-only export and mesh skipping, and a new instance starts with
 * both turned off.
 */
namespace Autodesk.Revit.DB.SPD
{
    public class ExportIndicator
    {
        public bool ExportLightOnly
        {
            get;
            set;
        }

        public bool SkipMesh
        {
            get;
            set;
        }

        public ExportIndicator()
        {
            ExportLightOnly = false;
            SkipMesh = false;
        }
    }
}

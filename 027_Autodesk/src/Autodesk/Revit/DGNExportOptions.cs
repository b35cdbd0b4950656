/*
 * Holds another CAD export's settings: a template file path, a layer mapping string and how solids
 * are exported, all as unchecked get/set properties on CADExportOptions. Both strings start null
 * and the solid mode starts at its zero value.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Enums;

namespace Autodesk.Revit
{
    [Guid("2125FD07-54B6-4f4e-AC9B-540543CD7A7A")]
    public class DGNExportOptions : CADExportOptions
    {
        string _templateFile;
        string _layerMapping;
        /// <summary>
        /// Backs ExportOfSolids with the same enum ACADExportOptions uses.
        /// </summary>
        global::Autodesk.Revit.Enums.SolidGeometry _solidType;

        public string TemplateFile
        {
            get { return _templateFile; }
            set { _templateFile = value; }
        }

        public string LayerMapping
        {
            get { return _layerMapping; }
            set { _layerMapping = value; }
        }

        public global::Autodesk.Revit.Enums.SolidGeometry ExportOfSolids
        {
            get { return _solidType; }
            set { _solidType = value; }
        }
    }
}

/*
 * Adds one merged-views flag to the ACADExportOptions settings, and the constructor sets it to
 * false.
 */
using System.Runtime.InteropServices;
using System;

namespace Autodesk.Revit
{
    [Guid("979BD680-123B-410c-A365-B0697C43A784")]
    public class DWGExportOptions : ACADExportOptions
    {
        bool _mergedViews;

        public bool MergedViews
        {
            get { return _mergedViews; }
            set { _mergedViews = value; }
        }

        public DWGExportOptions()
        {
            _mergedViews = false;
        }
    }
}

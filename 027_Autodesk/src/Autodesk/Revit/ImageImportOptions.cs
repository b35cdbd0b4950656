/*
 * Extends the generic import options with a resolution and a box placement. Resolution is a
 * UInt16, so it runs from 0 to 65535 and starts at 0 because no constructor sets it.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Elements;
using Autodesk.Revit.Geometry;
using Autodesk.Revit.Enums;

namespace Autodesk.Revit
{
    using BoxPlacement = global::Autodesk.Revit.Enums.BoxPlacement;
    [Guid("70AD7890-A80E-4c5a-864D-D946F034D130")]
    public class ImageImportOptions : GenericImportOptions
    {
        private UInt16 _resolution;
        private BoxPlacement _box;

        public UInt16 Resolution
        {
            get { return _resolution; }
            set { _resolution = value; }
        }

        public Autodesk.Revit.Enums.BoxPlacement Placement
        {
            get { return _box; }
            set { _box = value; }
        }
    }
}

/*
 * Adds unit, colour, placement, view-scope, orientation and scale settings to the generic import
 * options as plain properties with no checks. No constructor is declared, so the enum fields start
 * at their zero values, both flags at false and CustomScale at 0. The view and reference point
 * start null from the GenericImportOptions constructor, and ACADImportOptions builds on this
 * class.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Elements;
using Autodesk.Revit.Geometry;
using Autodesk.Revit.Enums;

namespace Autodesk.Revit
{
    [Guid("0F998739-2A81-49b4-BC89-30EDBF4C356A")]
    public abstract class CADImportOptions : GenericImportOptions
    {
        private global::Autodesk.Revit.Enums.ImportUnit _units;
        private global::Autodesk.Revit.Enums.ImportColorMode _color;
        /// <summary>
        /// Backs Placement, despite the field name.
        /// </summary>
        private global::Autodesk.Revit.Enums.ImportPlacement _orient;
        /// <summary>
        /// Backs ThisViewOnly.
        /// </summary>
        private bool _visibleOnly;
        private bool _orientToView;
        private double _scale;

        public global::Autodesk.Revit.Enums.ImportUnit Unit
        {
            get { return _units; }
            set { _units = value; }
        }

        public global::Autodesk.Revit.Enums.ImportColorMode ColorMode
        {
            get { return _color; }
            set { _color = value; }
        }

        public global::Autodesk.Revit.Enums.ImportPlacement Placement
        {
            get { return _orient; }
            set { _orient = value; }
        }

        public bool ThisViewOnly
        {
            get { return _visibleOnly; }
            set { _visibleOnly = value; }
        }

        public bool OrientToView
        {
            get { return _orientToView; }
            set { _orientToView = value; }
        }

        /// <summary>
        /// Zero until set; nothing here rejects zero or negative scales.
        /// </summary>
        public double CustomScale
        {
            get { return _scale; }
            set { _scale = value; }
        }
    }
}

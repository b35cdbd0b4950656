/*
 * Holds a set of export settings as plain get/set properties over private fields; it sits on
 * CADExportOptions and is extended by DWGExportOptions. No property checks or changes its value,
 * so whatever is assigned is returned unchanged, and any range checks must happen where the values
 * are read. No constructor is declared, so a new subclass instance starts with C# defaults: each
 * enum field at its zero value, every flag false and LayerMapping null.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Enums;

namespace Autodesk.Revit
{
    [Guid("7AE51DE2-276A-4a45-A751-D58A923B684D")]
    public abstract class ACADExportOptions : CADExportOptions
    {
        global::Autodesk.Revit.Enums.ExportUnit _targetUnit;
        bool _forcedHLR;
        bool _exportingAreas;
        global::Autodesk.Revit.Enums.ACADVersion _fileVersion;
        global::Autodesk.Revit.Enums.LineScaling _lineScaling;
        /// <summary>
        /// Backs ExportOfSolids, so the field name does not match its property's name.
        /// </summary>
        global::Autodesk.Revit.Enums.SolidGeometry _solidType;
        /// <summary>
        /// Backs PropOverrides.
        /// </summary>
        global::Autodesk.Revit.Enums.PropOverrideMode _propOverrideMode;
        /// <summary>
        /// Kept as a raw string with no format check; null until assigned.
        /// </summary>
        string _layerMapping;
        bool _sharedCoords;

        public global::Autodesk.Revit.Enums.ExportUnit TargetUnit
        {
            get { return _targetUnit; }
            set { _targetUnit = value; }
        }

        public bool ForcedHLR
        {
            get { return _forcedHLR; }
            set { _forcedHLR = value; }
        }

        public bool ExportingAreas
        {
            get { return _exportingAreas; }
            set { _exportingAreas = value; }
        }

        public global::Autodesk.Revit.Enums.ACADVersion FileVersion
        {
            get { return _fileVersion; }
            set { _fileVersion = value; }
        }

        public global::Autodesk.Revit.Enums.LineScaling LineScaling
        {
            get { return _lineScaling; }
            set { _lineScaling = value; }
        }

        public global::Autodesk.Revit.Enums.SolidGeometry ExportOfSolids
        {
            get { return _solidType; }
            set { _solidType = value; }
        }

        public global::Autodesk.Revit.Enums.PropOverrideMode PropOverrides
        {
            get { return _propOverrideMode; }
            set { _propOverrideMode = value; }
        }

        public string LayerMapping
        {
            get { return _layerMapping; }
            set { _layerMapping = value; }
        }

        public bool SharedCoords
        {
            get { return _sharedCoords; }
            set { _sharedCoords = value; }
        }
    }
}

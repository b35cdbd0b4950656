/*
 * Adds layer and line-weight import settings on top of CADImportOptions as plain properties. The
 * protected constructor sets visible-layers-only to false and leaves both the layer list and the
 * line-weight table null.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using Autodesk.Revit.Elements;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit
{
    [Guid("E3D79A48-48B6-40a0-B825-B5424D4E5897")]
    public abstract class ACADImportOptions : CADImportOptions
    {
        private bool _visiblelayersOnly;
        private StringCollection _selectedLayers;
        private byte[] _lineWeightTable;

        public bool VisibleLayersOnly
        {
            get { return _visiblelayersOnly; }
            set { _visiblelayersOnly = value; }
        }

        /// <summary>
        /// The collection is handed out by reference, so edits made through the getter change the
        /// stored selection.
        /// </summary>
        public StringCollection LayerSelection
        {
            get { return _selectedLayers; }
            set { _selectedLayers = value; }
        }

        /// <summary>
        /// The same array is returned, so writing into it changes the stored table without going
        /// through the setter.
        /// </summary>
        public byte[] LineWeights
        {
            get { return _lineWeightTable; }
            set { _lineWeightTable = value; }
        }

        protected ACADImportOptions()
        {
            _visiblelayersOnly = false;
            _selectedLayers = null;
            _lineWeightTable = null;
        }
    }
}

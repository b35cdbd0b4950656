/*
 * Collects the figures for a building-site export: a property line, its offset, area per person,
 * total gross area and total occupancy. Each is a plain property with no validation, and the
 * constructor zeroes every number and nulls the property line. The figures are independent, so
 * setting AreaPerPerson and TotalGrossArea does not update TotalOccupancy.
 */
using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Geometry;
using Autodesk.Revit.Elements;

namespace Autodesk.Revit
{
    using PropertyLine = global::Autodesk.Revit.DB.PropertyLine;
    [Guid("BA2DBC92-2F9D-47d4-B715-9A1915339703")]
    public class BuildingSiteExportOptions
    {
        /// <summary>
        /// Typed through the alias as Autodesk.Revit.DB.PropertyLine, not the Elements.PropertyLine
        /// class in this project.
        /// </summary>
        private PropertyLine _propLine ;
        private double _lineOffset ;
        private double _areaPerPerson ;
        private double _totalArea ;
        /// <summary>
        /// Backs TotalOccupancy; as an int it holds whole persons only.
        /// </summary>
        private int _totalPerson ;

        public PropertyLine PropertyLine
        {
            get { return _propLine; }
            set { _propLine = value; }
        }

        public double PropertyLineOffset
        {
            get { return _lineOffset; }
            set { _lineOffset = value;}
        }

        public double AreaPerPerson
        {
            get { return _areaPerPerson; }
            set { _areaPerPerson = value; }
        }

        public double TotalGrossArea
        {
            get { return _totalArea; }
            set { _totalArea = value; }
        }

        public int TotalOccupancy
        {
            get { return _totalPerson; }
            set { _totalPerson = value; }
        }

        public BuildingSiteExportOptions() {
            _propLine = null; 
            _lineOffset = 0;
            _areaPerPerson = 0;
            _totalArea = 0;
            _totalPerson = 0;
        }
    }
}

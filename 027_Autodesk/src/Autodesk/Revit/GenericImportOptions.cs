/*
 * Root of the import option classes; it holds the target View, aliased to Autodesk.Revit.DB.View,
 * and a reference point. The protected constructor leaves both null until they are assigned, and
 * neither setter validates its value.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Elements;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit
{
    using View = global::Autodesk.Revit.DB.View;
    [Guid("C196E36D-504F-4b4e-9B17-B55B7DF6EBC8")]
    public abstract class GenericImportOptions
    {
        private View _View;
        private global::Autodesk.Revit.Geometry.XYZ _RefPoint;

        public View View
        {
            get { return _View; }
            set { _View = value; }
        }

        public global::Autodesk.Revit.Geometry.XYZ RefPoint
        {
            get { return _RefPoint; }
            set { _RefPoint = value; }
        }

        protected GenericImportOptions()
        {
            this._View = null;
            this._RefPoint = null;
        }

    }
}

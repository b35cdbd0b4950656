namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using Autodesk.Revit.Utility;
    using System;
    using SketchPlane = global::Autodesk.Revit.DB.SketchPlane;

    /// <summary>
    /// The base class for any detail curve element.
    /// </summary>
    public partial class DetailCurve : Autodesk.Revit.Elements.CurveElement
    {
        /// <summary>
        /// Creates a new DetailCurve and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe DetailCurve(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// A detail curve always refuses a new sketch plane. The message tells callers to create a
        /// new detail curve in the target view instead.
        /// </summary>
        internal override unsafe global::SketchPlane* chooseSketchPlaneToSet(SketchPlane sketchPlane)
        {
            throw new InvalidOperationException("A detail curve\'s sketch plane cannot be modified.  Instead create a new detail curve in the target view using Document.Create.NewDetailCurve(Curve, View)");
        }
    }
}

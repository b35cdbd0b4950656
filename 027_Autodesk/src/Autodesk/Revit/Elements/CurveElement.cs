namespace Autodesk.Revit.Elements
{
	using Autodesk.Revit;
    using SketchPlane = global::Autodesk.Revit.DB.SketchPlane;

	/// <summary>
	/// This is the base class for model and detail curve elements.
	/// </summary>
	public partial class CurveElement : global::Autodesk.Revit.DB.Element
	{
		/// <summary>
		/// Creates a new CurveElement and populates the name-map.
		/// </summary>
		/// <remarks>
		/// End-users should not use this function. 
		/// This function is used by the Create.Element handlers.
		/// </remarks>
		internal unsafe CurveElement(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
		{
		}

		/// <summary>
		/// Chooses the sketch plane to set on a model curve from the given sketch plane.
		/// </summary>
		internal unsafe virtual global::SketchPlane* chooseSketchPlaneToSet(SketchPlane sketchPlane)
		{
			// By default a curve takes the plane chosen for a model element. DetailCurve overrides
			// this to refuse any change.
			return sketchPlane.chooseSketchPlaneForModelElement(false);
		}
	}
}

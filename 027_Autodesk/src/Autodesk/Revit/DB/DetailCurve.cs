/*
 * Detail curves reject sketch plane changes. chooseSketchPlaneToSet always throws
 * InvalidOperationException, directing callers to create a new detail curve in the target view
 * instead.
 */
using Autodesk.Revit.Exceptions;
namespace Autodesk.Revit.DB
{
	public class DetailCurve : CurveElement
	{
		/// <summary>
		/// No path returns: the argument, null included, is ignored and the exception is thrown.
		/// </summary>
		internal override unsafe global::SketchPlane* chooseSketchPlaneToSet(SketchPlane sketchPlane)
		{
			global::Autodesk.Revit.Exceptions.FunctionId functionId = new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIDetailCurve.cpp", 70, "Autodesk::Revit::DB::DetailCurve::chooseSketchPlaneToSet");
			string message = "A detail curve's sketch plane cannot be modified.  Instead create a new detail curve in the target view using Document.Create.NewDetailCurve(Curve, View)";
			throw new Autodesk.Revit.Exceptions.InvalidOperationException(functionId, message);
		}
	}
}

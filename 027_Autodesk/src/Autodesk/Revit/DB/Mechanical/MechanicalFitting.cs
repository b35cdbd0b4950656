using Autodesk.Revit.Attributes;

using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Mechanical
{
	/// <summary>
	///     Represents Mechanical Fitting In a Revit project.
	/// </summary>
	public class MechanicalFitting : CYVEVIAModel
	{
		/// <summary>
		///     Creates new Mechanical Fitting
		/// </summary>
		internal MechanicalFitting(FamilyInstance fInstance) : base(fInstance) {}

	}
}

using Autodesk.Revit.Attributes;

using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Mechanical
{
	/// <summary>
	///     Represents mechanical equipment in a Revit project.
	/// </summary>
	public class MechanicalEquipment : CYVEVIAModel
	{
		/// <summary>
		///     Construct a MechanicalEquipment from a family instance.
		/// </summary>
		internal MechanicalEquipment(FamilyInstance instance):base(instance) {}

	}
}

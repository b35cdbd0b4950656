using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// The ElectricalEquipment class represents electrical equipment.
    /// </summary>
    public class ElectricalEquipment : CYVEVIAModel
    {
        #region class methods
        /// <summary>
        /// The constructor
        /// </summary>
        internal ElectricalEquipment(FamilyInstance familyInstance) : base(familyInstance) { }
        #endregion
    }
}

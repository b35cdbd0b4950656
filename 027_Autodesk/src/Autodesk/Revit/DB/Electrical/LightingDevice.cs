using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// The LightingDevice class represents lighting device instances.
    /// </summary>
    public class LightingDevice : CYVEVIAModel
    {
        #region class methods
        /// <summary>
        /// Internal Constructor from a family instance.
        /// </summary>
        /// <param name="familyInstance">An element of FamilyInstance</param>
        internal LightingDevice(FamilyInstance familyInstance) : base(familyInstance) { }
        #endregion
    }
}

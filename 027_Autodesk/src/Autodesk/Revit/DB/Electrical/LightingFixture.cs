using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// A class to manage lighting fixture
    /// </summary>
    public class LightingFixture : CYVEVIAModel
    {
        #region class methods
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="familyInstance">An instance of FamilyInstance</param>
        internal LightingFixture(FamilyInstance familyInstance) : base(familyInstance) { }
        #endregion

    }
}

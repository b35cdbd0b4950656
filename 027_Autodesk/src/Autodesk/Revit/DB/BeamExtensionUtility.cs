namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Beam Extension utility.
    /// </summary>
    internal partial class BeamExtensionUtility : IExtension
    {
        // Reference to beam family instance.
        private FamilyInstance m_pBeam;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="beamInst">Beam instance</param>
        internal BeamExtensionUtility(FamilyInstance beamInst)
        {
            // The beam instance is stored as given; null is not checked.
            m_pBeam = beamInst;
        }
    }
}

using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using ADSK = Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The CYVEVIAModel handles operations that are common to all CYVEVIA family instances.
    /// </summary>
    public partial class CYVEVIAModel : APIObject
    {
        #region Class member variables
        /// <summary>
        /// CYVEVIA model's owner
        /// </summary>
        FamilyInstance m_pOwner;
        #endregion

        #region Constructor & Destructor
        #region Constructor
        /// <summary>
        /// Internal Constructor from the owning family instance.
        /// </summary>
        /// <param name="familyInstance">The owner.</param>
        internal unsafe CYVEVIAModel(FamilyInstance familyInstance) : base((void*)null)
        {
            // No native object is passed to APIObject. The owning family instance is stored
            // instead, and subclasses reach it through getFamInst.
            m_pOwner = familyInstance;
        }
        #endregion
        #endregion

        #region Custom methods
        /// <summary>
        /// Get a reference to the owning family instance.
        /// </summary>
        internal FamilyInstance getFamInst()
        {
            // Returns the same instance given to the constructor. It is null if the constructor
            // was given null.
            return m_pOwner;
        }
        #endregion
    }
}

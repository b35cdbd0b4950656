using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents the internal object of family point placement reference.
    /// </summary>
    public class FamilyPointPlacementReference : APIObject
    {
        #region class member variables
        /// <summary>
        /// internal native object
        /// </summary>
        unsafe global::FamilyPointPlacementReference* m_pData = null;
        /// <summary>
        /// reference to controlled doc access
        /// </summary>
        unsafe global::ControlledDocAccess* m_pCDA = null;
        #endregion

        #region Constructor & Destructor
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        internal unsafe FamilyPointPlacementReference(global::FamilyPointPlacementReference* pData, global::ControlledDocAccess* pCDA) : base((void*)null, true)
        {
            // This object takes ownership of pData and deletes it on release. pCDA is only stored,
            // and is cleared on release without being released.
            m_pData = pData;
            m_pCDA = pCDA;
        }
        #endregion
        #region Destructor
        
        /// <summary>
		/// Releases all unmanaged resources.
		/// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // The native destructor runs before the memory is freed, so both cleanup and
            // deallocation happen. The null check makes a second release do nothing.
            global::FamilyPointPlacementReference* pTemp = m_pData;
            if (null != pTemp)
            {
                Module1.FamilyPointPlacementReference_dtor(pTemp);
                Module1.delete(pTemp);
                m_pData = null;
            }

            // The document access is only cleared here; this object never releases it.
            m_pCDA = null;

            base.ReleaseUnmanagedResources();
         }
        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// The name of this point.
        /// </summary>
        /// <remarks>Corresonds to the name in the property box</remarks>
        public string Name
        {
            get
            {
                unsafe
                {
                    // The native characters are copied into a new managed string, so the result
                    // stays valid after the native data is freed. This reads m_pData, so it must
                    // not be used after release.
                    return new string(Module1.FamilyPointPlacementReference_getName(Module1.FamilyPointPlacementReference_getData(m_pData)));
                }
            }
        }

        /// <summary>
        /// Location location of this family placement reference
        /// </summary>
        public Transform Location
        {
            get
            {
                unsafe
                {
                    // Each read builds a new Transform from the native data, and it needs m_pData
                    // to still be set.
                    return new Transform(Module1.FamilyPointPlacementReference_getTransform(m_pData));
                }
            }
        }
        #endregion

        #region Custom methods
        /// <summary>
        /// Interal method to get the native object pointer
        /// </summary>
        private protected unsafe global::ControlledDocAccess* getCDA()
        {
            return m_pCDA;
        }
        #endregion
    }
}

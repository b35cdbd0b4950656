using System;
using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Class which contains the vertical(v)/horizontal(u) curtain grids and host wall which host 4 vertices.
    /// </summary>
    public partial class CurtainCell : APIObject
    {
        #region Class member variables
        /// <summary>
        /// Internal API
        /// </summary>
        private unsafe global::ControlledDocAccess* m_pCDA;
        /// <summary>
        /// The U element id of the curtain cell.
        /// </summary>
        private unsafe global::ElementId* m_pUGridId;
        /// <summary>
        /// The V element id of the curtain cell
        /// </summary>
        private unsafe global::ElementId* m_pVGridId;
        /// <summary>
        /// The host wall of the curtain cell
        /// </summary>
        private unsafe global::ElementId* m_pHostId;
        /// <summary>
        /// Identify index of a curtain cell. 
        /// </summary>
        private Int32 m_driverId;
        #endregion
        #region Class implementation (hidden from users by "private protected" access modifier)
        #endregion
        #region Custom methods
        /// <summary>
        /// Implements the Release that derived from APIObject and called from destructor to 
        /// release wrapped/unmanaged objects.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // The document access is released first, then the V, U and host ids are deleted. Each
            // field is nulled right after its release, so no freed pointer is left behind.
            Module1.ControlledDocAccess_release(m_pCDA);
            m_pCDA = null;
            Module1.ElementId_delete(m_pVGridId);
            m_pVGridId = null;
            Module1.ElementId_delete(m_pUGridId);
            m_pUGridId = null;
            Module1.ElementId_delete(m_pHostId);
            m_pHostId = null;
            // The base release runs last, after this object's own native fields are gone.
            base.ReleaseUnmanagedResources();
        }
        #endregion
    }
}

using System;
using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A CurtianGrid class
    /// </summary>
    public partial class CurtainGrid : APIObject
    {
        #region Class member variables
        /// <summary>
        /// Element ID associated with this Curtain Grid
        /// </summary>
        private unsafe global::ElementId* m_pElementId;
        /// <summary>
        /// Curtain curve index in driver.
        /// </summary>
        private Int32 m_driverIndex;
        /// <summary>
        /// The ControlledDocAccess object associated with this grid.
        /// </summary>
        private unsafe global::ControlledDocAccess* m_pCDA;
        #endregion

        #region Methods
        /// <summary>
        /// Releases the resources for wrapped objects.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // The id is deleted and the document access released. Each field is nulled straight
            // after, so no freed pointer remains in it.
            Module1.ElementId_delete(m_pElementId);
            m_pElementId = null;
            Module1.ControlledDocAccess_release(m_pCDA);
            m_pCDA = null;
            // The base release runs last, after this object's own native fields are gone.
            base.ReleaseUnmanagedResources();
        }
        #endregion
    }
}

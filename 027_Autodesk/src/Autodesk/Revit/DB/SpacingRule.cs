using System;

using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides access to spacing rule information for a dividing path in a divided surface.
    /// </summary>
    public partial class SpacingRule : APIObject
    {
        #region Class member variables
        /// <summary>
        /// internal database.
        /// </summary>
        internal unsafe ADocument* m_pADoc;
        /// <summary>
        /// id used by internal database.
        /// </summary>
        internal unsafe global::ElementId* elementId;
        /// <summary>
        /// index within divided surface.
        /// </summary>
        internal Int32 m_index;
        #endregion
        #region Class implementation (hidden from users by "private protected" access modifier)
        /// <summary>
        /// Returns the divided surface.
	    /// </summary>
        internal unsafe global::DividedSurface* getDividedSurface()
        {
            // This dereferences elementId, so it must not be called after
            // ReleaseUnmanagedResources has set that field to null.
            AObject* pAObject = (AObject*)Module1.ADocument_getAObject(m_pADoc, *elementId);
            // Returns null when the id finds no object or the object is not a DividedSurface.
            // Callers must check for null before use.
            return ((pAObject != null) && Module1.AObject_isKindOf(pAObject, Module1.DividedSurface_staticClass())) ? (global::DividedSurface*)pAObject : null;
        }
        /// <summary>
        /// Return the index of the path within the DivideSurface.
        /// </summary>
        internal Int32 getIndex()
        {
            return m_index;
        }
        #endregion
        #region Custom functions
        /// <summary>
        /// Implements the Release that derived from APIObject to release managed/unmanaged resources.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // Only the id is freed and nulled here. The document pointer and index stay as they
            // are.
            Module1.ElementId_delete(elementId);
            elementId = null;
            base.ReleaseUnmanagedResources();
        }
        #endregion
    }
}

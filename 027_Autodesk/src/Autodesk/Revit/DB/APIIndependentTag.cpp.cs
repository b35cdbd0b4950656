using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Managed wrapper over a native tag element. It keeps no native state of its own, so Element
    /// handles all native lifetime.
    /// </summary>
    public partial class IndependentTag : Element
    {
        #region Class Implementation

        /// <summary>
        /// Function constructor to take managed ownership of object.
        /// </summary>
        internal unsafe IndependentTag(global::IndependentTag* pObject, bool bOwned) : base((global::Element*)pObject, bOwned)
        {
        }

        /// <summary>
        /// Function constructor to take managed ownership of object.
        /// </summary>
        internal unsafe IndependentTag(global::IndependentTag* pObject) : base((global::Element*)pObject)
        {
        }

        /// <summary>
        ///  Method that can be overrided to customize release of class specific unmanaged resources.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Method that actually releases all unmanaged resources.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose sits in finally so the Element cleanup still runs if a subclass's
            // ReleaseUnmanagedResources throws.
            try
            {
            	// Both branches pass the flag on unchanged, so an override can tell an explicit
            	// Dispose from finalization.
            	if (disposing)
            	{
                    ReleaseUnmanagedResources(true);
            	}
            	else
            	{
                    ReleaseUnmanagedResources(false);
            	}
            } 
            finally 
            {
                 base.Dispose(disposing);
            }
        }
        #endregion //Class Implementation
     }
}

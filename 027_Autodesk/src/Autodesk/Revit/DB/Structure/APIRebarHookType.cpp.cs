using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Managed wrapper over a native rebar hook type. It keeps no native state of its own, so
    /// ElementType handles native lifetime.
    /// </summary>
    public class RebarHookType : ElementType
    {
        #region Class Implementation

        /// <summary>
        /// Function constructor to take managed ownership of object.
        /// </summary>
        internal unsafe RebarHookType(global::RebarHookType* pObject, bool bOwned) : base((global::ElementType*)pObject, bOwned)
        {
        }

        /// <summary>
        /// Function constructor to take managed ownership of object.
        /// </summary>
        internal unsafe RebarHookType(global::RebarHookType* pObject) : base((global::ElementType*)pObject)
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
            // base.Dispose sits in finally so the ElementType cleanup still runs if a subclass's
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

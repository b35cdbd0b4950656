using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Managed wrapper over native FloorAttributes, passed to the base as HostObjAttr.
    /// </summary>
    public class FloorType : HostObjAttributes
    {
        #region Class Implementation

        /// <summary>
        /// bOwned is passed through unchanged. This class keeps no ownership state of its own.
        /// </summary>
        internal unsafe FloorType(FloorAttributes* pObject, bool bOwned) : base((HostObjAttr*)pObject, bOwned)
        {
        }

        internal unsafe FloorType(FloorAttributes* pObject) : base((HostObjAttr*)pObject)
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
            // base.Dispose sits in finally so the base cleanup still runs if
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

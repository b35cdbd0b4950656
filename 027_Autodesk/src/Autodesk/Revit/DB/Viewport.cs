using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Represents a rectangular region in a sheet in which a view is placed.
	/// </summary>
	public partial class Viewport : Autodesk.Revit.DB.Element
	{

		#region Class Implementation

		/// <summary>
		/// Passes bThrow through unchanged to Element, which decides what happens on a bad native
		/// pointer.
		/// </summary>
		internal unsafe Viewport(global::Viewport* viewport, bool bThrow)
			: base((global::Element*)viewport, bThrow)
		{
		}

        internal unsafe Viewport(global::Viewport* viewport)
            : base( (global::Element*)viewport )
        {
		}

        /// <summary>
        /// Destructor
        /// Clean-up native resourses owned by this object.
        /// </summary>
        private void DestroyUnmanagedResources()
        {
            // Runs the overridable cleanup with disposing=true, so overrides may still use managed
            // members.
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeUnmanagedResources()
        {
            // Runs the overridable cleanup with disposing=false; overrides must limit themselves
            // to native state here.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// ReleaseUnmanagedResources
        /// Override this function in each child class to do 
        /// necessary resource clean up.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Clean-up resources.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called from finalizer</param>
        protected override void Dispose(bool disposing)
        {
            // Subclass cleanup always comes before Element's cleanup, and the finally blocks
            // ensure Element is cleaned even when an override throws.
            if (disposing)
            {
                try
                {
                    DestroyUnmanagedResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    FinalizeUnmanagedResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
        #endregion
    }
}

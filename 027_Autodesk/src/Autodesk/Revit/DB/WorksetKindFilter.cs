using System.Linq;

using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A filter which can match worksets based on their naming convention, Library or User-defined.
    /// </summary>
	public class WorksetKindFilter : WorksetFilter
	{
		/// <summary>
		/// Passes bThrow through unchanged to WorksetFilter, which decides what happens on a bad
		/// native pointer.
		/// </summary>
		internal unsafe WorksetKindFilter(global::WorksetKindFilter* worksetFilter, bool bThrow)
            : base((global::WorksetFilter*)worksetFilter, bThrow)
		{
		}

        internal unsafe WorksetKindFilter(global::WorksetKindFilter* worksetFilter)
            : base( (global::WorksetFilter*)worksetFilter )
        {
        }

		/// <summary>
		/// Construct a new WorksetKindFilter instance.
		/// </summary>
        ///<param name="worksetKind">The kind of workset to match.</param>
        ///<param name="inverted">Used to invert the filter, yielding all workset that are not of the specified kind.</param>
		public unsafe WorksetKindFilter( WorksetKind worksetKind, bool inverted )
            : base((global::WorksetFilter*)Autodesk.Revit.RevitWrapper.WorksetKindFilter_CreateNewInvert(worksetKind, inverted), true)
		{
		}

		/// <summary>
		/// Construct a new WorksetKindFilter instance.
		/// </summary>
        /// <param name="worksetKind">The kind of workset to match.</param>
		public unsafe WorksetKindFilter( WorksetKind worksetKind )
			: base((global::WorksetFilter*)Autodesk.Revit.RevitWrapper.WorksetKindFilter_CreateNew(worksetKind), true)
		{
		}
        /// <summary>
        /// Destructor
        /// Clean-up native resourses owned by this object.
        /// </summary>
        private void DestroyUnmanagedResources()
        {
            // Runs the overridable cleanup with disposing=true, so overrides may touch other
            // managed objects here.
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeUnmanagedResources()
        {
            // Runs the overridable cleanup with disposing=false; overrides must not touch other
            // managed objects, which may already be finalized.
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
		/// Dispose.
		/// </summary>
		/// <param name="disposing">True if called from Dispose, false if called from finalizer</param>
		protected override void Dispose(bool disposing)
		{
			// Both branches run this class's cleanup first and then the base one, so native state
			// owned by the base outlives the subclass cleanup.
			if (disposing)
			{
				// The finally guarantees base.Dispose runs even if an override of
				// ReleaseUnmanagedResources throws.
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
 
	}
}

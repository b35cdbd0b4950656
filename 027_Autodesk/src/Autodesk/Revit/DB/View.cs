using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Context for display.
    /// </summary>
    public partial class View : Element
    {
        internal unsafe View(global::ControlledDocAccess* doc, global::ElementId* id) 
            : base(doc, id)
        {
        }

        internal unsafe View(DBView* @object, [MarshalAs(UnmanagedType.U1)] bool owned) 
            : base((global::Element*)@object, owned)
        {
        }

        internal unsafe View(DBView* @object) 
            : base((global::Element*)@object)
        {
        }

        /// <summary>
        /// ReleaseUnmanagedResources does nothing at this level; the Element base still frees its
        /// own resources in Dispose.
        /// </summary>
        private void OnDestruct()
        {
            ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Frees the unmanaged resources for an instance of the class.
        /// </summary>
        /// <param name="disposing">Specifies if the Dispose method called this function or if this is a finalization.</param>
        protected virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// If the view is associated with a sketch plane, this member returns it.
        /// </summary>
        public SketchPlane SketchPlane
        {
            get
            {
                return getSketchPlane(false);
            }
        }

        /// <summary>
        /// Activates the active work plane visibility flag.
        /// </summary>
        public void ShowActiveWorkPlane()
        {
            this.SetActiveWorkPlaneVisibility(true);
        }

        /// <summary>
        /// Resets the active work plane visibility flag.
        /// </summary>
        public void HideActiveWorkPlane()
        {
            this.SetActiveWorkPlaneVisibility(false);
        }

        protected override BoundingBoxXYZ getBoundingBox(View view)
        {
            // A box is only given for this view itself or when no view is passed. Any other view,
            // matched by Id integer value, gets null.
            if (null != view && view.Id.IntegerValue != this.Id.IntegerValue)
            {
                return null;
            }

            // For its own view, a view's extent is its crop box.
            return this.CropBox;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The base Dispose runs in finally, so the Element resources are released even if
            // OnDestruct throws.
            if (disposing)
            {
                try
                {
                    OnDestruct();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finalization path follows the same order, and its base call is likewise
                // guaranteed by finally.
                try
                {
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}

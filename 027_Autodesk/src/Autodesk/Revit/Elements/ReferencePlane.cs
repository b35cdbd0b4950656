namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// Represents a reference plane element in the model.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("11F1777D-1062-42de-B6A5-1DAA64AF620C")]
    public class ReferencePlane : Element
    {
        /// <summary>
        /// Creates a new ReferencePlane and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe ReferencePlane(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Holds nothing yet. Dispose(true) calls it before the base class releases the element, so
        /// cleanup added here runs in the right order.
        /// </summary>
        private void releaseResources()
        {
        }

        /// <summary>
        /// Note: This function is an override; it may still be called independently.
        /// </summary>
        /// <remarks>Override of IDisposable's protected Dispose method.</remarks>
        /// <param name="disposing">True if called by Dispose(), False if called by the finalizer.</param>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Returning inside try still runs the finally block, so base.Dispose(true) runs
                // even if releaseResources throws.
                try
                {
                    releaseResources();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // Reached only from the finalizer; this class's own cleanup is skipped there.
            base.Dispose(false);
        }
    }
}

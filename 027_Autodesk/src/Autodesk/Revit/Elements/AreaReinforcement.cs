namespace Autodesk.Revit.Elements
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This class is an area reinforcement element.  An area reinforcement is an area, created at a specified depth within a floor.  Each side of the area receives a set of parallel bars.
    /// </summary>
    /// <remarks>Handles the life time of a Revit Area Reinforcement element.</remarks>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("67B97E86-7979-48c0-A81C-A189CE899019")]
    public class AreaReinforcement : global::Autodesk.Revit.DB.Element
    {
        /// <summary>
        /// Creates a new AreaReinforcement and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe AreaReinforcement(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Nothing is held here yet, so there is nothing to release; Dispose still calls it so
        /// cleanup added later runs before the base class releases the element.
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
            // Only the Dispose() path releases this wrapper's own resources; the finalizer path
            // goes straight to the base class.
            if (disposing)
            {
                try
                {
                    // The early return still runs the finally block, so base.Dispose(true) runs
                    // even if releaseResources throws.
                    releaseResources();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // Reached only from the finalizer, where other managed objects may already be
            // collected.
            base.Dispose(false);
        }

    }
}

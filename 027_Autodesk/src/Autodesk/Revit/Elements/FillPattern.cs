namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// Represents a fill pattern element in the model.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("C927D76A-60DD-4543-984B-543976DB4367")]
    public class FillPattern : Element
    {
        /// <summary>
        /// Creates a new FillPattern and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe FillPattern(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Nothing is held here yet. Dispose(true) still calls this first, so any release added
        /// later runs before the base class disposes.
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
                // The return inside try still runs the finally block, so base.Dispose(true) runs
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
            // Finalizer path only: this class's own resources are not touched, and the base class
            // gets false.
            base.Dispose(false);
        }

    }
}

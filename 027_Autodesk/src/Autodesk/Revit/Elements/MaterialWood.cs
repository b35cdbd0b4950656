namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type of material that represents a wood material.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("3967F6E1-8FFB-4377-9FDE-FCF0A291D593")]
    public class MaterialWood : global::Autodesk.Revit.DB.Material
    {
        /// <summary>
        /// Creates a new MaterialWood and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe MaterialWood(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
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

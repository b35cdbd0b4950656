namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Default basic material type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("F86E76AD-B1A6-4b9a-83EE-B55A9909B771")]
    public class MaterialOther : global::Autodesk.Revit.DB.Material
    {
        /// <summary>
        /// Creates a new MaterialOther and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe MaterialOther(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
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
                // Returning inside try still runs the finally block, so the base class disposes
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

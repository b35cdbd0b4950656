namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// BeamSystem Element
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("72166770-C7A0-478e-B5A3-6EE6AC560673")]
    public class BeamSystem : Element
    {
        /// <summary>
        /// Creates a new BeamSystem and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe BeamSystem(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

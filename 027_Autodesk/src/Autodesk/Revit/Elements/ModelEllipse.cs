namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An ellipse model curve element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("8CCD9846-23DF-4382-8048-02D143A02D86")]
    public class ModelEllipse : Autodesk.Revit.Elements.ModelCurve
    {
        /// <summary>
        /// Creates a new ModelEllipse and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe ModelEllipse(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

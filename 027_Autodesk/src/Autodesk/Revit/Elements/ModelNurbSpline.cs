namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An NURB-spline model curve element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("C0A8C877-514A-473b-8C43-D927C8BC6B99")]
    public class ModelNurbSpline : Autodesk.Revit.Elements.ModelCurve
    {
        /// <summary>
        /// Creates a new ModelNurbSpline and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe ModelNurbSpline(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A hermite spline model curve element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("EFA7BF12-F113-491d-AA62-6E83098D336B")]
    public class ModelHermiteSpline : Autodesk.Revit.Elements.ModelCurve
    {
        /// <summary>
        /// Creates a new ModelHermiteSpline and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe ModelHermiteSpline(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

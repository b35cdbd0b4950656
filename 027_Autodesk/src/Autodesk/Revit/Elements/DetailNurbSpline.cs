namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An NURB-spline detail curve element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("619BBA93-34CE-4a2c-A4DC-840B877E2847")]
    public class DetailNurbSpline : Autodesk.Revit.Elements.DetailCurve
    {
        /// <summary>
        /// Creates a new DetailNurbSpline and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe DetailNurbSpline(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

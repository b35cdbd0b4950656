namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An ellipse detail curve element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("89B5AF3A-2E2F-4094-9686-25970F4528C2")]
    public class DetailEllipse : Autodesk.Revit.Elements.DetailCurve
    {
        /// <summary>
        /// Creates a new DetailEllipse and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe DetailEllipse(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

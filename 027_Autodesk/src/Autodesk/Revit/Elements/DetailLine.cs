namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An line detail curve element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("70013D2F-3846-4e0b-87BC-D7271C71244C")]
    public class DetailLine : Autodesk.Revit.Elements.DetailCurve
    {
        /// <summary>
        /// Creates a new DetailLine and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe DetailLine(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

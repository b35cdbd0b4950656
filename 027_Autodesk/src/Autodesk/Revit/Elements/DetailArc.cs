namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An arc detail curve element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("8138EF2C-5288-4250-8A61-5E20F0AFB8B1")]
    public class DetailArc : Autodesk.Revit.Elements.DetailCurve
    {
        /// <summary>
        /// Creates a new DetailArc and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe DetailArc(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

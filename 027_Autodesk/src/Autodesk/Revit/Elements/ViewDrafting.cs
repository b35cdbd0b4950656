namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using View = global::Autodesk.Revit.DB.View;

    /// <summary>
    ///   Represents a view drawing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("17A64F43-31FB-497f-A4FA-96FD08637344")]
    public class ViewDrafting : View
    {
        /// <summary>
        /// Creates a new ViewDrafting and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe ViewDrafting(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using View = global::Autodesk.Revit.DB.View;

    /// <summary>
    /// Represents a view drawing sheet.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("7F87AAA0-C777-4c55-894B-C19184F0C914")]
    public class ViewSheet : View
    {
        /// <summary>
        /// Creates a new ViewSheet and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe ViewSheet(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

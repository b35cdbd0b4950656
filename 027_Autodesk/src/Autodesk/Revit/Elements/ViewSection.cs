namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using View = global::Autodesk.Revit.DB.View;

    /// <summary>
    /// Represents a view section.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("A32F0033-46FB-43b2-B23C-0DDA606E8F60")]
    public partial class ViewSection : View
    {
        /// <summary>
        /// Creates a new ViewSection and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe ViewSection(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

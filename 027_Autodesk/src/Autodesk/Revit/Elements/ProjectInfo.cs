namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// Project Information object in Revit model
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("CC6BAA47-01CD-40a2-8660-CCE3262C24D6")]
    public class ProjectInfo : Element
    {
        /// <summary>
        /// Creates a new ProjectInfo and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe ProjectInfo(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

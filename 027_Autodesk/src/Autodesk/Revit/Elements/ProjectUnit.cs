namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// Project unit object in project.
    /// <p gtype="note"><b>CAUTION:  This API is "preview" and may change in a later release.</b></p>
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("19F91877-F209-4481-9C5F-4916FA86B1AA")]
    public class ProjectUnit : Element
    {
        /// <summary>
        /// Creates a new ProjectUnit and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe ProjectUnit(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

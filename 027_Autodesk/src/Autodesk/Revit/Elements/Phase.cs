namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using Autodesk.Revit.Utility;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// Phase element
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("55A3998B-8A8D-472b-B0AE-83BD93ADE3BB")]
    public class Phase : Element
    {
        /// <summary>
        /// Creates a new Phase and populates the name-map. 
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe Phase(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

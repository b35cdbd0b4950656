namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// This class is the base class for text elements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("5AB5EA87-1218-429c-AF65-D6B88E275A41")]
    public partial class TextElement : Element
    {
        /// <summary>
        /// Creates a new TextElement and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe TextElement(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

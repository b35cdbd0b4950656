namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Element that represents the text in the model.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("9C1F90C9-4654-42e9-AEB3-575FF9A97F6B")]
    public class TextNote : Autodesk.Revit.Elements.TextElement
    {
        /// <summary>
        /// Creates a new TextNote and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe TextNote(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

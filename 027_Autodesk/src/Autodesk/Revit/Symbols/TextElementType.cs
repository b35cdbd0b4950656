namespace Autodesk.Revit.Symbols
{
    using Autodesk.Revit;
    using Autodesk.Revit.Symbols;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Element that represents text element type in the model.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("ABBD8EEF-F133-4e1f-8D14-C32BD1988739")]
    public class TextElementType : Autodesk.Revit.Symbols.LineAndTextAttrSymbol
    {
        /// <summary>
        /// Creates a new TextElementType and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe TextElementType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

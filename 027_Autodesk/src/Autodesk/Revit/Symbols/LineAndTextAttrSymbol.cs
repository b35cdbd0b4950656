namespace Autodesk.Revit.Symbols
{
    using Autodesk.Revit;
    using Autodesk.Revit.Symbols;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type Element representing line and text attributes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("02D4DBE2-27D6-49e4-BB5B-4F928ECF96D1")]
    public partial class LineAndTextAttrSymbol : Autodesk.Revit.Symbols.Symbol
    {
        /// <summary>
        /// Creates a new LineAndTextAttrSymbol and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe LineAndTextAttrSymbol(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

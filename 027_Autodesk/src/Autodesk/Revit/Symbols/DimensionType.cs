namespace Autodesk.Revit.Symbols
{
    using Autodesk.Revit;
    using Autodesk.Revit.Symbols;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dimension Type Element
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("4DB3A29F-C044-4959-AE64-9408013B8F82")]
    public partial class DimensionType : Autodesk.Revit.Symbols.Symbol
    {
        /// <summary>
        /// Creates a new DimensionType and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.</remarks>
        internal unsafe DimensionType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// The numbers are kept explicitly and start at 1, not 0, so do not reorder or renumber the
        /// members.
        /// </summary>
        internal enum DimensionStyleType
        {
            AngularDimStyle = 2,
            LinearDimStyle = 1,
            RadialDimStyle = 3,
            SpotElevationDimStyle = 4
        }
    }
}

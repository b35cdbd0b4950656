namespace Autodesk.Revit.Symbols
{
    using Autodesk.Revit;
    using Autodesk.Revit.Symbols;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type of spot dimension
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("33E06682-FB9E-42ab-8493-6DDCFE5485D0")]
    public partial class SpotDimensionType : Autodesk.Revit.Symbols.DimensionType
    {
        /// <summary>
        /// Creates a new SpotDimensionType and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe SpotDimensionType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Returns the native spot elevation style, or null when the element is missing or of
        /// another native class. Callers must handle null.
        /// </summary>
        private protected unsafe SpotElevationStyle* getSpotDimensionType()
        {
            AObject* element = (AObject*) this.getElement();
            SpotElevationStyle* stylePtr;
            // The class test guards the cast below, and the null test must come before it.
            if ((element != null) && (global::Module1.isKindOf((CObject*) element, global::Module1.resolveRuntimeClass(global::Module1.spotElevationStyleClass())) != 0))
            {
                stylePtr = (SpotElevationStyle*) element;
            }
            else
            {
                stylePtr = null;
            }
            return stylePtr;
        }
    }
}

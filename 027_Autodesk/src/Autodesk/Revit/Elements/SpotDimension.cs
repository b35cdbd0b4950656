namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Element that represents spot dimension in the model.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("4AFF8AD2-51B1-42c3-98E6-43DEA671F23D")]
    public partial class SpotDimension : Dimension
    {
        /// <summary>
        /// Creates a new SpotDimension and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe SpotDimension(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Returns the native spot elevation, or null when the element is missing or is not of that
        /// class. Callers must check for null.
        /// </summary>
        internal unsafe SpotElevation* getSpotDimension()
        {
            AObject* element = (AObject*) this.getElement();
            SpotElevation* elevationPtr;
            // Test for null first, because isKindOf reads the object.
            if ((element != null) && (global::Module1.isKindOf((CObject*) element, global::Module1.resolveRuntimeClass(global::Module1.spotElevationClass())) != 0))
            {
                elevationPtr = (SpotElevation*) element;
            }
            else
            {
                elevationPtr = null;
            }
            return elevationPtr;
        }
    }
}

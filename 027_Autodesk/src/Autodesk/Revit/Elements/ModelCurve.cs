namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using Autodesk.Revit.Utility;

    /// <summary>
    /// The base class for any 3D model curve element.
    /// </summary>
    public partial class ModelCurve : Autodesk.Revit.Elements.CurveElement
    {
        /// <summary>
        /// Creates a new ModelCurve and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe ModelCurve(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

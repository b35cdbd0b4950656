namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An arc model curve element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("26E3630F-1061-4306-9259-9CB243B3BD3D")]
    public class ModelArc : Autodesk.Revit.Elements.ModelCurve
    {
        /// <summary>
        /// Creates a new ModelArc and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe ModelArc(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using Autodesk.Revit.Utility;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An line model curve element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("04A14242-C701-4425-A529-D89408CEFFC2")]
    public class ModelLine : Autodesk.Revit.Elements.ModelCurve
    {
        /// <summary>
        /// Creates a new ModelLine and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe ModelLine(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

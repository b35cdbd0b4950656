namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// Represents an opening element in the model. This may be a shaft, wall, or vertical opening
    /// <p gtype="note"><b>CAUTION:  This API is "preview" and may change in a later release.</b></p>
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("9AAA7DD6-FA3A-4cb9-ADCA-DC8B063B09AB")]
    public class Opening : Element
    {
        /// <summary>
        /// Creates a new Opening and populates the name-map. 
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe Opening(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

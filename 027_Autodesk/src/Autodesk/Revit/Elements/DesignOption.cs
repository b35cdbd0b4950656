namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// Element that represents design option.
    /// <p gtype="note"><b>CAUTION:  This API is "preview" and may change in a later release.</b></p>
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("0A5ED1CF-9543-4573-B5DE-280922549327")]
    public class DesignOption : Element
    {
        /// <summary>
        /// Creates a new DesignOption and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe DesignOption(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// Allows gbXML export parameters to be managed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("422DADB3-7AD6-443f-8F0F-7AFFB13FEA9E")]
    public class gbXMLParamElem : Element
    {
        /// <summary>
        /// Creates a new gbXMLParamElem and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe gbXMLParamElem(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

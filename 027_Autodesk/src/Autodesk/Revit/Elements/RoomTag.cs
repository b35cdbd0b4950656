namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// Represents a room tag in a view
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("46175D5A-7A1F-43c1-97F0-242EA2D61AB4")]
    public class RoomTag : Element
    {
        /// <summary>
        /// Creates a new RoomTag and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe RoomTag(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}

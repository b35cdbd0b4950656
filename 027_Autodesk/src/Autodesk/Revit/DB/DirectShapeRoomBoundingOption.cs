namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Determines how room bounding property of DirectShapes of a type is handled.
    /// </summary>
    public enum DirectShapeRoomBoundingOption
    {
        /// <summary>
        /// NotApplicable. DirectShapes of this type cannot bound rooms.
        /// </summary>
        NotApplicable,

        /// <summary>
        /// Check the parameter value and set room bounding property of each DirectShape accordingly.
        /// </summary>
        SetByParameter
    }
}

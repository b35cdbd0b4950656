namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Position of profile at fenestration insertion or surrounding construction component.
    /// </summary>
    public enum ProfileAlignment
    {
        /// <summary>
        /// Junctions of abutting profiles and sheet parts are always at the same place.
        /// </summary>
        Always,

        /// <summary>
        /// The profile of the wing (frame or casement) is at the top of the wing (frame or casement).
        /// </summary>
        Top,

        /// <summary>
        /// The profile of the wing (frame or casement) is at the bottom of the wing (frame or casement).
        /// </summary>
        Bottom,

        /// <summary>
        /// The profile of the wing (frame or casement) is at the left of the wing (frame or casement).
        /// </summary>
        Left,

        /// <summary>
        /// The profile of the wing (frame or casement) is at the right of the wing (frame or casement).
        /// </summary>
        Right
    }
}

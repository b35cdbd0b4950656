namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Classification of fenestration element.
    /// </summary>
    public enum FenestrationElementClassification
    {
        /// <summary>
        /// Unknown class.
        /// </summary>
        None,

        /// <summary>
        /// The <see cref="FenestrationElement"/> is door.
        /// </summary>
        Door,

        /// <summary>
        /// The <see cref="FenestrationElement"/> is window.
        /// </summary>
        Window,

        /// <summary>
        /// The <see cref="FenestrationElement"/> is curtain wall.
        /// </summary>
        CurtainWall,

        /// <summary>
        /// An opening without element, given the finished size.
        /// </summary>
        UnclassifiedOpeningFinish,

        /// <summary>
        /// An opening without element, given the outside size.
        /// </summary>
        UnclassifiedOpeningOutside
    }
}

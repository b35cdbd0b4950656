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
        Unknown,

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
        CurtainWall
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Defines type of hosting for a family instance.
    /// </summary>
    public enum FamilyHostingBehavior
    {
        /// <summary>
        /// No host.
        /// </summary>
        None,
        /// <summary>
        /// Hosted on a wall.
        /// </summary>
        Wall,
        /// <summary>
        /// Hosted on a floor.
        /// </summary>
        Floor,
        /// <summary>
        /// Hosted on a ceiling.
        /// </summary>
        Ceiling,
        /// <summary>
        /// Hosted on a roof.
        /// </summary>
        Roof,
        /// <summary>
        /// Hosted on a face.
        /// </summary>
        Face
    }
}

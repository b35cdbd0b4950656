namespace Autodesk.Revit.DB
{
    /// <summary>Represents the enum of various contexts where a datum plane can be seen.
    /// <remarks>
    /// <para>
    /// Datum planes can be seen in:
    /// </para>
    /// 1. The parent (model). A datum plane can be viewed in under the model view, and can be viewed in sections and elevations. Also called a Model Datum.
    /// 2. A particular plan, section or elevation. A datum can be shown only in the view it was created in. Also called a View specific Datum.
    /// </remarks>
    /// </summary>
    public enum DatumExtentType
    {
        /// <summary>
        /// Indicates a datum is visible in the model and in any plans, sections or elevations where the datum is visible.
        /// </summary>
        Model,

        /// <summary>
        /// Indicates a datum is visible only in a particular plan, section or elevation.
        /// </summary>
        ViewSpecific
    }
}

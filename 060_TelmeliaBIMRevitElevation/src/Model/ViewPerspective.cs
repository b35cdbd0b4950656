namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// View perspective.
    /// </summary>
    public enum ViewPerspective
    {
        /// <summary>
        /// Unknown perspective.
        /// <para/>
        /// If a view has an unknown perspective, you might need to change LogiKal Report Generator's template.
        /// To do that, you can go to the perspective settings in Revit and align the rooms to the ones used in
        /// LogiKal.
        /// </summary>
        Unknown,

        /// <summary>
        /// Inside the structural element.
        /// </summary>
        Inside,

        /// <summary>
        /// Outside the structural element.
        /// </summary>
        Outside
    }
}

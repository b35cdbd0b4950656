namespace Telmelia.BIM.Revit.Elevation.Model.Origin
{
    /// <summary>
    /// Bim origin type.
    /// </summary>
    public enum OriginType
    {
        /// <summary>
        /// Undefined origin.
        /// </summary>
        Unknown,

        /// <summary>
        /// Simple as Bim.
        /// </summary>
        SimpleAsBim,

        /// <summary>
        /// LogiKal.
        /// </summary>
        LogiKal
    }
}

namespace Telmelia.BIM.Revit.Elevation.Import.SAB.Data
{
    /// <summary>
    /// Enumeration of color types used by SAB.
    /// </summary>
    public enum SimpleAsBimModelColorType
    {
        /// <summary>
        /// Ral color.
        /// </summary>
        RalColor,

        /// <summary>
        /// Foil.
        /// </summary>
        Foil
    }
}

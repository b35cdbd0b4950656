namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Value of attribute Shape of Elevation entity in LogiKal's ProjectElevations.xml.
    /// </summary>
    public enum ElevationShape
    {
        /// <summary>
        /// Value of attribute Shape of Elevation entity has no value or is not equal 
        /// to "Orthogonal", "Round" or "Parametric" in ProjectElevations.xml 
        /// <para />
        /// Or value of attribute Shape of Elevation entity contains
        /// value "Parametric" in ProjectElevations.xml
        /// </summary>
        Complex,

        /// <summary>
        /// Value of attribute Shape of Elevation entity contains value "Orthogonal" in 
        /// ProjectElevations.xml
        /// </summary>
        Rectangular,

        /// <summary>
        /// Value of attribute Shape of Elevation entity contains value "Round" in 
        /// ProjectElevations.xml
        /// </summary>
        Round
    }
}

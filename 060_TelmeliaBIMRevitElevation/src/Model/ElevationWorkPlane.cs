namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Value of attribute DrawingMode of Elevation entity in LogiKal's ProjectElevations.xml.
    /// </summary>
    public enum ElevationWorkPlane
    {
        /// <summary>
        /// The value of the DrawingMode attribute contains the value "TableType2D" or "TableType3D" in the
        /// ProjectElevations.xml file.
        /// </summary>
        TwoDimensional,

        /// <summary>
        /// The value of the DrawingMode attribute contains the value "TableType3dPlan" in the
        /// ProjectElevations.xml file.
        /// </summary>
        ThreeDimensional,
    }
}

/*
 * Holds performance values specific to curtain walls, as strings, in addition to the fields shared
 * through CeData. Every property has a public setter and starts null, so code that reads this
 * object must handle missing values itself.
 */
namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// A sealed subclass that an ElevationModel can hold through its CeData property.
    /// </summary>
    public sealed class CeCurtainWallData : CeData
    {
        public string Watertightness { get; set; }

        public string ResistanceToWindloadsAllowedPressure { get; set; }

        public string ResistanceToWindloadsAllowedSuction { get; set; }

        public string ResistanceToWindloadsIncreasedPressure { get; set; }

        public string ResistanceToWindloadsIncreasedSuction { get; set; }

        public string ImpactResistanceInside { get; set; }

        public string ImpactResistanceOutside { get; set; }

        public string ResistanceHorizontalLoads { get; set; }

        public string ResistanceThermalShock { get; set; }

        public string ResistanceToOwnWeight { get; set; }

        public string ResistanceToSeismicShock { get; set; }

        public string Equipotentiality { get; set; }

        public string WaterVapourPermeability { get; set; }

        public string BuildingAndThermalMovement { get; set; }
    }
}

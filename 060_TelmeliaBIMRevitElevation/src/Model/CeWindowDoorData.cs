/*
 * Holds performance values for windows and doors as strings, in addition to the CeData base
 * fields. No property is validated or converted, and each stays null until a caller sets it.
 */
namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class CeWindowDoorData : CeData
    {
        /// <summary>
        /// Wind load resistance is stored as three type/value pairs, A, B and C. Each type string
        /// sits next to its value, and nothing links a pair except the matching name.
        /// </summary>
        public string WindLoadResistanceAType { get; set; }

        public string WindLoadResistanceAValue { get; set; }

        public string WindLoadResistanceBType { get; set; }

        public string WindLoadResistanceBValue { get; set; }

        public string WindLoadResistanceCType { get; set; }

        public string WindLoadResistanceCValue { get; set; }

        public string WaterThightnessNonShielded { get; set; }

        public string WaterThightnessShielded { get; set; }

        public string DangerousSubstances { get; set; }

        public string ImpactResistance { get; set; }

        public string LoadCapacitySafetyDevices { get; set; }

        public string ReleaseAbility { get; set; }

        public string SolarFactorEn410 { get; set; }

        public string SnowLoadResistanceRoof { get; set; }

        public string ExternalFirePerformanceRoof { get; set; }

        public string FireReactionRoof { get; set; }

        public string OperatingForces { get; set; }

        public string MechanicalStrength { get; set; }

        public string Ventilation { get; set; }

        public string BulletResistance { get; set; }

        public string ExplosionResistanceShockTube { get; set; }

        public string ExplosionResistanceRangeTest { get; set; }

        public string ResistanceRepeatedOpeningAndClosing { get; set; }

        /// <summary>
        /// The four climate behaviour values are separate properties with the suffixes Aa, Ab, Ba
        /// and Bb, each set on its own.
        /// </summary>
        public string ClimateBehaviourAa { get; set; }

        public string ClimateBehaviourAb { get; set; }

        public string ClimateBehaviourBa { get; set; }

        public string ClimateBehaviourBb { get; set; }

        public string BurglarResistance { get; set; }

        public string SunProtection { get; set; }

        public string ReductionFactorDin4108 { get; set; }

        public string SolarFactorEn13363 { get; set; }

        public string LightTransmittanceEn13363 { get; set; }
    }
}

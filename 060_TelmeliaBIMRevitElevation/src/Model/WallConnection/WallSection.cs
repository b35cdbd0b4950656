/*
 * A mutable set of wall thicknesses, distances and connection kinds, with no checks on assignment;
 * IsCavityWall is the only derived value.
 */
using Telmelia.Framework.Core.Math.FloatingPointTools;

namespace Telmelia.BIM.Revit.Elevation.Model.WallConnection
{
    public sealed class WallSection
    {
        public double TotalThickness { get; set; }

        public double ThicknessInnerWall { get; set; }

        public double ThicknessOuterWall { get; set; }

        public double RebateDistance { get; set; }

        public RebateConnection RebateConnection { get; set; }

        public double TopConnectionDistance { get; set; }

        public TopConnection TopConnection { get; set; }

        public double BottomConnectionDistance { get; set; }

        public BottomConnection BottomConnection { get; set; }

        public double DistanceInsideLeft { get; set; }

        public double DistanceInsideRight { get; set; }

        public double DistanceOutsideLeft { get; set; }

        public double DistanceOutsideRight { get; set; }

        public double DistanceInsideTop { get; set; }

        public double DistanceInsideBottom { get; set; }

        public double DistanceOutsideTop { get; set; }

        public double DistanceOutsideBottom { get; set; }

        /// <summary>
        /// True only when neither the inner nor the outer thickness equals zero within 1e-07 per
        /// EqualsEps; inner 0.115 with outer 0 gives false. TotalThickness plays no part.
        /// </summary>
        public bool IsCavityWall => !FloatingPointTools.EqualsEps(ThicknessInnerWall, 0, 1e-07)
                                    && !FloatingPointTools.EqualsEps(ThicknessOuterWall, 0, 1e-07);
    }
}

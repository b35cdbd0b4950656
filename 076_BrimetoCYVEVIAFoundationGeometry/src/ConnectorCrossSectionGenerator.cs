/*
 * Builds connector cross-section outlines. ConnectorCrossSectionParameter holds the absolute width
 * and height plus two inner deltas clamped into the side lengths. ConnectorCrossSectionGenerator
 * hands these to InternalCrossSectionGenerator and returns its picture, complementary picture or
 * offset outline. For Round and Elliptic forms whose width and height differ, the inner generator
 * gets a square of the smaller side, and each result is then stretched back to the requested
 * proportions. A zero smaller side leaves no inner generator, and every Generate method then
 * returns null.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class ConnectorCrossSectionGenerator
    {
        private readonly ConnectorCrossSectionParameter parameter;
        private readonly double minValue;
        /// <summary>
        /// True only for Round or Elliptic forms with unequal sides; it decides whether results
        /// pass through ApplyWarp.
        /// </summary>
        private readonly bool isWarped;
        /// <summary>
        /// Stays null when the smaller side is zero, and the Generate methods read that as an
        /// invalid configuration.
        /// </summary>
        private readonly InternalCrossSectionGenerator generator;

        public ConnectorCrossSectionGenerator(ConnectorForm form, ConnectorCrossSectionParameter parameter, bool clockwise)
        {
            this.parameter = parameter ?? throw new ArgumentNullException("parameter", "parameter must not be null");
            this.minValue = Math.Min(parameter.Height, parameter.Width);
            double maxValue = Math.Max(parameter.Height, parameter.Width);

            // Returning here leaves generator null and isWarped false.
            if (minValue.IsEpsilonEqual(0.0, Epsilon.ComponentEpsilon)) // invalid configuration
                return;

            bool isEllypticalForm = 
                (form == ConnectorForm.Round) ||
                (form == ConnectorForm.Elliptic);
            this.isWarped = isEllypticalForm && (!minValue.IsEpsilonEqual(maxValue));
            var parameterInner = isWarped ? GetWarpedParameter() : this.parameter;

            this.generator = new InternalCrossSectionGenerator(form, parameterInner, clockwise);
        }

        public FlexPolygon GeneratePicture()
        {
            if (generator is null)
                return null;

            var picture = generator.GeneratePicture();
            if (!isWarped)
                return picture;
            return ApplyWarp(picture);
        }

        public FlexPolygon GenerateComplementaryPicture()
        {
            if (generator is null)
                return null;

            var picture = generator.GenerateComplementaryPicture();
            if (!isWarped)
                return picture;
            return ApplyWarp(picture);
        }

        public FlexPolygon GenerateEquidistantPicture(double displacement)
        {
            if (generator is null)
                return null;

            var picture = generator.GenerateEquidistantPicture(displacement);
            if (!isWarped)
                return picture;
            return ApplyWarp(picture);
        }

        private ConnectorCrossSectionParameter GetWarpedParameter()
        {
            // A square of the smaller side that keeps the original inner deltas. The parameter
            // constructor clamps them again to 2.5% to 97.5% of that side, so deltas of 12 on a
            // square of 10 become 9.75.
            return new ConnectorCrossSectionParameter(minValue, minValue, parameter.InnerDeltaWidth, parameter.InnerDeltaHeight);
        }

        private FlexPolygon ApplyWarp(FlexPolygon polygon)
        {
            if (polygon is null)
                return null;

            // Height is nonzero here, because a zero smaller side ends construction before a
            // generator exists. Example: width 40 and height 20 give factor 2 and
            // Trans(2,0,0,1,0,0); width 20 and height 40 give factor 0.5 and Trans(1,0,0,2,0,0),
            // so the longer side always gets the coefficient above one.
            double factor = parameter.Width / parameter.Height;
            Trans deformation = factor >= 1.0 ?
                new Trans(factor, 0.0, 0.0, 1.0, 0.0, 0.0) :
                new Trans(1.0, 0.0, 0.0, 1.0 / factor, 0.0, 0.0);

            return polygon.Transform(deformation);
        }
    }

    public class ConnectorCrossSectionParameter
    {
        private const double DefaultDeltaFactor = 0.25;
        private const double MinDeltaFactor = 0.025;

        public ConnectorCrossSectionParameter(double width, double height)
          : this(width, height, DefaultDeltaFactor)
        {
        }

        public ConnectorCrossSectionParameter(double width, double height, double innerDeltaFactor)
        {
            // Signs are dropped, so a negative size acts like the positive one.
            this.Width = Math.Abs(width);
            this.Height = Math.Abs(height);

            double deltaWidth = GetValidatedDelta(innerDeltaFactor * width, this.Width);
            double deltaHeight = GetValidatedDelta(innerDeltaFactor * height, this.Height);
            // Both deltas take the smaller clamped value. Example: width 40, height 20 and factor
            // 0.25 give 10 and 5, so both become 5.
            double innerDelta = Math.Min(deltaWidth, deltaHeight);
            this.InnerDeltaWidth = innerDelta;
            this.InnerDeltaHeight = innerDelta;
        }

        public ConnectorCrossSectionParameter(double width, double height, double innerDeltaWidth, double innerDeltaHeight)
        {
            this.Width = Math.Abs(width);
            this.Height = Math.Abs(height);
            this.InnerDeltaWidth = GetValidatedDelta(innerDeltaWidth, this.Width);
            this.InnerDeltaHeight = GetValidatedDelta(innerDeltaHeight, this.Height);
        }

        public double Width { get; }

        public double Height { get; }

        public double InnerDeltaWidth { get; }

        public double InnerDeltaHeight { get; }

        /// <summary>
        /// Clamps the absolute delta into 0.025 to 0.975 times the absolute side. For side 10,
        /// delta 0 gives 0.25, 3 stays 3 and 12 gives 9.75; a zero side yields zero.
        /// </summary>
        private static double GetValidatedDelta(double delta, double value)
        {
            double checkValue = Math.Abs(value);
            return Math.Min(Math.Max(Math.Abs(delta), MinDeltaFactor * checkValue), (1.0 - MinDeltaFactor) * checkValue);
        }
    }
}

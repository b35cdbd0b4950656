/*
 * Draws the outlines of a connector cross section for rectangular, round and oval forms, and draws
 * any other form as a rectangle. The picture and the complementary picture split the area of the
 * section along a notch line or arc set by the inner deltas. The clockwise flag chooses the vertex
 * order of each outline. Equidistant pictures give the whole section outline offset by a
 * displacement, and return null when that outline would collapse. Ovals are built lying
 * horizontally and rotated into place when the section is taller than it is wide.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    internal class InternalCrossSectionGenerator
    {
        private readonly ConnectorForm form;
        private readonly ConnectorCrossSectionParameter parameter;
        /// <summary>
        /// The orientation of every outline this generator produces.
        /// </summary>
        private readonly bool clockwise;

        public InternalCrossSectionGenerator(ConnectorForm form, ConnectorCrossSectionParameter parameter, bool clockwise)
        {
            this.form = form;
            this.parameter = parameter ?? throw new ArgumentNullException("parameter", "parameter must not be null");
            this.clockwise = clockwise;
        }

        public FlexPolygon GeneratePicture()
        {
            return Generate(false);
        }

        public FlexPolygon GenerateComplementaryPicture()
        {
            return Generate(true);
        }

        public FlexPolygon GenerateEquidistantPicture(double displacement)
        {
            switch (form)
            {
                case ConnectorForm.Rectangle:
                    return GenerateRectangleEquidistant(displacement);

                case ConnectorForm.Round:
                    return GenerateRoundEquidistant(displacement);

                case ConnectorForm.Oval:
                    return GenerateOvalEquidistant(displacement);

                default:
                    return GenerateRectangleEquidistant(displacement);
            }
        }

        private FlexPolygon Generate(bool complementary)
        {
            switch (form)
            {
                case ConnectorForm.Rectangle:
                    return GenerateRectangle(complementary);

                case ConnectorForm.Round:
                    return GenerateRound(complementary);

                case ConnectorForm.Oval:
                    return GenerateOval(complementary);

                default:
                    return GenerateRectangle(complementary);
            }
        }

        #region Rectangle

        /// <summary>
        /// The picture and the complementary picture share the broken line from the origin through
        /// point1 to the top-right corner, and together they cover the Width by Height rectangle.
        /// Example: width 40, height 20 and deltas 5 give point1 (5, 15).
        /// </summary>
        private FlexPolygon GenerateRectangle(bool complementary)
        {
            var point1 = new Point(parameter.InnerDeltaWidth, parameter.Height - parameter.InnerDeltaHeight);
            var point2 = new Point(parameter.Width, parameter.Height);

            if (complementary && clockwise)
            {
                return FlexPolygon.CreateLinear(new Point[] { Point.Null, point1, point2, new Point(parameter.Width, 0.0) });
            }
            else if (complementary && !clockwise)
            {
                return FlexPolygon.CreateLinear(new Point[] { Point.Null, new Point(parameter.Width, 0), point2, point1 });
            }
            else if (clockwise)
            {
                return FlexPolygon.CreateLinear(new Point[] { Point.Null, new Point(0.0, parameter.Height), point2, point1 });
            }

            // Counterclockwise in a y-up frame: in the example, (0, 0), (5, 15), (40, 20), (0, 20)
            // has positive signed area. The clockwise branch lists the same points in reverse.
            return FlexPolygon.CreateLinear(new Point[] { Point.Null, point1, point2, new Point(0.0, parameter.Height) });
        }

        #endregion

        #region Round

        /// <summary>
        /// Uses only Width, so the circle has diameter Width. The outer generator passes a square
        /// when Round sides differ, and unwarped Round sections have equal sides. Example: width 20
        /// and inner delta 5 give bottom (10, 0), top (10, 20), center (10, 10) and inner point (5,
        /// 10).
        /// </summary>
        private FlexPolygon GenerateRound(bool complementary)
        {
            double radius = 0.5 * parameter.Width;

            var points = new Point[2];
            points[0] = new Point(radius, 0.0);
            points[1] = new Point(radius, parameter.Width);

            var centerPoint = new Point(radius, radius);

            var pointInner = new Point(parameter.InnerDeltaWidth, radius);

            // Each case pairs the arc through pointInner, which splits the disk, with an arc of
            // the outer circle between bottom and top. The order of the two arcs and the direction
            // flag set the side and the orientation.
            if (complementary && clockwise)
            {
                var arc3 = Arc.CreateArcThroughPoints(points[0], pointInner, points[1]);
                var arc4 = Arc.CreateArc(centerPoint, points[1], points[0], true);
                return FlexPolygon.CreateCurved(points, (new List<ICurveBounded>() { arc3, arc4 }));
            }
            else if (complementary && (!clockwise))
            {
                var arc3 = Arc.CreateArc(centerPoint, points[0], points[1], false);
                var arc4 = Arc.CreateArcThroughPoints(points[1], pointInner, points[0]);
                return FlexPolygon.CreateCurved(points, (new List<ICurveBounded>() { arc3, arc4 }));
            }
            else if (clockwise)
            {
                var arc3 = Arc.CreateArc(centerPoint, points[0], points[1], true);
                var arc4 = Arc.CreateArcThroughPoints(points[1], pointInner, points[0]);
                return FlexPolygon.CreateCurved(points, (new List<ICurveBounded>() { arc3, arc4 }));
            }

            var arc1 = Arc.CreateArcThroughPoints(points[0], pointInner, points[1]);
            var arc2 = Arc.CreateArc(centerPoint, points[1], points[0], false);
            return FlexPolygon.CreateCurved(points, (new List<ICurveBounded>() { arc1, arc2 }));
        }

        #endregion

        #region Oval

        private FlexPolygon GenerateOval(bool complementary)
        {
            // The longer side becomes the horizontal length and the shorter side the cap diameter.
            // Equal sides fall back to the round outline.
            double width = Math.Max(parameter.Width, parameter.Height);
            double height = Math.Min(parameter.Width, parameter.Height);
            if (width.IsEpsilonEqual(height, Epsilon.ComponentEpsilon))
                return GenerateRound(complementary);

            // Sections that are taller than wide are built lying down and then rotated.
            bool touchesNull = parameter.Width < parameter.Height;
            var polygon = GenerateOvalHorizontalCounterclockwise(width, height, parameter.InnerDeltaWidth, parameter.InnerDeltaHeight, complementary);
            if (polygon is null)
                return null;

            // The rotation from GetOvalSwapTrans has determinant +1, so reversing before it keeps
            // the requested orientation.
            var polygonLocked = clockwise ? polygon.Reverse() : polygon;
            return touchesNull ? polygonLocked.Transform(GetOvalSwapTrans(width, height)) : polygonLocked;
        }

        /// <summary>
        /// Maps the center (w/2, h/2) to (h/2, w/2) and sends the x axis to minus y and the y axis
        /// to x, which turns the w by h box into an h by w box. Example: w 40 and h 20 move the
        /// left end (0, 10) to (10, 40) and the right end (40, 10) to (10, 0).
        /// </summary>
        private static Trans GetOvalSwapTrans(double width, double height)
        {
            double halfWidth = 0.5 * width;
            double halfHeight = 0.5 * height;
            var centerPoint = new Point(halfWidth, halfHeight);
            var centerPointSwapped = new Point(halfHeight, halfWidth);
            return Trans.CreateTransformation(centerPoint, Vector.XAxis, Vector.YAxis, centerPointSwapped, -Vector.YAxis, Vector.XAxis);
        }

        private static FlexPolygon GenerateOvalHorizontalCounterclockwise(double width, double height, double innerDeltaWidth, double innerDeltaHeight, bool complementary)
        {
            // d is the cap radius and dp is the x of the right cap center. Example: width 40,
            // height 20 and inner deltas 5 give A (10, 0), B (30, 0), C (30, 20), D (10, 20), E
            // (10, 15) and X (5, 7.5).
            double d = 0.5 * height;
            double dp = width - d;

            var pointA = new Point(d, 0.0);
            var pointB = new Point(dp, 0.0);
            var pointC = new Point(dp, height);
            var pointD = new Point(d, height);
            var pointE = new Point(d, height - innerDeltaHeight);
            var pointX = new Point(innerDeltaWidth, 0.5 * pointE.Y);

            var arcInner = Arc.CreateArcThroughPoints(pointE, pointX, pointA);
            // Null when no arc passes through the three points.
            if (arcInner is null)
                return null;

            if (complementary)
            {
                // The complementary part runs down the inner arc from E to A, along the bottom
                // from A to B with no arc, then around the right cap from B to C.
                var supportPoints = new Point[] { pointE, pointA, pointB, pointC };
                var arc1 = Arc.CreateArc(arcInner.Center, supportPoints[0], supportPoints[1], false);
                var arc3 = Arc.CreateArc(new Point(dp, d), supportPoints[2], supportPoints[3], false);
                return FlexPolygon.CreateCurved(supportPoints, (new List<ICurveBounded>() { arc1, null, arc3 }));
            }
            else
            {
                // The picture part runs around the left cap from D to A, then back up along the
                // inner arc's circle from A to E.
                var supportPoints = new Point[] { pointD, pointA, pointE, pointC };
                var arc1 = Arc.CreateArc(new Point(d, d), supportPoints[0], supportPoints[1], false);
                var arc2 = Arc.CreateArc(arcInner.Center, supportPoints[1], supportPoints[2], true);
                return FlexPolygon.CreateCurved(supportPoints, (new List<ICurveBounded>() { arc1, arc2 }));
            }
        }

        #endregion

        #region Rectangle

        private FlexPolygon GenerateRectangleEquidistant(double displacement)
        {
            // The displacement applies on both sides, so each dimension grows by twice its value
            // and negative values shrink it. Example: width 40, height 20 and displacement -12
            // give 16 by -4, which returns null.
            double offset = 2.0 * displacement;
            double width = parameter.Width + offset;
            double height = parameter.Height + offset;
            if (Math.Min(width, height) <= Epsilon.ComponentEpsilon)
                return null;
            var center = new Point(0.5 * parameter.Width, 0.5 * parameter.Height);
            // Centered on the original rectangle, so the offset outline surrounds it evenly.
            return FlexPolygon.CreateBox(center, width, height, clockwise);
        }

        #endregion

        #region Round

        private FlexPolygon GenerateRoundEquidistant(double displacement)
        {
            // Only the width is used, as in GenerateRound.
            double radius = 0.5 * parameter.Width + displacement;
            if (radius <= Epsilon.ComponentEpsilon)
                return null;
            var center = new Point(0.5 * parameter.Width, 0.5 * parameter.Width);
            return FlexPolygon.CreateCircle(center, radius, clockwise);
        }

        #endregion

        #region Oval

        private FlexPolygon GenerateOvalEquidistant(double displacement)
        {
            double width = Math.Max(parameter.Width, parameter.Height);
            double height = Math.Min(parameter.Width, parameter.Height);
            if (width.IsEpsilonEqual(height, Epsilon.ComponentEpsilon))
                return GenerateRoundEquidistant(displacement);

            bool touchesNull = parameter.Width < parameter.Height;
            var polygon = GenerateOvalEquidistantHorizontalCounterclockwise(width, height, displacement, clockwise);
            if (polygon is null)
                return null;

            // Here the clockwise flag goes straight to CreateOval, and the rotation keeps that
            // orientation.
            return touchesNull ? polygon.Transform(GetOvalSwapTrans(width, height)) : polygon;
        }

        private static FlexPolygon GenerateOvalEquidistantHorizontalCounterclockwise(double width, double height, double displacement, bool clockwise)
        {
            double offset = 2.0 * displacement;
            double widthEquidistant = width + offset;
            double heightEquidistant = height + offset;
            if (Math.Min(widthEquidistant, heightEquidistant) <= Epsilon.ComponentEpsilon)
                return null;
            // The center is that of the horizontal oval before offsetting, so the offset grows
            // evenly around it before any rotation.
            var center = new Point(0.5 * width, 0.5 * height);
            return FlexPolygon.CreateOval(in center, in Vector.XAxis, widthEquidistant, heightEquidistant, clockwise);
        }

        #endregion
    }
}

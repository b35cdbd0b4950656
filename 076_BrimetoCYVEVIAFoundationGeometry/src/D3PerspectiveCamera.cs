/*
 * Defines a perspective camera. Its eye, view and upward directions come from D3Camera, and its
 * focal length, kept within 1 to 1,000,000, sets the field of view against the default picture
 * width. Creating, parsing, transforming and zooming each build a new instance. The picture-plane
 * methods map between viewport points and world points, and ZoomAll places the eye so that a
 * bounding sphere fits the view. Two viewing transforms follow: an orthographic one that wraps the
 * camera's orthogonal viewing transform and its inverse, and a perspective one that moves points
 * into camera coordinates and then divides by depth.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public sealed partial class D3PerspectiveCamera
      : D3Camera
    {
        public const double MinFocalLength = 1.0;
        public const double MaxFocalLength = 1000000.0;

        /// <summary>
        /// Always within MinFocalLength to MaxFocalLength, because the constructor throws
        /// otherwise.
        /// </summary>
        private readonly double focalLength;

        private D3PerspectiveCamera(in D3Point point, in D3Vector direction, in D3Vector upward, double focalLength)
          : base(in point, in direction, in upward)
        {
            // Throws instead of returning null; callers that must yield null check the range
            // before constructing.
            if ((focalLength < MinFocalLength) || (focalLength > MaxFocalLength))
                throw new ArgumentException("required focalLength >= MinFocalLength && focalLength <= MaxFocalLength", nameof(focalLength));

            this.focalLength = focalLength;
        }

        public double FocalLength => focalLength;

        public double FieldOfView => CalculateFieldOfView(focalLength);

        public override bool IsPerspective => true;

        /// <summary>
        /// The full horizontal angle, in radians, seen across the default picture width; focal
        /// lengths below 1 are treated as 1. Example: with picture width W, a focal length of W/2
        /// gives 2*atan(1), which is 90 degrees.
        /// </summary>
        public static double CalculateFieldOfView(double focalLength)
        {
            return 2.0 * Math.Atan((0.5 * DefaultPictureSizeWidth) / Math.Max(1.0, focalLength));
        }

        /// <summary>
        /// The inverse of CalculateFieldOfView after the angle is clamped to 0.1 to 179.9 degrees,
        /// which keeps the half-angle tangent finite and positive.
        /// </summary>
        public static double CalculateFocalLength(double fieldOfView)
        {
            double validatedFieldOfView = fieldOfView.EnsureRange(
              MathTools.DegreeToRadian(0.1),
              MathTools.DegreeToRadian(179.9));
            return ((0.5 * DefaultPictureSizeWidth) / Math.Tan(0.5 * validatedFieldOfView));
        }

        /// <summary>
        /// Returns null instead of throwing for null or non-orthogonal directions and for
        /// out-of-range focal lengths. The stored directions are normalized.
        /// </summary>
        public static D3PerspectiveCamera Create(in D3Point eyePoint, in D3Vector direction, in D3Vector upward, double focalLength)
        {
            if (direction.IsNull)
                return null;
            if (upward.IsNull)
                return null;
            if (!direction.IsOrthogonalTo(upward))
                return null;
            if ((focalLength < MinFocalLength) || (focalLength > MaxFocalLength))
                return null;
            return new D3PerspectiveCamera(eyePoint, direction.Normalized, upward.Normalized, focalLength);
        }

        /// <summary>
        /// The upward vector comes from CalculateUpwardVector and is still checked for
        /// orthogonality before it is used.
        /// </summary>
        public static D3PerspectiveCamera Create(in D3Point eyePoint, in D3Vector direction, double focalLength)
        {
            if (direction.IsNull)
                return null;
            D3Vector upward = CalculateUpwardVector(direction);
            if (!direction.IsOrthogonalTo(upward))
                return null;
            if ((focalLength < MinFocalLength) || (focalLength > MaxFocalLength))
                return null;
            return new D3PerspectiveCamera(eyePoint, direction.Normalized, upward.Normalized, focalLength);
        }

        /// <summary>
        /// Uses DefaultFocalLength, so any null result follows the rules of the overload above.
        /// </summary>
        public static D3PerspectiveCamera Create(in D3Point eyePoint, in D3Vector direction)
        {
            return Create(eyePoint, direction, DefaultFocalLength);
        }

        public static D3PerspectiveCamera TryParse(string value)
        {
            if (value is null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            string[] blocks = ParseStringTools.ParseBlocks(value);
            if ((blocks is null) || (blocks.Length < 4))
                return null;

            if (D3Point.TryParse(blocks[0], out D3Point point) &&
                D3Vector.TryParse(blocks[1], out D3Vector direction) &&
                D3Vector.TryParse(blocks[2], out D3Vector upward) &&
                ParseStringTools.TryParseDouble(blocks[3], out double focalLength) &&
                (focalLength >= MinFocalLength) && (focalLength <= MaxFocalLength))
            {
                // Unlike Create, no orthogonality check or normalization happens here, and an
                // out-of-range focal length yields null.
                return new D3PerspectiveCamera(point, direction, upward, focalLength);
            }

            return null;
        }

        /// <summary>
        /// The block order matches TryParse: position, view direction, upward direction, focal
        /// length.
        /// </summary>
        public override string ToString()
        {
            var parse = new ParseStringTools(4);
            parse.AppendBlock(Position.ToString());
            parse.AppendBlock(ViewDirection.ToString());
            parse.AppendBlock(UpwardDirection.ToString());
            parse.AppendBlock(ParseStringTools.DoubleToString(focalLength));
            return parse.ToString();
        }

        /// <summary>
        /// Only the position changes. The focal length needs no new check because it is already in
        /// range.
        /// </summary>
        public override D3Camera MoveToPosition(in D3Point cameraPosition)
        {
            return new D3PerspectiveCamera(cameraPosition, ViewDirection, UpwardDirection, focalLength);
        }

        public ID3ViewingTrans GetViewingTrans(in Point nullPoint, double viewportHeight)
        {
            return new D3ViewingTransPerspective(this, nullPoint, viewportHeight);
        }

        /// <summary>
        /// Clamps out-of-range values instead of returning null, so 0.5 becomes 1 and 2,000,000
        /// becomes 1,000,000.
        /// </summary>
        public D3PerspectiveCamera CreateZoomed(double newFocalLength)
        {
            double focalLength = newFocalLength.EnsureRange(MinFocalLength, MaxFocalLength);
            return new D3PerspectiveCamera(Position, ViewDirection, UpwardDirection, focalLength);
        }

        /// <summary>
        /// No border, so the eye distance is exactly what makes the bounding sphere fit.
        /// </summary>
        public override D3Camera ZoomAll(IList<ID3BoxBounded> elements, double heightToWidthRatio)
        {
            return ZoomAll(elements, heightToWidthRatio, 0.0);
        }

        /// <summary>
        /// Directions are normalized again, so a scaling transform changes only the position. The
        /// result is null when a direction collapses or the transformed pair is no longer
        /// orthogonal. The focal length is kept.
        /// </summary>
        public D3PerspectiveCamera Transform(D3Trans trans)
        {
            if (trans is null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            D3Vector newDirection = trans.Transform(ViewDirection);
            D3Vector newUpward = trans.Transform(UpwardDirection);
            if (newDirection.IsNull || newUpward.IsNull || !newDirection.IsOrthogonalTo(newUpward))
                return null;
            D3Point newPosition = trans.Transform(Position);

            return new D3PerspectiveCamera(newPosition, newDirection.Normalized, newUpward.Normalized, focalLength);
        }

        public override ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return Transform(trans);
        }

        public override ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return Move(vector);
        }

        public D3OrthographicCamera ToOrthographicCamera(double projectionWidth)
        {
            return D3OrthographicCamera.Create(Position, ViewDirection, UpwardDirection, projectionWidth);
        }

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3PerspectiveCamera Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

        /// <summary>
        /// Unit direction from the world point to the eye.
        /// </summary>
        public override D3Vector GetPointToEyeDirection(in D3Point worldPoint)
        {
            return (Position - worldPoint).Normalized;
        }

        /// <summary>
        /// A vector at a location faces the eye if it points towards the eye from there.
        /// </summary>
        public override bool IsFacingEye(in D3Vector vector, in D3Point location)
        {
            return vector.DotProduct(Position - location) > 0.0;
        }

        /// <summary>
        /// The point on the picture plane (at the focal length in front of the eye, in the units of the
        /// picture size) that appears at the viewpoint; the viewport height shows the picture height.
        /// </summary>
        public override D3Point ViewpointToWorld(in Point viewpoint, in Box viewportRect)
        {
            // Picture units per viewport unit. A flat viewport gives 0, which maps every viewpoint
            // to the center of the picture plane. Example: a viewport height of 500 makes one
            // viewport unit DefaultPictureSizeHeight/500 picture units.
            double scale = viewportRect.Height > Epsilon.SpaceEpsilon ? DefaultPictureSizeHeight / viewportRect.Height : 0.0;
            Vector offset = viewpoint - viewportRect.Center;
            return Position + LookDirection.Normalized * focalLength + RightDirection * (offset.X * scale) + UpwardDirection * (offset.Y * scale);
        }

        /// <summary>
        /// The viewpoint where the world point appears; null for points at or behind the eye.
        /// </summary>
        public override Point? WorldPointToView(in D3Point worldPoint, in Box viewportRect)
        {
            D3Vector v = worldPoint - Position;
            double depth = v.DotProduct(LookDirection.Normalized);
            // A point whose depth along the look direction is below SpaceEpsilon is at or behind
            // the eye and has no image.
            if (depth < Epsilon.SpaceEpsilon || viewportRect.Height < Epsilon.SpaceEpsilon)
                return null;
            // Perspective division: a point twice as deep as the focal length appears at half the
            // offset. For a point from ViewpointToWorld the depth equals the focal length,
            // provided the right and upward directions are unit vectors orthogonal to the look
            // direction. The scale is then viewport height over picture height, and the original
            // viewpoint comes back.
            double scale = focalLength / depth * viewportRect.Height / DefaultPictureSizeHeight;
            return viewportRect.Center + new Vector(v.DotProduct(RightDirection) * scale, v.DotProduct(UpwardDirection) * scale);
        }

        /// <summary>
        /// The ray from the eye through the viewpoint.
        /// </summary>
        public override D3Straight RayFromViewpoint(in Point viewpoint, in Box viewportRect)
        {
            return D3Straight.CreateStraight(Position, ViewpointToWorld(viewpoint, viewportRect) - Position);
        }

        /// <summary>
        /// A camera with the same directions and focal length that sees all elements: the eye moves back
        /// from the center of their boxes until the bounding sphere fits the narrower field of view,
        /// enlarged by the border factor.
        /// </summary>
        public override D3Camera ZoomAll(IList<ID3BoxBounded> elements, double heightToWidthRatio, double borderFactor)
        {
            var corners = CollectionTools.GetCornerPoints(elements);
            // With no elements the camera is returned unchanged.
            if (corners.Count == 0)
                return this;
            D3Box box = D3Box.CreateBox(corners);
            D3Point center = box.Center;
            double radius = 0.0;
            // The radius of a sphere around the box center that holds every corner.
            foreach (var corner in corners)
                radius = Math.Max(radius, corner.Distance(center));
            double horizontal = 0.5 * FieldOfView;
            // The ratio is floored at NumericEpsilon, so a zero or negative ratio still gives a
            // positive angle.
            double vertical = Math.Atan(Math.Tan(horizontal) * Math.Max(heightToWidthRatio, Epsilon.NumericEpsilon));
            // A sphere of radius r is tangent to a view cone of half-angle a when its center lies
            // r/sin(a) away, and the narrower half-angle decides. Example: a 90 degree field of
            // view and ratio 0.5 give half-angles of 45 and about 26.6 degrees. Radius 10 then
            // needs about 22.4, and border factor 0.1 makes it about 24.6.
            double distance = radius / Math.Sin(Math.Min(horizontal, vertical)) * (1.0 + Math.Abs(borderFactor));
            // The distance is at least SpaceEpsilon. Directions and focal length stay the same.
            return new D3PerspectiveCamera(center + ViewDirection.Normalized * Math.Max(distance, Epsilon.SpaceEpsilon), ViewDirection, UpwardDirection, focalLength);
        }
    }

    /// <summary>
    /// An orthographic mapping between world and view coordinates; the camera's orthogonal viewing
    /// transform and its inverse are computed once, in the constructor.
    /// </summary>
    public sealed class D3ViewingTransOrthographic : ID3ViewingTrans, ID3Trans
    {
        private readonly D3Camera camera;
        private readonly D3Trans trans;
        private readonly D3Trans inverseTrans;

        public D3ViewingTransOrthographic(D3Camera camera, in Point viewCenter, double viewScale, double viewRotation)
        {
            this.camera = camera ?? throw new ArgumentNullException("camera", "camera must not be null");
            // The scale must exceed NumericEpsilon; a zero or negative scale throws.
            if (viewScale <= Epsilon.NumericEpsilon)
                throw new ArgumentException("view scale must be positive", "viewScale");

            this.trans = camera.GetOrthogonalViewingTrans(viewCenter, viewScale, viewRotation);
            this.inverseTrans = this.trans.Inverse;
        }

        public D3Camera Camera => camera;

        public D3Trans Trans => trans;

        public D3Point? WorldToView(in D3Point point)
        {
            return trans.Transform(point);
        }

        public D3Vector? WorldToView(in D3Vector vector, in D3Point location)
        {
            // A parallel projection maps a vector the same way everywhere, so the location is
            // ignored.
            return trans.Transform(vector);
        }

        public D3Point? ViewToWorld(in D3Point point)
        {
            // If the transform has no inverse, the point is returned as given.
            return inverseTrans is null ? point : inverseTrans.Transform(point);
        }

        #region ID3Trans interface

        D3Point ID3Trans.Transform(in D3Point point)
        {
            // The same mapping as WorldToView, without the nullable wrapper.
            return trans.Transform(point);
        }

        #endregion

        #region ID3ViewingTrans interface

        D3Point? ID3ViewingTrans.WorldToView(in D3Point point) => WorldToView(point);

        D3Vector? ID3ViewingTrans.WorldToView(in D3Vector vector, in D3Point location) => WorldToView(vector, location);

        D3Point? ID3ViewingTrans.ViewToWorld(in D3Point point) => ViewToWorld(point);

        #endregion
    }

    internal partial class D3ViewingTransPerspective : ID3ViewingTrans, ID3Trans
    {
        private readonly D3PerspectiveCamera camera;
        private readonly double deltaX;
        private readonly double deltaY;
        private readonly D3Trans toOrigin;
        private readonly D3Trans fromOrigin;
        /// <summary>
        /// The focal length expressed in viewport units: the distance of the picture plane at which
        /// one picture height spans the viewport height.
        /// </summary>
        private readonly double distanceEyeToPlane;
        
        public D3ViewingTransPerspective(D3PerspectiveCamera camera, in Point viewCenter, double viewportHeight)
        {
            this.camera = camera ?? throw new ArgumentNullException("camera", "camera must not be null");
            if (viewportHeight <= Epsilon.SpaceEpsilon)
                throw new ArgumentException("viewport height must be greater than epsilon", "viewportHeight");

            deltaX = viewCenter.X;
            deltaY = viewCenter.Y;
            // Camera coordinates at unit scale with the view center at the origin. The projection
            // below treats negative Z as in front of the eye.
            toOrigin = camera.GetOrthogonalViewingTrans(Point.Null, 1.0);
            fromOrigin = toOrigin.Inverse;
            distanceEyeToPlane = viewportHeight * camera.FocalLength / D3Camera.DefaultPictureSizeHeight;
        }

        public D3Camera Camera => camera;

        public D3Point? WorldToView(in D3Point point)
        {
            D3Point pointInCamera = toOrigin.Transform(point);
            // Points at or behind the eye plane have no image.
            if (pointInCamera.Z > -Epsilon.SpaceEpsilon)
                return null;

            double scale = -distanceEyeToPlane / pointInCamera.Z;
            double x = scale * pointInCamera.X;
            double y = scale * pointInCamera.Y;
            // The depth coordinate is 0 on the picture plane (Z = -d), tends to -d far away and
            // becomes positive nearer the eye. Example: d 100 and Z -200 give scale 0.5, halve X
            // and Y, and give depth -50.
            double z = (scale * distanceEyeToPlane) - distanceEyeToPlane;

            // The view center offset is added after the division.
            return new D3Point(x + deltaX, y + deltaY, z);
        }

        public D3Point? ViewToWorld(in D3Point point)
        {
            // A depth of -d or below stands for a point infinitely far away or no point at all, so
            // no world point exists.
            if ((distanceEyeToPlane + point.Z) < Epsilon.SpaceEpsilon)
                return null;

            double x = point.X - deltaX;
            double y = point.Y - deltaY;

            // Inverts the depth formula as Z = -d²/(d + z'). With d 100 and z' -50 this gives
            // -200, and X and Y are scaled back by -Z/d, here 2.
            double newZ = -distanceEyeToPlane * distanceEyeToPlane / (distanceEyeToPlane + point.Z);
            double newY = -(y * newZ / distanceEyeToPlane);
            double newX = -(x * newZ / distanceEyeToPlane);

            // Converts from camera coordinates back to world coordinates.
            return fromOrigin.Transform(new D3Point(newX, newY, newZ));
        }

        #region ID3Trans interface

        D3Point ID3Trans.Transform(in D3Point point)
        {
            D3Point? result = WorldToView(point);
            // Points with no perspective image fall back to unprojected camera coordinates, so
            // this interface method always yields a point.
            return result.HasValue ? result.Value : toOrigin.Transform(point);
        }

        #endregion

        #region ID3ViewingTrans interface

        D3Point? ID3ViewingTrans.WorldToView(in D3Point point) => WorldToView(point);

        D3Vector? ID3ViewingTrans.WorldToView(in D3Vector vector, in D3Point location) => WorldToView(vector, location);

        D3Point? ID3ViewingTrans.ViewToWorld(in D3Point point) => ViewToWorld(point);

        #endregion

        public D3Vector? WorldToView(in D3Vector vector, in D3Point location)
        {
            // The image of a vector depends on its location: it is the difference of the images of its
            // end points.
            D3Point? begin = WorldToView(location);
            D3Point? end = WorldToView(location + vector);
            // Null when either end point is at or behind the eye.
            return begin.HasValue && end.HasValue ? end.Value - begin.Value : (D3Vector?)null;
        }
    }
}

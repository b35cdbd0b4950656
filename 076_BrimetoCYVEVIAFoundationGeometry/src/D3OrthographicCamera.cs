using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
	/// <summary>
	/// An orthographic camera for viewing projections.
	/// The orthographic camera is always perpendicular to the top and has therefore unlimited vision depth.
	/// </summary>
	public sealed partial class D3OrthographicCamera : D3Camera {
		/// <summary>
		/// Canvas width in meters.
		/// </summary>
		private readonly double projectionWidth;

		/// <summary>
		/// Main constructor.
		/// </summary>
		/// <param name="point">The position. Must not be null.</param>
		/// <param name="direction">The view direction. Must not be null.</param>
		/// <param name="upward">The upwards direction. Must not be null.</param>
		/// <param name="projectionWidth">Canvas width.</param>
		private D3OrthographicCamera(in D3Point point, in D3Vector direction, in D3Vector upward, double projectionWidth) : base(point, direction, upward) {
			// A negative width is stored as its absolute value, so ProjectionWidth is never
			// negative; 0.0 as passed by the standard views stays 0.0.
			this.projectionWidth = Math.Abs(projectionWidth);
		}

		/// <summary>
		/// Gets the projection width (estimate).
		/// </summary>
		public double ProjectionWidth {
			get { return this.projectionWidth; }
		}

		/// <summary>
		/// Checks if this camera is a perspective camera (true) or an orthogonal camera (false).
		/// </summary>
		/// <returns>False.</returns>
		public override bool IsPerspective {
			get { return false; }
		}

		/// <summary>
		/// Creates a camera with its position at the world zero point looking having an upwards direction pointing towards +y.
		/// </summary>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateTopView() {
			// The view direction +Z is the reverse of the look direction, so this camera looks
			// toward -Z from above with +Y pointing up on screen.
			return new D3OrthographicCamera(D3Point.Null, D3Vector.ZAxis, D3Vector.YAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with a position looking having an upwards direction pointing towards it.
		/// </summary>
		/// <param name="position">The position of the camera. Not null.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateTopView(in D3Point position) {
			return new D3OrthographicCamera(position, D3Vector.ZAxis, D3Vector.YAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with its position at the world zero point looking downwards having an upwards direction pointing towards +y.
		/// </summary>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateBottomView() {
			// The reversed view direction makes this camera look toward +Z.
			return new D3OrthographicCamera(D3Point.Null, -D3Vector.ZAxis, D3Vector.YAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with a position looking downwards having an upwards direction pointing towards it.
		/// </summary>
		/// <param name="position">The position of the camera. Not null.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateBottomView(in D3Point position) {
			return new D3OrthographicCamera(position, -D3Vector.ZAxis, D3Vector.YAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with its position at the default coordinates looking in -x direction having an upwards direction pointing towards +z.
		/// </summary>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateLeftView() {
			// The same rule applies to the side views: the stored view vector is the reverse of
			// where the camera looks.
			return new D3OrthographicCamera(D3Point.Null, -D3Vector.XAxis, D3Vector.ZAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with a position looking in -x direction having an upwards direction pointing towards +z.
		/// </summary>
		/// <param name="position">The position of the camera. Not null.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateLeftView(in D3Point position) {
			return new D3OrthographicCamera(position, -D3Vector.XAxis, D3Vector.ZAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with its position at the default coordinates looking in +x direction having an upwards direction pointing towards +z.
		/// </summary>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateRightView() {
			return new D3OrthographicCamera(D3Point.Null, D3Vector.XAxis, D3Vector.ZAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with a position looking in +x direction having an upwards direction pointing towards +z.
		/// </summary>
		/// <param name="position">The position of the camera. Not null.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateRightView(in D3Point position) {
			return new D3OrthographicCamera(position, D3Vector.XAxis, D3Vector.ZAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with its position at the default coordinates looking in -y direction having an upwards direction pointing towards +z.
		/// </summary>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateFrontView() {
			return new D3OrthographicCamera(D3Point.Null, -D3Vector.YAxis, D3Vector.ZAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with a position looking in -y direction having an upwards direction pointing towards +z.
		/// </summary>
		/// <param name="position">The position of the camera. Not null.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateFrontView(in D3Point position) {
			return new D3OrthographicCamera(position, -D3Vector.YAxis, D3Vector.ZAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with its position at the default coordinates looking in +y direction having an upwards direction pointing towards +z.
		/// </summary>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateBackView() {
			return new D3OrthographicCamera(D3Point.Null, D3Vector.YAxis, D3Vector.ZAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with a position looking in +y direction having an upwards direction pointing towards +z.
		/// </summary>
		/// <param name="position">The position of the camera. Not null.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateBackView(in D3Point position) {
			return new D3OrthographicCamera(position, D3Vector.YAxis, D3Vector.ZAxis, 0.0);
		}

		/// <summary>
		/// Creates a camera with its position at the default coordinates looking to NE (up) having an upwards direction pointing towards +z.
		/// </summary>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateIsoViewNE() {
			return CreateIsoViewNE(D3Point.Null);
		}

		/// <summary>
		/// Creates a camera with a position looking to NE (up) having an upwards direction pointing towards +z.
		/// </summary>
		/// <param name="position">The position of the camera. Not null.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateIsoViewNE(in D3Point position) {
			// The vector is not normalized here; Create normalizes it and derives the up vector
			// from it.
			var view = new D3Vector(1.0, 1.0, 1.0);
			return Create(position, view, 0.0);
		}

		/// <summary>
		/// Creates a camera with its position at the default coordinates looking to SE (down) having an upwards direction pointing towards +z.
		/// </summary>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateIsoViewSE() {
			return CreateIsoViewSE(D3Point.Null);
		}

		/// <summary>
		/// Creates a camera with a position looking to SE (down) having an upwards direction pointing towards +z.
		/// </summary>
		/// <param name="position">The position of the camera. Not null.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateIsoViewSE(in D3Point position) {
			var view = new D3Vector(1.0, -1.0, 1.0);
			return Create(position, view, 0.0);
		}

		/// <summary>
		/// Creates a camera with its position at the default coordinates looking to SW (down) having an upwards direction pointing towards +z.
		/// </summary>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateIsoViewSW() {
			return CreateIsoViewSW(D3Point.Null);
		}

		/// <summary>
		/// Creates a camera with a position looking to SW (down) having an upwards direction pointing towards +z.
		/// </summary>
		/// <param name="position">The position of the camera. Not null.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateIsoViewSW(in D3Point position) {
			var view = new D3Vector(-1.0, -1.0, 1.0);
			return Create(position, view, 0.0);
		}

		/// <summary>
		/// Creates a camera with its position at the default coordinates looking to NW (up) having an upwards direction pointing towards +z.
		/// </summary>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateIsoViewNW() {
			return CreateIsoViewNW(D3Point.Null);
		}

		/// <summary>
		/// Creates a camera with a position looking to NW (up) having an upwards direction pointing towards +z.
		/// </summary>
		/// <param name="position">The position of the camera. Not null.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera CreateIsoViewNW(in D3Point position) {
			var view = new D3Vector(-1.0, 1.0, 1.0);
			return Create(position, view, 0.0);
		}

		/// <summary>
		/// Creates a camera from position and orientation.
		/// </summary>
		/// <param name="position">The position. Must not be null.</param>
		/// <param name="direction">The direction. Must not be null.</param>
		/// <param name="upward">The upward direction. Must not be null.</param>
		/// <param name="width">The width.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera Create(in D3Point position, in D3Vector direction, in D3Vector upward, double width) {
			// Zero or non-orthogonal vectors give null instead of a camera, so callers must check
			// the result.
			if (direction.IsNull)
				return null;
			if (upward.IsNull)
				return null;
			if (!direction.IsOrthogonalTo(upward))
				return null;
			// Both vectors are normalized before storing, so cameras from Create hold unit
			// directions.
			return new D3OrthographicCamera(position, direction.Normalized, upward.Normalized, width);
		}

		/// <summary>
		/// Creates a camera from position and orientation.
		/// </summary>
		/// <param name="position">The position. Must not be null.</param>
		/// <param name="viewDirection">The direction. Must not be null.</param>
		/// <param name="width">The width.</param>
		/// <returns>A new camera; Null, if something went wrong.</returns>
		public static D3OrthographicCamera Create(in D3Point position, in D3Vector viewDirection, double width) {
			if (viewDirection.IsNull)
				return null;

			// The up vector comes from CalculateUpwardVector and is still checked for
			// orthogonality, so a view direction it cannot serve gives null.
			var upDirection = D3Camera.CalculateUpwardVector(viewDirection);
			if (!viewDirection.IsOrthogonalTo(upDirection))
				return null;
			return new D3OrthographicCamera(position, viewDirection.Normalized, upDirection.Normalized, width);
		}

		/// <summary>
		/// Tries to create a new camera out of the string.<br/>
		/// If that fails, the result will be null.
		/// </summary>
		/// <param name="value">The string. Must not be null.</param>
		/// <returns>The camera or null.</returns>
		/// <exception cref="ArgumentNullException">Argument value must not be null.</exception>
		public static D3OrthographicCamera TryParse(string value) {
			if (value == null)
				throw new ArgumentNullException(nameof(value), "value must not be null");
			var split = ParseStringTools.ParseBlocks(value);
			// Four blocks are required: position, view direction, up direction and width, in the
			// order ToString writes them.
			if (split == null || split.Length < 4)
				return null;
			if (D3Point.TryParse(split[0], out var pos)
				&& D3Vector.TryParse(split[1], out var dir)
				&& D3Vector.TryParse(split[2], out var up)
				&& ParseStringTools.TryParseDouble(split[3], out var w))
				return new D3OrthographicCamera(pos, dir, up, w);
			return null;
		}

		/// <summary>
		/// Base method for storing this.
		/// </summary>
		/// <returns>The value string for <see cref="TryParse"/>.</returns>
		public override string ToString() {
			// Position and direction are printed by their own ToString, and their text must stay
			// readable by the matching TryParse in the block order used here.
			var parse = new ParseStringTools(4);
			parse.AppendBlock(Position.ToString());
			parse.AppendBlock(ViewDirection.ToString());
			parse.AppendBlock(UpwardDirection.ToString());
			parse.AppendBlock(ParseStringTools.DoubleToString(this.projectionWidth));
			return parse.ToString();
		}

		/// <summary>
		/// Calculates the point to eye vector. The result may not be normalized.
		/// No special location influence.
		/// </summary>
		/// <param name="worldPoint">The world point. Must not be null.</param>
		/// <returns>The vector.</returns>
		public override D3Vector GetPointToEyeDirection(in D3Point worldPoint) {
			// In an orthographic camera every point has the same direction to the eye, so the
			// world point is ignored.
			return ViewDirection;
		}

		/// <summary>
		/// Moves the camera to a new position.
		/// </summary>
		/// <param name="cameraPosition">New position.</param>
		/// <returns>New camera. <see langword="null"/> if something failed.</returns>
		public override D3Camera MoveToPosition(in D3Point cameraPosition) {
			// Direction, up and width are copied unchanged; only the position changes, so this
			// never returns null.
			return new D3OrthographicCamera(cameraPosition, ViewDirection, UpwardDirection, this.projectionWidth);
		}

		/// <summary>
		/// Loads a new 3d view transform.
		/// </summary>
		/// <param name="nullPoint">Screen working point. Must not be null.</param>
		/// <param name="scale">Screen scale to apply.</param>
		/// <param name="rotation">Rotation applied to screen.</param>
		/// <returns>3d view transformation. Someone has to dispose it after using it.</returns>
		public ID3ViewingTrans GetViewingTrans(in Point nullPoint, double scale, double rotation) {
			return new D3ViewingTransOrthographic(this, nullPoint, scale, rotation);
		}

		/// <summary>
		/// Zooms all elements. Also initializes the ViewingTrans.
		/// </summary>
		/// <param name="elements">List of 3d elements to be considered. Empty list or null argument leads to no changes at all.</param>
		/// <param name="heightToWidthRatio">Should be the height to width ratio of the screen in storey space. If 0, return camera unmodified.</param>
		/// <returns>New camera. <see langword="null"/> if camera could not be created (If zoom has failed).</returns>
		public override D3Camera ZoomAll(IList<ID3BoxBounded> elements, double heightToWidthRatio) {
			// 0.01 is the default borderFactor, so the elements fill nearly the whole visible
			// area.
			return ZoomAll(elements, heightToWidthRatio, 0.01);
		}

		/// <summary>
		/// Creates a transformed copy of this camera.
		/// </summary>
		/// <param name="trans">The transformation. Must not be null.</param>
		/// <returns>A new, moved camera; Null, if something went wrong.</returns>
		public D3OrthographicCamera Transform(D3Trans trans) {
			if (trans == null)
				throw new ArgumentNullException(nameof(trans), "trans must not be null");
			// Only directions are checked; a transform that maps them to zero or non-orthogonal
			// vectors, such as a non-uniform scale or a shear, gives null.
			var view = trans.Transform(ViewDirection);
			var up = trans.Transform(UpwardDirection);
			if (view.IsNull || up.IsNull || !view.IsOrthogonalTo(up))
				return null;
			// The width is copied unchanged, so a scaling transform moves and turns the camera but
			// does not scale its projection width.
			var pos = trans.Transform(Position);
			return new D3OrthographicCamera(pos, view.Normalized, up.Normalized, this.projectionWidth);
		}

		/// <summary>
		/// Creates a transformed copy of this camera.
		/// </summary>
		/// <param name="trans">The transformation. Must not be null.</param>
		/// <returns>A new, moved camera; Null, if something went wrong.</returns>
		public override ID3Reproducible CreateTransformed(D3Trans trans) {
			return Transform(trans);
		}

		/// <summary>
		/// Creates a moved copy of this camera.
		/// </summary>
		/// <param name="vector">The vector to move this camera with. Must not be null.</param>
		/// <returns>A new, moved camera; Null, if something went wrong.</returns>
		public override ID3Reproducible CreateMoved(in D3Vector vector) {
			return Move(vector);
		}

		/// <summary>
		/// Calculates a 3d ray from its origin with direction.
		/// </summary>
		/// <param name="viewpoint">Viewpoint of the ray start point. Must not be null.</param>
		/// <param name="viewportRect">Viewport rectangle to project to. Must not be null.</param>
		/// <returns>The 3d ray.</returns>
		public override D3Straight RayFromViewpoint(in Point viewpoint, in Box viewportRect) {
			var origin = ViewpointToWorld(viewpoint, viewportRect);
			// Rays from an orthographic camera are parallel: each starts at the world point under
			// the viewpoint and runs along the look direction, not the stored view direction.
			var view = LookDirection;
			return D3Straight.CreateStraight(origin, view);
		}

		/// <summary>
		/// Returns this camera as a perspective camera with normalized settings.
		/// </summary>
		/// <param name="focalLength">Camera focal length in meter.</param>
		/// <returns>The perspective camera.</returns>
		public D3PerspectiveCamera ToPerspectiveCamera(double focalLength) {
			// No focal length from this camera is carried over; the caller supplies it, and the
			// projection width is dropped.
			return D3PerspectiveCamera.Create(Position, ViewDirection, UpwardDirection, focalLength);
		}

		/// <summary>
		/// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
		/// </summary>
		public D3OrthographicCamera Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

		/// <summary>
		/// A vector faces the eye if it points towards the camera, whatever its location.
		/// </summary>
		public override bool IsFacingEye(in D3Vector vector, in D3Point location) {
			return vector.DotProduct(ViewDirection) > 0.0;
		}

		/// <summary>
		/// The world point in the plane through the camera position that appears at the viewpoint; the
		/// viewport's width shows the projection width.
		/// </summary>
		public override D3Point ViewpointToWorld(in Point viewpoint, in Box viewportRect) {
			double scale = viewportRect.Width > Epsilon.SpaceEpsilon ? this.projectionWidth / viewportRect.Width : 0.0;
			Vector offset = viewpoint - viewportRect.Center;
			return Position + RightDirection * (offset.X * scale) + UpwardDirection * (offset.Y * scale);
		}

		/// <summary>
		/// The viewpoint where the world point appears; null if the camera has no projection width or
		/// the viewport no width.
		/// </summary>
		public override Point? WorldPointToView(in D3Point worldPoint, in Box viewportRect) {
			if (this.projectionWidth < Epsilon.SpaceEpsilon || viewportRect.Width < Epsilon.SpaceEpsilon) {
				return null;
			}
			double scale = viewportRect.Width / this.projectionWidth;
			D3Vector v = worldPoint - Position;
			return viewportRect.Center + new Vector(v.DotProduct(RightDirection) * scale, v.DotProduct(UpwardDirection) * scale);
		}

		/// <summary>
		/// A camera with the same directions whose projection covers all elements: centered on their
		/// boxes, in front of all of them, with the width enlarged by the border factor.
		/// </summary>
		public override D3Camera ZoomAll(IList<ID3BoxBounded> elements, double heightToWidthRatio, double borderFactor) {
			var corners = CollectionTools.GetCornerPoints(elements);
			if (corners.Count == 0) {
				return this;
			}
			D3Vector right = RightDirection;
			D3Vector up = UpwardDirection.Normalized;
			D3Vector view = ViewDirection.Normalized;
			double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue, maxZ = double.MinValue;
			foreach (var corner in corners) {
				D3Vector v = corner.ToD3Vector();
				minX = Math.Min(minX, v.DotProduct(right));
				maxX = Math.Max(maxX, v.DotProduct(right));
				minY = Math.Min(minY, v.DotProduct(up));
				maxY = Math.Max(maxY, v.DotProduct(up));
				maxZ = Math.Max(maxZ, v.DotProduct(view));
			}
			double width = Math.Max(maxX - minX, heightToWidthRatio > Epsilon.NumericEpsilon ? (maxY - minY) / heightToWidthRatio : 0.0);
			width *= 1.0 + Math.Abs(borderFactor);
			D3Point position = (D3Point)(right * (0.5 * (minX + maxX)) + up * (0.5 * (minY + maxY)) + view * (maxZ + Math.Max(width, 1.0)));
			return new D3OrthographicCamera(position, ViewDirection, UpwardDirection, width);
		}
	}
}

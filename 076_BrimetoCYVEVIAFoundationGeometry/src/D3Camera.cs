using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
	/// <summary>
	/// Abstract base class for all camera types.
	/// </summary>
	public abstract partial class D3Camera : ID3Reproducible, ID3BoxBounded {
		/// <summary>
		/// The camera position.
		/// </summary>
		private readonly D3Point position;

		/// <summary>
		/// The camera view direction in world coordinates.
		/// </summary>
		private readonly D3Vector viewDirection;

		/// <summary>
		/// The camera up direction in world coordinates.
		/// </summary>
		private readonly D3Vector upwardDirection;

		/// <summary>
		/// The default focal length for initializing the camera. (50mm)
		/// </summary>
		public static readonly double DefaultFocalLength = 50.0;

		/// <summary>
		/// The default film height for initializing the camera. (24mm)
		/// </summary>
		public static readonly double DefaultPictureSizeHeight = 24.0;

		/// <summary>
		/// The default film width for initializing the camera. (36mm)
		/// </summary>
		public static readonly double DefaultPictureSizeWidth = 36.0;

		/// <summary>
		/// Base constructor for cameras.
		/// </summary>
		/// <param name="point">The position. Must not be null.</param>
		/// <param name="direction">The direction. Must not be null.</param>
		/// <param name="upward">The up direction. Must not be null.</param>
		protected D3Camera(in D3Point point, in D3Vector direction, in D3Vector upward) {
			// The vectors are stored as given. The orthographic Create methods normalize them and
			// check that they are orthogonal before this constructor runs, but the private
			// constructor used by TryParse does not.
			this.position = point;
			this.viewDirection = direction;
			this.upwardDirection = upward;
		}

		/// <summary>
		/// Checks if this camera is a perspective camera (true) or an orthogonal camera (false).
		/// </summary>
		public abstract bool IsPerspective {
			get;
		}

		/// <summary>
		/// Gets the camera position.
		/// </summary>
		public D3Point Position {
			get { return this.position; }
		}

		/// <summary>
		/// Gets the camera view direction in world coordinates.
		/// </summary>
		public D3Vector ViewDirection {
			get { return this.viewDirection; }
		}

		/// <summary>
		/// Gets the camera up direction in world coordinates.
		/// </summary>
		public D3Vector UpwardDirection {
			get { return this.upwardDirection; }
		}

		/// <summary>
		/// Gets the camera look direction in world coordinates.
		/// </summary>
		public D3Vector LookDirection {
			// The stored view direction points the opposite way to where the camera looks; rays
			// into the scene use this reversed vector.
			get { return this.viewDirection.Reversed; }
		}

		/// <summary>
		/// Gets the bounding box of this camera.<br/>
		/// Same as <see cref="Position"/>.<br/>
		/// Needed by many geometry operations.
		/// </summary>
		public D3Box Box {
			// A camera has no extent, so its box is the zero-size valid box at the position;
			// moving the camera moves this box.
			get { return D3Box.CreateBox(this.position); }
		}

		/// <summary>
		/// Moves the camera to a new position.
		/// </summary>
		/// <param name="cameraPosition">New position.</param>
		/// <returns>New camera. <see langword="null"/> if something failed.</returns>
		public abstract D3Camera MoveToPosition(in D3Point cameraPosition);

		/// <summary>
		/// Calculates the point to eye vector. The result may not be normalized.
		/// </summary>
		/// <param name="worldPoint">The world point. Must not be null.</param>
		/// <returns>The vector.</returns>
		public abstract D3Vector GetPointToEyeDirection(in D3Point worldPoint);

		/// <summary>
		/// Checks if the vector is facing to the eye.<br/>
		/// Use <see cref="D3Vector.Reversed"/> to get the correct vector regarding views etc.
		/// </summary>
		/// <param name="vector">The vector. Must not be null.</param>
		/// <param name="location">The location of the vector. Must not be null.</param>
		/// <returns>True, if the vector is in the visible side;False, if not.</returns>
		public abstract bool IsFacingEye(in D3Vector vector, in D3Point location);

		/// <summary>
		/// Zooms all elements. Also initializes the ViewingTrans.
		/// </summary>
		/// <param name="elements">List of 3d elements to be considered. Empty list or null argument leads to no changes at all.</param>
		/// <param name="heightToWidthRatio">Should be the height to width ratio of the screen in storey space. If 0, return camera unmodified.</param>
		/// <returns>New camera. Retains <see langword="null"/> instead of creating a copy of this.</returns>
		public abstract D3Camera ZoomAll(IList<ID3BoxBounded> elements, double heightToWidthRatio);

		/// <summary>
		/// Zooms all elements. Also initializes the ViewingTrans.
		/// </summary>
		/// <param name="elements">List of 3d elements to be considered. Empty list or null argument leads to no changes at all.</param>
		/// <param name="heightToWidthRatio">Should be the height to width ratio of the screen in storey space.</param>
		/// <param name="borderFactor">
		/// Defines how close to the visual border the elements are zoomed.<br/>
		/// 0.0 zooms all elements to the border of the visible area.<br/>
		/// 1.0 zooms all elements to the inner direction half of the visible area.</param>
		/// <returns>New camera. <see langword="null"/> if camera could not be created (If zoom has failed).</returns>
		public abstract D3Camera ZoomAll(IList<ID3BoxBounded> elements, double heightToWidthRatio, double borderFactor);
        
        /// <summary>
        /// Transforms this camera.<br/>
        /// When transformed, the camera becomes invalid, if the transformation
        /// has changed its position.
        /// </summary>
        /// <param name="trans">The transformation to apply.</param>
        /// <returns>A new object of equal camera type; <see langword="null"/> if transformation failed.</returns>
        public abstract ID3Reproducible CreateTransformed(D3Trans trans);

		/// <summary>
		/// Creates a new camera moved by the vector.
		/// </summary>
		/// <param name="vector">The vector to move this camera.</param>
		/// <returns>A new moved camera. <see langword="null"/> if something failed.</returns>
        public abstract ID3Reproducible CreateMoved(in D3Vector vector);

		/// <summary>
		/// Converts viewpoint parameters to a world coordinate.
		/// </summary>
		/// <param name="viewpoint">Viewpoint. Must not be null.</param>
		/// <param name="viewportRect">View port rectangle. Must not be null.</param>
		/// <returns>The point.</returns>
		public abstract D3Point ViewpointToWorld(in Point viewpoint, in Box viewportRect);

		/// <summary>
		/// Converts a world coordinate into viewpoint coordinates.
		/// </summary>
		/// <param name="worldPoint">World point. Must not be null.</param>
		/// <param name="viewportRect">View port rectangle. Must not be null.</param>
		/// <returns>The point.</returns>
		public abstract Point? WorldPointToView(in D3Point worldPoint, in Box viewportRect);

		/// <summary>
		/// Calculates a 3d ray from its origin with direction.
		/// </summary>
		/// <param name="viewpoint">Viewpoint of the ray start point. Must not be null.</param>
		/// <param name="viewportRect">Viewport rectangle to project to. Must not be null.</param>
		/// <returns>3d ray.</returns>
		public abstract D3Straight RayFromViewpoint(in Point viewpoint, in Box viewportRect);

		/// <summary>
		/// The upward vector for a view direction: world Z made orthogonal to the view direction, or
		/// world Y when looking along Z.
		/// </summary>
		public static D3Vector CalculateUpwardVector(in D3Vector viewDirection) {
			D3Vector view = viewDirection.Normalized;
			D3Vector reference = view.IsParallelTo(D3Vector.ZAxis) ? D3Vector.YAxis : D3Vector.ZAxis;
			return (reference - view * reference.DotProduct(view)).Normalized;
		}

		/// <summary>
		/// The unit vector pointing right in the view: upward cross view direction.
		/// </summary>
		public D3Vector RightDirection => this.upwardDirection.CrossProduct(this.viewDirection).Normalized;

		/// <summary>
		/// Transformation from world to view coordinates of a parallel projection: the camera position
		/// goes to the view center, right to X, upward to Y and the view direction (towards the eye) to
		/// Z, scaled by the view scale and turned by the view rotation around Z.
		/// </summary>
		public D3Trans GetOrthogonalViewingTrans(in Point viewCenter, double viewScale, double viewRotation) {
			D3Trans cameraToWorld = new D3Trans(this.position, RightDirection, this.upwardDirection.Normalized, this.viewDirection.Normalized);
			D3Trans worldToCamera = cameraToWorld.Inverse;
			return worldToCamera
				.Multiply(D3Trans.CreateScaling(viewScale))
				.Multiply(D3Trans.CreateRotationAroundZ(viewRotation))
				.Multiply(D3Trans.CreateTranslation(new D3Point(viewCenter, 0.0)));
		}

		/// <summary>
		/// Like <see cref="GetOrthogonalViewingTrans(in Point, double, double)"/> without rotation.
		/// </summary>
		public D3Trans GetOrthogonalViewingTrans(in Point viewCenter, double viewScale) {
			return GetOrthogonalViewingTrans(viewCenter, viewScale, 0.0);
		}

	}
}

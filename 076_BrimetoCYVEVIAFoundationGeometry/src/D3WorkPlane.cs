using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Represents unlimited work plane in 3D space.
	/// </summary>
	public sealed class D3WorkPlane
	{
		#region Fields
		/// <summary>
		/// All four fields are set together in the constructors and never change afterwards, so
		/// plane and transformations always match the location.
		/// </summary>
		private readonly D3Location location;
		private readonly D3PlaneSurface plane;
		private readonly D3Trans localToWorld;
		private readonly D3Trans worldToLocal;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates work plane oriented parallel to X, Y plane with its origin in world origin. Normal vector is equal to world Z axis and X axis vector is equal to world X axis.
		/// </summary>
		public D3WorkPlane()
		{
			location = D3Location.Identity;
			plane = D3PlaneSurface.CreateXY();
			// With the default location the world and local systems are the same, so one identity
			// transformation serves both directions.
			localToWorld = worldToLocal = D3Trans.Identity;
		}


		/// <summary>
		/// Crates work plane based on given location. Location must not be equal to null. Location's origin is equal to work plane's origin, Z axis vector is equal to work plane's normal and X axis vector is to work plane's AxisX.
		/// </summary>
		/// <param name="location">Location defining work plane's properties</param>
		/// <exception cref="ArgumentNullException"><paramref name="location"/> must not be null.</exception>
		/// <exception cref="ArgumentException"><paramref name="location"/> must be a valid location.</exception>
		public D3WorkPlane(D3Location location) {
			if (location == null) {
				throw new ArgumentNullException(nameof(location), "location must not be null");
			}

			this.location = location;
			var origin = location.Origin;
			var zAxis = location.AxisZ;
			// The plane is built only from the origin and the Z axis; the X axis of the location
			// affects only the transformations.
			plane = D3PlaneSurface.CreatePlane(origin, zAxis);
			if (plane == null) {
				throw new ArgumentException("invalid location", nameof(location));
			}

			// Each step that returns null means the location is degenerate, and the object is
			// rejected rather than left partly built.
			localToWorld = location.ToD3Trans();
			if (localToWorld == null) {
				throw new ArgumentException("invalid location", nameof(location));
			}

			// worldToLocal is the inverse of localToWorld, so the two transformations always undo
			// each other.
			worldToLocal = localToWorld.Inverse;
			if (worldToLocal == null) {
				throw new ArgumentException("invalid location", nameof(location));
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Work plane's location.
		/// </summary>
		public D3Location Location => location;

		/// <summary>
		/// Work plane's plane surface.
		/// </summary>
		public D3PlaneSurface Plane => plane;

		/// <summary>
		/// Transformation from work plane's location to global world.
		/// </summary>
		public D3Trans LocalToWorld => localToWorld;

		/// <summary>
		/// Transformation from global world to work plane's location.
		/// </summary>
		public D3Trans WorldToLocal => worldToLocal;
		#endregion

		#region Public methods
		/// <summary>
		/// Tries to parse string value and create work plane. If value is not valid, function returns null. Value must not be equal to null.
		/// </summary>
		/// <param name="value">String to parse</param>
		/// <returns>Valid work plane or null if parsing failed</returns>
		/// <exception cref="ArgumentNullException"><paramref name="value"/> must not be null.</exception>
		public static D3WorkPlane TryParse(string value) {
			if (value == null) {
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}

			// A failed parse gives null, which is passed on instead of throwing.
			var loc = D3Location.TryParse(value);
			return loc == null ? null : new D3WorkPlane(loc);
		}

		/// <inheritdoc/>
		public override string ToString() => location.ToString();
		#endregion
	}
}

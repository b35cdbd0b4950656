namespace Brimeto.CYVEVIA.Foundation.Geometry {
	using System;

	/// <summary>
	/// The class <c>D3Location</c> specifies origin and axes of a 3D coordinate system.
	/// </summary>
	public sealed partial class D3Location {

		#region Private Fields
		private readonly D3Point origin;
		private readonly D3Vector axisX;
		private readonly D3Vector axisY;
		private readonly D3Vector axisZ;
		#endregion

		#region Properties
		public D3Point Origin {
			get {
				return origin;
			}
		}

		public D3Vector AxisX {
			get {
				return axisX;
			}
		}

		public D3Vector AxisY {
			get {
				return axisY;
			}
		}

		public D3Vector AxisZ {
			get {
				return axisZ;
			}
		}
		#endregion

		#region Creators
		/// <summary>
		/// Method <c>CreateLocation</c> initialize D3Location with specified origin, axes are made XY
		/// </summary>
		/// <returns>Initialized D3Location</returns>
		public static D3Location CreateLocation(in D3Point origin) {
			return new D3Location(origin, D3Vector.XAxis, D3Vector.YAxis);
		}

		/// <summary>
		/// Method <c>CreateRotated</c> initialize D3Location with specified origin and axes rotated by angle in XY plane
		/// </summary>
		/// <returns>Initialized D3Location</returns>
		public static D3Location CreateRotated(in D3Point origin, double rotationAngle) {
			// The X axis is the unit vector at the given angle, and Y is X turned 90 degrees to
			// the left, so the axes stay orthonormal in world XY.
			Vector va = Vector.FromAngle(rotationAngle);
			Vector vb = va.OrthogonalOnTheLeft;
			return new D3Location(origin, new D3Vector(in va), new D3Vector(in vb));
		}
		/// <summary>
		/// Method <c>TryParse</c> parses string representation and creates D3Location
		/// </summary>
		/// <param name="value">parsed value</param>
		/// <returns>created D3Location</returns>
		/// <remarks>this function is opposite for method ToString</remarks>
		public static D3Location TryParse(string value) {
			if (value == null) {
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}
			string[] parts = ParseStringTools.ParseBlocks(value);
			if (parts == null) {
				return null;
			}
			// Three blocks are needed: origin, X axis and Y axis. Z is not stored in the text.
			if (parts.Length < 3) {
				return null;
			}
			if (D3Point.TryParse(parts[0], out D3Point origin) &&
				D3Vector.TryParse(parts[1], out D3Vector axisX) &&
				D3Vector.TryParse(parts[2], out D3Vector axisY)) {

				return CreateLocation(origin, axisX, axisY);
			}
			return null;
		}
		#endregion

		public static readonly D3Location Identity = new D3Location(D3Point.Null, D3Vector.XAxis, D3Vector.YAxis);

		#region Methods
		/// <summary>
		/// Method <c>ToString</c> converts location to string
		/// </summary>
		/// <returns>string representation</returns>
		public override string ToString() {
			// Only origin, X and Y are written; this matches TryParse.
			var ss = new ParseStringTools(4);
			ss.AppendBlock(origin.ToString());
			ss.AppendBlock(axisX.ToString());
			ss.AppendBlock(axisY.ToString());
			return ss.ToString();
		}
		#endregion

		#region Transformers
		public D3Location Transform(D3Trans trans) {
			if (trans == null) {
				throw new ArgumentNullException(nameof(trans), "trans must not be null");
			}
			D3Vector axisX = trans.Transform(this.axisX);
			D3Vector axisY = trans.Transform(this.axisY);
			// If a transform collapses either axis to a zero vector, null is returned.
			if (!axisX.IsNull && !axisY.IsNull) {
				D3Point origin = trans.Transform(this.origin);
				return new D3Location(origin, axisX, axisY);
			}
			return null;
		}

		public D3Trans ToD3Trans() {
			// This is a reference check against the shared Identity instance; an equal location
			// that is a different instance still builds a new transform.
			if (this == Identity) {
				return D3Trans.Identity;
			}
			return new D3Trans(origin, axisX, axisY);
		}
		#endregion

		/// <summary>
		/// Creates the location from origin and axes: X normalized, Z orthogonal to both axes and Y
		/// completing a right-handed orthonormal system.
		/// </summary>
		private D3Location(in D3Point origin, in D3Vector axisX, in D3Vector axisY) {
			this.origin = origin;
			this.axisX = axisX.Normalized;
			this.axisZ = this.axisX.CrossProduct(axisY).Normalized;
			this.axisY = this.axisZ.CrossProduct(this.axisX);
		}

		/// <summary>
		/// Creates a location from origin and axes; null if an axis is null or the axes are parallel.
		/// </summary>
		public static D3Location CreateLocation(in D3Point origin, in D3Vector axisX, in D3Vector axisY) {
			if (axisX.IsNull || axisY.IsNull || axisX.IsParallelTo(axisY)) {
				return null;
			}
			return new D3Location(origin, axisX, axisY);
		}
	}
}

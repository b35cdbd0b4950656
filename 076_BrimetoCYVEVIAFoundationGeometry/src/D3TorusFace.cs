namespace Brimeto.CYVEVIA.Foundation.Geometry {
	using System;

	/// <summary>
	/// class <c>D3TorusFace</c> implements surface of revolution bounded by axis arc and radius of pipe around it
	/// </summary>
	/// <remarks>torus can be open or closed</remarks>
	public sealed partial class D3TorusFace : ID3Face {

		#region Private Fields
		private readonly D3Arc axisArc;
		private readonly double pipeRadius;
		#endregion

		#region Constructors
		/// <summary>
		/// The constructor enforces a non-null axis and a pipe radius above the space epsilon; the
		/// static creators check the same rules first and return null instead of throwing.
		/// </summary>
		private D3TorusFace(D3Arc axisArc, double pipeRadius) {
			this.axisArc = axisArc ?? throw new ArgumentNullException(nameof(axisArc), "axis arc must not be null");
			if (pipeRadius <= Epsilon.SpaceEpsilon) {
				throw new ArgumentException("pipe radius must be greater than epsilon", nameof(pipeRadius));
			}
			this.pipeRadius = pipeRadius;
		}
		#endregion

		#region Properties
		/// <summary>
		/// <value>Property <c>AxisArc</c> gets arc, which represent axis for bending pipe around it</value>
		/// </summary>
		public D3Arc AxisArc {
			get {
				return axisArc;
			}
		}

		/// <summary>
		/// <value>Property <c>PipeRadius</c> gets pipe radius for generating torus from bend arc</value>
		/// </summary>
		public double PipeRadius {
			get {
				return pipeRadius;
			}
		}

		/// <value>Property <c>IsClosed</c> gets arc type (open or closed)</value>
		public bool IsClosed {
			get {
				return axisArc.IsClosed;
			}
		}

		/// <value>Property <c>Box</c> return box for face</value>
		public D3Box Box => CalculateBendBox(axisArc, pipeRadius);

		public double Area {
			get {
				if (axisArc.IsCircleArc) {
					// The torus area is 2π·pipeRadius times the length of the axis arc. For a full
					// circle that is 4π²·R·r; for example R=2, r=0.5 gives 4π². For an open arc
					// the length is R·ParameterRange.
					double rot = axisArc.BaseEllipse.Axis1.Length;
					if (IsClosed) {
						return 4 * rot * pipeRadius * Math.PI * Math.PI;
					} else {
						return 2 * pipeRadius * Math.PI * rot * axisArc.ParameterRange;
					}
				} else {
					// Only circular axis arcs are handled; an elliptic axis throws.
					throw new NotSupportedException();
				}
			}
		}

		/// <summary>
		/// The bottom cap faces against the arc's start tangent, and the top cap faces along the
		/// end tangent, so both normals point out of the bend.
		/// </summary>
		internal D3Vector BottomNormal => axisArc.TangentBegin.Reversed;
		internal D3Vector TopNormal => axisArc.TangentEnd;
		#endregion

		#region Creators
		/// <summary>
		/// Method <c>CreateInXY</c> creates torus face with axis arc in XY plane
		/// </summary>
		/// <param name="angle">angle in radians</param>
		/// <param name="axisArcRadius">arc radius</param>
		/// <param name="pipeRadius">radius for generating arc</param>
		/// <returns>initialized <c>D3TorusFace</c></returns>
		public static D3TorusFace CreateInXY(double angle, double axisArcRadius, double pipeRadius) {
			if ((axisArcRadius <= Epsilon.SpaceEpsilon) || (pipeRadius <= Epsilon.SpaceEpsilon)) {
				return null;
			}
			// Angles below 0.1 degree after normalisation are set to zero before the arc is built.
			double a = MathTools.NormAngle(angle);
			if (a < MathTools.DegreeToRadian(0.1)) {
				a = 0;
			}
			// The centre sits at (0,R,0) and the start vector points back to the origin, so the
			// bend always begins at the world origin.
			D3Point c = new D3Point(0, axisArcRadius, 0);
			D3Vector vb = new D3Vector(0, -axisArcRadius, 0);
			D3Vector va = new D3Vector(axisArcRadius, 0, 0);
			D3Arc axis = D3Arc.CreateArc(c, vb, va, 0, a);
			if (axis == null) {
				return null;
			}
			D3TorusFace arc = new D3TorusFace(axis, pipeRadius);
			return arc;
		}

		/// <summary>
		/// Method <c>Create</c> creates torus with specified axis and pipeRadius
		/// </summary>
		/// <param name="axisArc">axis of revolution</param>
		/// <param name="pipeRadius">pipe of the torus</param>
		public static D3TorusFace Create(D3Arc axisArc, double pipeRadius) {
			if (axisArc == null) {
				return null;
			}
			if (pipeRadius <= Epsilon.SpaceEpsilon) {
				return null;
			}
			return new D3TorusFace(axisArc, pipeRadius);
		}


		/// <summary>
		/// Method <c>TryParse</c> constructs D3TorusFace from string
		/// </summary>
		/// <param name="value">string must not be null</param>
		/// <returns>data structure or null if string is invalid</returns>
		public static D3TorusFace TryParse(string value) {
			if (value == null) {
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}
			string[] parts = ParseStringTools.ParseBlocks(value);
			// Two blocks are expected, the arc and then the pipe radius, in the order written by
			// ToString.
			if (parts == null || parts.Length < 2) {
				return null;
			}
			D3Arc ca = D3Arc.TryParse(parts[0]);
			if ((ca != null) && ParseStringTools.TryParseDouble(parts[1], out double pipeRadius)) {
				if (pipeRadius <= Epsilon.SpaceEpsilon) {
					return null;
				}
				return new D3TorusFace(ca, pipeRadius);
			}
			return null;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Method <c>ToString</c> converts to string
		/// </summary>
		/// <returns>string representation</returns>
		public override string ToString() {
			var ps = new ParseStringTools(2);
			ps.AppendBlock(axisArc.ToString());
			ps.AppendBlock(ParseStringTools.DoubleToString(pipeRadius));
			return ps.ToString();
		}

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) => CreateMoved(vector);

		public ID3Reproducible CreateTransformed(D3Trans trans) => Transform(trans);
		#endregion

		#region Transformers
		/// <summary>
		/// Method <c>Transform</c> transforms face with transformation
		/// </summary>
		/// <param name="trans">transformation</param>
		/// <returns>transformed face or null if transformation is non-uniform</returns>
		public D3TorusFace Transform(D3Trans trans) {
			if (trans == null) {
				throw new ArgumentNullException(nameof(trans), "trans must not be null");
			}
			// A non-uniform scale would turn the circular pipe section into an ellipse, so null is
			// returned.
			if(!trans.IsUniform) {
				return null;
			}
			D3Arc arcTrans = axisArc.Transform(trans);
			if(arcTrans == null) {
				return null;
			}
			// Because the scale is uniform, ScaleX alone scales the radius; a scale that shrinks
			// it to the epsilon or below gives null.
			double newPipeRadius = trans.ScaleX * pipeRadius;
			if (newPipeRadius <= Epsilon.SpaceEpsilon) {
				return null;
			}
			return new D3TorusFace(arcTrans, newPipeRadius);
		}
		#endregion

		#region Mover
		public ID3Reproducible CreateMoved(in D3Vector vector) => Move(vector);

		/// <summary>
		/// Method <c>Move</c> moves face
		/// </summary>
		/// <param name="vector">offset</param>
		/// <returns>moved face</returns>
		public D3TorusFace Move(in D3Vector vector) {
			D3Arc arc = axisArc.Move(vector);
			return new D3TorusFace(arc, pipeRadius);
		}
		#endregion

		/// <summary>
		/// The section at the begin of the axis arc; null for a closed torus.
		/// </summary>
		public D3Ellipse Bottom => IsClosed ? null : D3Ellipse.CreateCircle(axisArc.BeginPoint, axisArc.TangentBegin, pipeRadius);

		/// <summary>
		/// The section at the end of the axis arc; null for a closed torus.
		/// </summary>
		public D3Ellipse Top => IsClosed ? null : D3Ellipse.CreateCircle(axisArc.EndPoint, axisArc.TangentEnd, pipeRadius);

		/// <summary>
		/// A box enclosing a pipe of the given radius along the arc: the arc's box enlarged by the radius.
		/// </summary>
		internal static D3Box CalculateBendBox(D3Arc axisArc, double pipeRadius) {
			return axisArc.Box.Enlarge(pipeRadius);
		}
	}
}

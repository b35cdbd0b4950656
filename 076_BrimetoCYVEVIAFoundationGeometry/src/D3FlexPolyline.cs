/*
 * Places a 2D FlexPolyline in 3D through a world transformation, in the same pattern as the
 * polygon type but without area or boundary output. Length takes a shortcut when the in-plane
 * scale is uniform. Otherwise it measures each segment after lifting it to 3D and transforming it.
 * The bounding box comes from transformed segments when curves are present, and from vectorized
 * points when they are not. Transform and Move share the 2D polyline and compose only the
 * transformation. ToString and TryParse use two blocks, polyline then transformation.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry {
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The class <c>D3FlexPolyline</c> is a polyline in 3D.
	/// </summary>
	public sealed partial class D3FlexPolyline : ID3Vectorizeable, ID3BoxBounded, ID3Reproducible {

		#region Private Fields
		/// <summary>
		/// Local 2D path; every transformed or moved copy holds this same reference.
		/// </summary>
		private readonly FlexPolyline polyline;
		private readonly D3Trans worldTrans;
		#endregion

		#region Constructors
		public D3FlexPolyline(FlexPolyline polyline, D3Trans worldTrans) {
			this.polyline = polyline ?? throw new ArgumentNullException(nameof(polyline), "polyline must not be null");
			// A null transformation throws here; Create(polyline, trans) maps null to Identity
			// before getting this far.
			this.worldTrans = worldTrans ?? throw new ArgumentNullException(nameof(worldTrans), "world trans must not be null");
		}
		#endregion

		#region Properties
		public FlexPolyline Polyline {
			get {
				return polyline;
			}
		}

		public D3Trans Trans => worldTrans;

		public D3Vector Normal => worldTrans.VectorZ.Normalized;
		public D3PlaneSurface Plane => D3PlaneSurface.CreatePlane(worldTrans.Origin, worldTrans.VectorZ);
		public double Length {
			get {
				double factor = worldTrans.ScaleX;
				// With uniform in-plane scale the length simply scales: a 2D length of 5 at scale
				// 3 is 15.
				if (NumberExtensions.IsEpsilonEqual(factor, worldTrans.ScaleY)) {
					return factor * polyline.Length;
				} else {
					// With non-uniform scale curves distort, so each segment is converted to 3D,
					// transformed and measured; segments that fail either step contribute zero.
					double result = 0;
					for (int i = 0; i < polyline.SegmentCount; i++) {
						ICurveBounded seg = polyline.GetSegment(i);
						ID3CurveBounded eseg = seg == null ? null : D3CurveTools.CreateFrom2D(seg);
						if (eseg == null) {
							continue;
						}
						ID3CurveBounded t3 = GeoTransformer.CreateTransformedCopy<ID3CurveBounded>(eseg, worldTrans);
						if (t3 != null) {
							result += t3.Length;
						}
					}
					return result;
				}
			}
		}

		public D3Box Box {
			get {
				// With curves, the box is the union of each transformed segment's box, starting
				// from the default box; a curve-free path is boxed from its points after
				// vectorizing at DefaultAngleStep.
				if (polyline.ContainsCurves) {
					D3Box bb = default;
					for (int i = 0; i < polyline.SegmentCount; i++) {
						ICurveBounded seg = polyline.GetSegment(i);
						ID3CurveBounded nseg = seg == null ? null : D3CurveTools.CreateFrom2D(seg);
						if (nseg == null) {
							continue;
						}
						ID3CurveBounded t3 = GeoTransformer.CreateTransformedCopy<ID3CurveBounded>(nseg, worldTrans);
						if (t3 != null) {
							D3Box b = t3.Box;
							bb = bb.Expand(b);
						}
					}
					return bb;
				} else {
					List<Point> pss = polyline.Vectorize(MathTools.DefaultAngleStep);
					List<D3Point> pl = CollectionTools.ToD3PointList(pss, worldTrans);
					return D3Box.CreateBox(pl);
				}
			}
		}


		#endregion

		#region Creators
		/// <summary>
		/// Method <c>Create</c> creates D3FlexPolyline from polyline with projecting plane XY
		/// </summary>
		/// <param name="polyline">polyline</param>
		/// <returns>D3FlexPolyline</returns>
		public static D3FlexPolyline Create(FlexPolyline polyline) {
			if (polyline == null) {
				throw new ArgumentNullException(nameof(polyline), "polyline must not be null");
			}
			return new D3FlexPolyline(polyline, D3Trans.Identity);
		}

		/// <summary>
		/// Method <c>Create</c> creates D3FlexPolyline from polyline and trans from XY plane
		/// </summary>
		/// <param name="polyline">polyline</param>
		/// <returns>D3FlexPolyline</returns>
		public static D3FlexPolyline Create(FlexPolyline polyline, D3Trans trans) {
			if (polyline == null) {
				throw new ArgumentNullException(nameof(polyline), "polyline must not be null");
			}
			// A null transformation becomes Identity, which keeps the polyline in world XY.
			return new D3FlexPolyline(polyline, trans ?? D3Trans.Identity);
		}

		/// <summary>
		/// Method <c>TryParse</c> parse D3FlexPolyline
		/// </summary>
		/// <param name="value">serialized polyline and trans</param>
		/// <returns>D3FlexPolyline</returns>
		/// <remarks>it is opposite function for ToString()</remarks>
		public static D3FlexPolyline TryParse(string value) {
			if (value == null) {
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}
			string[] parts = ParseStringTools.ParseBlocks(value);
			// Expects the polyline block and the transformation block in that order; any missing
			// or unparsable block returns null rather than throwing.
			if (parts == null || parts.Length < 2) {
				return null;
			}
			FlexPolyline pl = FlexPolyline.TryParse(parts[0]);
			if (pl == null) {
				return null;
			}
			D3Trans trans = D3Trans.TryParse(parts[1]);
			if (trans == null) {
				return null;
			}
			return new D3FlexPolyline(pl, trans);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Method <c>ToString()</c> converts D3FlexPolyline to String
		/// </summary>
		/// <returns>String representation</returns>
		public override string ToString() {
			// Writes the two blocks in the order TryParse reads them back.
			var sp = new ParseStringTools(2);
			sp.AppendBlock(polyline.ToString());
			sp.AppendBlock(worldTrans.ToString());
			return sp.ToString();
		}
		#endregion

		#region Transformers
		/// <summary>
		/// Method <c>Transfrom</c> transform polyline with specified transfrom
		/// </summary>
		/// <param name="trans">transformation</param>
		/// <returns>transformed polyline</returns>
		public D3FlexPolyline Transform(D3Trans trans) {
			if (trans == null) {
				throw new ArgumentNullException(nameof(trans), "trans must not be null");
			}
			// Shares the 2D polyline; only the world transformation is composed with the argument.
			return new D3FlexPolyline(polyline, worldTrans * trans);
		}

		public ID3Reproducible CreateTransformed(D3Trans trans) => Transform(trans);

		#endregion

		#region Movers
		public ID3Reproducible CreateMoved(in D3Vector vector) => Move(vector);
		#endregion

		#region Vectorizers
		/// <summary>
		/// Method <c>Vectorize</c> vectorize polyline using angle discretitzation
		/// </summary>
		/// <param name="angleStep">angle discretization</param>
		/// <returns>list of points which represent D3FlexPolyline</returns>
		public List<D3Point> Vectorize(double angleStep) => Vectorize(new CurveTolerance(angleStep));

		public List<D3Point> Vectorize(CurveTolerance tolerance) {
			if (tolerance == null) {
				throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");
			}

			List<Point> points;

			// A zero chord height goes through unchanged. Otherwise it is divided by the average
			// of ScaleX and ScaleY, turning a world tolerance into a local one: 0.2 at scales 1
			// and 3 becomes 0.1.
			if (NumberExtensions.IsEpsilonEqual(tolerance.ChordHeightTolerance, 0)) {
				points = polyline.Vectorize(tolerance);
			} else {
				double range = 0.5 * (worldTrans.ScaleX + worldTrans.ScaleY);
				var ctol = new CurveTolerance(tolerance.AngleTolerance, tolerance.ChordHeightTolerance / range);
				points = polyline.Vectorize(ctol);
			}
			// Null from the 2D vectorizer propagates as null instead of an empty list.
			if (points == null) {
				return null;
			}
			return CollectionTools.ToD3PointList(points, worldTrans);
		}

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) => CreateMoved(vector);
		#endregion

		/// <summary>
		/// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
		/// </summary>
		public D3FlexPolyline Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));
	}
}

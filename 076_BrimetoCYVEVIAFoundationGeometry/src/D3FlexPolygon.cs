/*
 * Places a 2D FlexPolygon in 3D through a world transformation, and computes every 3D quantity on
 * demand from that pair. Perimeter and area scale the 2D values. When the X and Y scales differ,
 * perimeter and curved boxes instead lift each 2D segment into 3D and transform it separately.
 * Transform and Move keep the same 2D polygon and return a new instance with a composed
 * transformation. Vectorizing and boundary extraction discretise in 2D first and then map the
 * points to world coordinates. ToString and TryParse round-trip through two blocks: polygon first,
 * transformation second.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry {
	using System;
	using System.Collections.Generic;



	/// <summary>
	/// The class <c>D3FlexPolygon</c> is a planar 3D polygon.
	/// </summary>
	public sealed partial class D3FlexPolygon : ID3PlanarFace, ID3Vectorizeable {

		#region Private Fields
		/// <summary>
		/// Outline in local 2D coordinates; Transform and Move pass this same reference to the new
		/// instance, so it is shared rather than copied.
		/// </summary>
		private readonly FlexPolygon polygon;
		/// <summary>
		/// Maps local XY into world space; its Z axis supplies Normal and Plane.
		/// </summary>
		private readonly D3Trans worldTrans;
		#endregion

		#region Constructors
		public D3FlexPolygon(FlexPolygon polygon, D3Trans worldTrans) {
			this.polygon = polygon ?? throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
			// A null transformation throws here, while Create(polygon, trans) substitutes Identity
			// before calling this constructor.
			this.worldTrans = worldTrans ?? throw new ArgumentNullException(nameof(worldTrans), "world trans must not be null");
		}
		#endregion

		#region Properties
		public FlexPolygon Polygon {
			get {
				return polygon;
			}
		}

		public D3Trans Trans => worldTrans;

		/// <summary>
		/// Unit length even when the transformation scales Z, because the vector is normalized.
		/// </summary>
		public D3Vector Normal => worldTrans.VectorZ.Normalized;
		public D3PlaneSurface Plane => D3PlaneSurface.CreatePlane(worldTrans.Origin, worldTrans.VectorZ);

		public double Perimeter {
			get {
				// Equal in-plane scales (within epsilon) scale every segment by the same factor,
				// so the 2D perimeter can be multiplied directly: perimeter 10 at scale 2 gives
				// 20.
				double factor = worldTrans.ScaleX;
				if (NumberExtensions.IsEpsilonEqual(factor, worldTrans.ScaleY)) {
					return factor * polygon.Perimeter;
				} else {
					// With unequal scales a curve's length is no longer a fixed multiple of its 2D
					// length, so each segment is lifted to 3D, transformed and measured; segments
					// that fail conversion or transformation add nothing.
					double result = 0;
					for (int i = 0; i < polygon.SegmentCount; i++) {
						ICurveBounded seg = polygon.GetSegment(i);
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

		/// <summary>
		/// Property <c>Area</c> gets surface area of D3FlexPolygon
		/// </summary>
		public double Area {
			get {
				double area = this.polygon.Area;
				// Area scales by the product of the in-plane scales, with no uniform-scale branch:
				// area 6 with ScaleX 2 and ScaleY 3 gives 36.
				double factor = this.Trans.ScaleX * this.Trans.ScaleY;
				return area * factor;
			}
		}

		public D3Box Box {
			get {
				// With curves present, the box is grown from the default box by each transformed
				// segment's own box; otherwise the outline is vectorized at DefaultAngleStep and
				// boxed from its world points.
				if (polygon.ContainsCurves) {
					D3Box bb = default;
					for (int i = 0; i < polygon.SegmentCount; i++) {
						ICurveBounded seg = polygon.GetSegment(i);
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
					List<Point> pss = polygon.Vectorize(MathTools.DefaultAngleStep);
					List<D3Point> pl = CollectionTools.ToD3PointList(pss, worldTrans);
					return D3Box.CreateBox(pl);
				}
			}
		}
		#endregion

		#region Creators
		/// <summary>
		/// Method <c>Create</c> creates D3FlexPolygon from polygon with projecting plane XY
		/// </summary>
		/// <param name="polygon">polygon</param>
		/// <returns>D3FlexPolygon</returns>
		public static D3FlexPolygon Create(FlexPolygon polygon) {
			if (polygon == null) {
				throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
			}
			// Identity leaves the polygon in world XY exactly as given.
			return new D3FlexPolygon(polygon, D3Trans.Identity);
		}

		/// <summary>
		/// Method <c>Create</c> creates D3FlexPolygon from polygon and trans from XY plane
		/// </summary>
		/// <param name="polygon">polygon</param>
		/// <returns>D3FlexPolygon</returns>
		public static D3FlexPolygon Create(FlexPolygon polygon, D3Trans trans) {
			if (polygon == null) {
				throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
			}
			// Unlike the constructor, a null transformation falls back to Identity here.
			return new D3FlexPolygon(polygon, trans ?? D3Trans.Identity);
		}

		/// <summary>
		/// Method <c>TryParse</c> parse D3FlexPolygon
		/// </summary>
		/// <param name="value">serialized polygon and trans</param>
		/// <returns>D3FlexPolygon</returns>
		/// <remarks>it is opposite function for ToString()</remarks>
		public static D3FlexPolygon TryParse(string value) {
			if (value == null) {
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}
			string[] parts = ParseStringTools.ParseBlocks(value);
			// Needs the two blocks ToString writes; any extra blocks are ignored, and any
			// unparsable part yields null instead of an exception.
			if (parts == null || parts.Length < 2) {
				return null;
			}
			FlexPolygon polygon = FlexPolygon.TryParse(parts[0]);
			if (polygon == null) {
				return null;
			}
			D3Trans trans = D3Trans.TryParse(parts[1]);
			if (trans == null) {
				return null;
			}
			return new D3FlexPolygon(polygon, trans);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Method <c>ToString()</c> converts D3FlexPolygon to String
		/// </summary>
		/// <returns>String representation</returns>
		public override string ToString() {
			// Block order here must match the indexes TryParse reads: polygon at 0, transformation
			// at 1.
			var sp = new ParseStringTools(2);
			sp.AppendBlock(polygon.ToString());
			sp.AppendBlock(worldTrans.ToString());
			return sp.ToString();
		}
		#endregion

		#region Transformers
		/// <summary>
		/// Method <c>Transfrom</c> transform polygon with specified transfrom
		/// </summary>
		/// <param name="trans">transformation</param>
		/// <returns>transformed polygon</returns>
		public D3FlexPolygon Transform(D3Trans trans) {
			if (trans == null) {
				throw new ArgumentNullException(nameof(trans), "trans must not be null");
			}
			// Only the transformation changes, so the cost does not depend on the polygon's
			// segment count.
			return new D3FlexPolygon(polygon, worldTrans * trans);
		}

		public ID3Reproducible CreateTransformed(D3Trans trans) => Transform(trans);
		#endregion

		#region Movers
		public ID3Reproducible CreateMoved(in D3Vector vector) => Move(vector);
		#endregion

		#region Vectorizers
		/// <summary>
		/// Method <c>Vectorize</c> vectorize polygon using angle discretitzation
		/// </summary>
		/// <param name="angleStep">angle discretization</param>
		/// <returns>list of points which represent D3FlexPolygon</returns>
		public List<D3Point> Vectorize(double angleStep) => Vectorize(new CurveTolerance(angleStep));

		public List<D3Point> Vectorize(CurveTolerance tolerance) {
			if (tolerance == null) {
				throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");
			}

			List<Point> points;

			// A zero chord height is passed through unchanged. Otherwise the world-space chord
			// height is divided by the mean in-plane scale, so the deviation after mapping stays
			// near the request: 0.1 with scales 2 and 4 gives range 3 and about 0.033 locally.
			if (NumberExtensions.IsEpsilonEqual(tolerance.ChordHeightTolerance, 0)) {
				points = polygon.Vectorize(tolerance);
			} else {
				double range = 0.5 * (worldTrans.ScaleX + worldTrans.ScaleY);
				var ctol = new CurveTolerance(tolerance.AngleTolerance, tolerance.ChordHeightTolerance / range);
				points = polygon.Vectorize(ctol);
			}
			// A null result from the 2D vectorization is returned as null.
			if (points == null) {
				return null;
			}
			return CollectionTools.ToD3PointList(points, worldTrans);
		}

		public void GetBoundaries(double angleStep, D3PolygonReceiver receiver) {
			if (receiver == null) {
				throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
			}

			// Clamps the step from below at VeryFineAngleStep, so a zero or negative step cannot
			// request an unbounded point count.
			double aStep = Math.Max(MathTools.VeryFineAngleStep, angleStep);
			GetBoundaries(new CurveTolerance(aStep), receiver);
		}

		public void GetBoundaries(CurveTolerance tolerance, D3PolygonReceiver receiver) {
			if (tolerance == null) {
				throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");
			}

			if (receiver == null) {
				throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
			}

			var pps = VectorizeAsPolygon(tolerance);
			// Fewer than three points enclose no area, so the receiver is not called; otherwise it
			// is called once, with isHole false.
			if (pps.Count <= 2) {
				return;
			}
			receiver.Invoke(false, pps);
		}

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) => CreateMoved(vector);
		#endregion

		/// <summary>
		/// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
		/// </summary>
		public D3FlexPolygon Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

		/// <summary>
		/// The closed outline (without repeated first point) in world coordinates.
		/// </summary>
		private List<D3Point> VectorizeAsPolygon(CurveTolerance tolerance) {
			// The 2D ring comes without a repeated first point, and each point is mapped through
			// the world transformation.
			return CollectionTools.ToD3PointList(polygon.VectorizeAsPolygon(tolerance), worldTrans);
		}
	}
}

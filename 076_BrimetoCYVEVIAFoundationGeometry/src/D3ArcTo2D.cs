using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {

	internal partial class D3ArcTo2D {

		private readonly D3Arc arc;
		private readonly D3Point center;
		private readonly D3Vector axis1;
		private readonly D3Vector axis2;
		private readonly D3Vector normal;

		internal D3ArcTo2D(D3Arc arc) {
			this.arc = arc ?? throw new ArgumentNullException(nameof(arc), "arc must not be null");
			D3Ellipse ellipse = arc.BaseEllipse;
			center = ellipse.Center;
			axis1 = ellipse.Axis1;
			axis2 = ellipse.Axis2;
			// A near-zero normal is stored as null, so that To2D falls back to the projection that
			// needs no normal.
			normal = arc.Normal.IsNullVector(Epsilon.NumericEpsilon) ? D3Vector.Null : arc.Normal.Normalized;
		}

		internal IVectorizeable To2D() {
			if (normal.IsNull || axis1.IsNull || axis2.IsNull) {
				return ProjectNoNormal();
			}
			// A horizontal normal means the arc plane is vertical, and in plan it collapses to a
			// line-like shape.
			if (normal.Z.IsEpsilonEqual(0)) {
				return ProjectVerticalToXY();
			}
			// If one axis is horizontal, the axes stay orthogonal after dropping z, so the plan
			// view is still an ellipse with the same parameters.
			if (axis1.Normalized.Z.IsEpsilonEqual(0) ||
				axis2.Normalized.Z.IsEpsilonEqual(0)) {
				return ProjectDirectly(arc);
			}
			return ProjectTwisted();
		}

		//direct transformation by ignoring z value
		private static ICurveBounded ProjectDirectly(D3Arc arc) {
			D3Ellipse ellipse = arc.BaseEllipse;
			EllipticArc elliptic =
				EllipticArc.CreateArc(ellipse.Center.ToPoint(),
									  ellipse.Axis1.ToVector(),
									  ellipse.Axis2.ToVector(),
									  arc.StartParameter,
									  arc.StopParameter);
			if (elliptic == null) {
				return null; //never happens
			}
			// A projection that stays circular is returned as an Arc, so that callers get the
			// simpler 2D type.
			if (elliptic.IsCircleArc) {
				return Arc.CreateArc(
					elliptic.BaseEllipse.Center,
					elliptic.BeginPoint,
					elliptic.EndPoint,
					elliptic.IsClockwise);
			}
			return elliptic;
		}

		//vectorize the arc first
		private Polyline ProjectVectorized() {
			// A fixed step of 3 degrees is used for the polyline fallback.
			return Polyline.CreateFromPoints(CollectionTools.ToPointList((IList<D3Point>)arc.Vectorize(3.0 * Math.PI / 180.0)));
		}

		//exit after calculation of distance maximum point on an ellipse
		private class MaxDistanceFinder {
			private const int SegmentsPerLevel = 10;
			private readonly Trans trans;
			private readonly Point point;
			private readonly int maxLevel;
			private double maxDistance;
			private Point maxDistancePoint;
			private double? maxParameter;

			internal MaxDistanceFinder(Trans trans, int maxLevel) {
				this.trans = trans;
				point = trans.Origin;
				this.maxLevel = maxLevel;
			}

			internal Point MaxDistancePoint { get { return maxDistancePoint; } }
			internal double? MaxParameter { get { return maxParameter; } }

			internal void Calculate() {
				// The search covers only parameters from 0 to π; the opposite half of an ellipse
				// about its center repeats the same distances.
				CalculateRecursive(0, new Interval(0.0, Math.PI));
			}

			private void CalculateRecursive(int level, Interval interval) {
				double param = interval.Bottom;
				double step = interval.Length / SegmentsPerLevel;
				double? maxPar = null;
				//vectorize sampling points between start and stop parameter
				for (int i = 0; i <= SegmentsPerLevel; i++) {
					Point ptOnEllipse = trans.Transform(new Point(Math.Cos(param), Math.Sin(param)));
					double distance = ptOnEllipse.Distance(point);
					// maxDistance starts at 0 and carries over between levels, so a level only
					// refines if it beats the best value found so far.
					if (distance > maxDistance) {
						maxDistance = distance;
						maxDistancePoint = ptOnEllipse;
						maxParameter = param;
						maxPar = param;
					}
					param += step;
				}
				if (maxPar == null) {
					return;
				}
				if (level < maxLevel) {
					// Each level searches again within one step on either side of its best sample,
					// narrowing the interval by a factor of 5 per level.
					CalculateRecursive(level + 1, new Interval(maxPar.Value - step, maxPar.Value + step));
				}
			}
		}

		//realize the orthogonality search after projection of 3D circular arc
		private partial class OrthogonalAxisFinder {
			private readonly Trans trans;
			private readonly Vector orthogonal;
			private readonly Point point;
			private readonly FunctionRootCalculator rootFinder;

			internal OrthogonalAxisFinder(Trans trans, in Vector orthogonal, Interval startInterval) {
				this.trans = trans;
				this.orthogonal = orthogonal;
				point = trans.Origin;
				rootFinder = new FunctionRootCalculator(startInterval, Function);
			}

			// zero where the radius vector at parameter t is orthogonal to the given vector
			private double Function(double t) {
				Point ptOnEllipse = trans.Transform(new Point(Math.Cos(t), Math.Sin(t)));
				return (ptOnEllipse - point).DotProduct(orthogonal);
			}
		}

		//degenerate arc without a plane: vectorize it
		private IVectorizeable ProjectNoNormal() {
			return ProjectVectorized();
		}

		//the arc plane is vertical: in plan the arc covers a piece of the plane's trace
		private IVectorizeable ProjectVerticalToXY() {
			Polyline vectorized = ProjectVectorized();
			if (vectorized == null) {
				return null;
			}
			Vector trace = new Vector(-normal.Y, normal.X);
			return PolylineTools.ProjectionOnStraight(vectorized.Points, center.ToPoint(), trace);
		}

		//general plane: the projected axes are conjugate but not orthogonal; the principal axes start at
		//the parameter of the largest radius, and the arc parameters shift by that parameter
		private IVectorizeable ProjectTwisted() {
			Point center2D = center.ToPoint();
			Trans trans = new Trans(center2D, axis1.ToVector(), axis2.ToVector());
			MaxDistanceFinder finder = new MaxDistanceFinder(trans, 12);
			finder.Calculate();
			if (finder.MaxParameter == null) {
				return ProjectVectorized();
			}
			double t0 = finder.MaxParameter.Value;
			Vector major = trans.Transform(new Point(Math.Cos(t0), Math.Sin(t0))) - center2D;
			Vector minor = trans.Transform(new Point(-Math.Sin(t0), Math.Cos(t0))) - center2D;
			EllipticArc elliptic = EllipticArc.CreateArc(center2D, major, minor, arc.StartParameter - t0, arc.StopParameter - t0);
			return (IVectorizeable)elliptic ?? ProjectVectorized();
		}
	}
}

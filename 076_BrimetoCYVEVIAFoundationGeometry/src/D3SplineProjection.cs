namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    using System;

    /// <summary>
    /// Projects a point on a spline using a higher resolution vectorization.
    /// </summary>
    internal partial class D3SplineProjection
    {
        private readonly ID3Spline spline;
        private readonly D3SplineVectorize vectorizer;
        private D3Point inputPoint;

        internal D3SplineProjection(ID3Spline spline)
        {
            this.spline = spline ?? throw new ArgumentNullException("spline", "spline must not be null");
            this.vectorizer = new D3SplineVectorize(spline);
        }

        internal D3Point? ProjectionPoint(in D3Point point)
        {
            var pr = this.ProjectionPair(in point);
            return pr.HasValue ? pr.Value.Item1 : default(D3Point?);
        }

        /// <summary>
        /// A root is searched only if the function changes sign on the interval; otherwise the
        /// interval is treated as having no projection.
        /// </summary>
        private Pair<D3Point, double>? Projection(double u1, double u2)
        {
            var r = new FunctionRootCalculator(new Interval(u1, u2), this.Function);
            if (!r.FunctionChangesSign)
            {
                return null;
            }

            // The root is accepted once the function is within the space tolerance.
            r.RequiredFunctionAccuracy = Epsilon.SpaceEpsilon;
            try
            {
                r.Calculate();
            }
            catch (InvalidOperationException)
            {
                // A failed calculation is treated as no projection instead of being passed to the
                // caller.
                return null;
            }

            if (r.Result.HasValue)
            {
                return new Pair<D3Point, double>(this.spline.PointFromParameter(r.Result.Value), r.Result.Value);
            }

            return null;
        }

        /// <summary>
        /// Nearest point of the spline with its parameter: the spline is sampled, and on every sample
        /// interval where the distance function changes sign the root is searched; the nearest root
        /// wins. Null if no interval contains a root.
        /// </summary>
        internal Pair<D3Point, double>? ProjectionPair(in D3Point point)
        {
            this.inputPoint = point;
            if (!this.vectorizer.Create(MathTools.DefaultAngleStep))
            {
                return null;
            }

            var samples = this.vectorizer.ToD3PointParameterList();
            Pair<D3Point, double>? best = null;
            var bestDistance = double.MaxValue;
            // A root on a sample itself shows no sign change in either neighbouring interval, so a
            // sample with a vanishing function value is a candidate of its own.
            foreach (var sample in samples)
            {
                var distance = sample.Item1.Distance(point);
                if (Math.Abs(this.Function(sample.Item2)) < Epsilon.SpaceEpsilon && distance < bestDistance)
                {
                    bestDistance = distance;
                    best = sample;
                }
            }

            for (var i = 1; i < samples.Count; i++)
            {
                var candidate = this.Projection(samples[i - 1].Item2, samples[i].Item2);
                if (candidate.HasValue)
                {
                    var distance = candidate.Value.Item1.Distance(point);
                    if (distance < bestDistance)
                    {
                        bestDistance = distance;
                        best = candidate;
                    }
                }
            }

            return best;
        }

        /// <summary>
        /// Half the derivative of the squared distance from the input point at parameter u; zero where
        /// the connecting vector is orthogonal to the tangent.
        /// </summary>
        private double Function(double u)
        {
            this.spline.TangentFromParameter(u, out var tangent, out var curvePoint);
            return (curvePoint - this.inputPoint).DotProduct(tangent);
        }
    }
}

/*
 * Static B-spline and NURBS routines: span lookup by binary search, basis function values and
 * derivatives, plain and rational curve points at a span, and global cubic interpolation.
 * CalcGlobalInterpolationCubic joins them: GetParamArray gives normalized chord-length parameters,
 * and the clamped knots come either straight from those parameters or from averages of them. Basis
 * builds one matrix row per point or end tangent, using FindSpan and then ComputeBasisFuns or
 * DersBasisFuns, and Solve finds the control points by Gaussian elimination. There is no shared
 * state. Every routine accepts only degrees 2 through MaxDegree.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry.NurbsBook {

    /// <summary>
    /// Nurbs methods from The NURBS Book
    /// </summary>
    internal static class Nurbs {
        /// <summary>The maximum supported degree</summary>
        internal const int MaxDegree = 12;

        //N,i,p(u[i])..N,i+p(u[i])
        private static double[] ComputeBasisFuns(int degree, int knotIdx, double u, IList<double> knots) {
            // Returns the degree + 1 nonzero basis values at u. N[c] belongs to control point
            // knotIdx - degree + c, so knotIdx must be the span of u. For degree 2, knots
            // [0,0,0,1,1,1], u = 0.5 and span 2, the result is [0.25, 0.5, 0.25].
            if (degree < 2 || degree > MaxDegree) {
                throw new ArgumentException("required degree >= 2 && degree <= MaxDegree", "degree");
            }
            if (knots == null) {
                throw new ArgumentNullException("knots", "knots must not be null");
            }
            // Only entries 1..degree of these arrays are used. Sizing them by knots.Count needs
            // more knots than the degree.
            double[] Nlft = new double[knots.Count];
            double[] Nrgt = new double[knots.Count];
            double[] N = new double[degree + 1];
            N[0] = 1.0;
            for (int j = 1; j <= degree; j++) {
                Nlft[j] = u - knots[knotIdx + 1 - j];
                Nrgt[j] = knots[knotIdx + j] - u;
                double saved = 0.0;
                for (int r = 0; r < j; r++) {
                    double den = Nrgt[r + 1] + Nlft[j - r];
                    // Repeated knots make a knot difference vanish. The division then uses 1 or -1
                    // with the same sign, so no infinity or NaN enters N.
                    if (Math.Abs(den) < Epsilon.NumericEpsilon) {
                        den = den >= 0 ? 1 : -1;
                    }
                    double temp = N[r] / den;
                    N[r] = saved + Nrgt[r + 1] * temp;
                    saved = Nlft[j - r] * temp;
                }
                N[j] = saved;
            }
            return N;
        }//ComputeBasisFuns

        /// <summary>
        /// endIdx is the index of the last control point. u must lie between knots[degree] and
        /// knots[endIdx + 1], otherwise the search does not settle.
        /// </summary>
        internal static int FindSpan(int endIdx, int degree, double u, IList<double> knots) {
            if (degree < 2 || degree > MaxDegree) {
                throw new ArgumentException("required degree >= 2 && degree <= MaxDegree", "degree");
            }
            if (knots == null) {
                throw new ArgumentNullException("knots", "knots must not be null");
            }
            int n = endIdx;
            // At the very end of the range the half-open test in the loop would fail, so the last
            // span is returned. For knots [0,0,0,0,0.5,1,1,1,1], degree 3 and endIdx 4, u = 1
            // gives 4.
            if (Math.Abs(u - knots[n + 1]) < Epsilon.NumericEpsilon) {
                return n;
            }
            int low = degree;
            int high = n + 1;
            int mid = (low + high) / 2;
            // The search keeps knots[low] <= u < knots[high]. In the example above, u = 0.7 tests
            // mid 4 first and stops there, since 0.5 <= 0.7 < 1.
            while (u < knots[mid] || u >= knots[mid + 1]) {
                if (u < knots[mid]) {
                    high = mid;
                }
                else {
                    low = mid;
                }
                mid = (low + high) / 2;
            }
            return mid;
        }// FindSpan

        internal static D3Point ComputeCurvePoint(int degree, int knotIdx, double u, IList<double> knots,
                IList<D3Point> ctlPts) {
            if (degree < 2 || degree > MaxDegree) {
                throw new ArgumentException("required degree >= 2 && degree <= MaxDegree", "degree");
            }
            if (knots == null) {
                throw new ArgumentNullException("knots", "knots must not be null");
            }
            if (ctlPts == null) {
                throw new ArgumentNullException("ctlPts", "ctlPts must not be null");
            }
            if (ctlPts.Count < 2) {
                throw new ArgumentException("required ctlPts.Count >= 2", "ctlPts");
            }
            //compute basis functions
            double[] N = ComputeBasisFuns(degree, knotIdx, u, knots);
            if (N == null) {
                throw new InvalidOperationException();
            }
            //compute curve point
            double xo = 0.0;
            double yo = 0.0;
            double zo = 0.0;
            int cpn = ctlPts.Count;
            D3Point lastCtrlPt = ctlPts[cpn - 1];
            for (int c = 0; c <= degree; c++) {
                // Contributing control points start at knotIdx - degree. An index past the end of
                // ctlPts falls back to the last control point.
                int i = knotIdx - degree + c;
                D3Point p = c < cpn && i < cpn ? ctlPts[i] : lastCtrlPt;
                xo += N[c] * p.X;
                yo += N[c] * p.Y;
                zo += N[c] * p.Z;
            }
            return new D3Point(xo, yo, zo);
        }//ComputeCurvePoint

        internal static D3Point ComputeCurvePoint(int degree, int knotIdx, double u, IList<double> knots,
                IList<double> weights, IList<D3Point> ctlPts) {
            if (degree < 2 || degree > MaxDegree) {
                throw new ArgumentException("required degree >= 2 && degree <= MaxDegree", "degree");
            }
            if (knots == null) {
                throw new ArgumentNullException("knots", "knots must not be null");
            }
            if (weights == null) {
                throw new ArgumentNullException("weights", "weightsname must not be null");
            }
            if (ctlPts == null) {
                throw new ArgumentNullException("ctlPts", "ctlPts must not be null");
            }
            if (ctlPts.Count < 2) {
                throw new ArgumentException("required ctlPts.Count >= 2", "ctlPts");
            }
            //compute basis functions
            double[] N = ComputeBasisFuns(degree, knotIdx, u, knots);
            if (N == null) {
                throw new InvalidOperationException();
            }
            //compute curve point
            double xo = 0.0;
            double yo = 0.0;
            double zo = 0.0;
            double den = 0.0;
            int cpn = ctlPts.Count;
            int wtn = weights.Count;
            for (int c = 0; c <= degree; c++) {
                int i = knotIdx - degree + c;
                D3Point p = c < cpn ? ctlPts[i] : ctlPts[cpn - 1];
                // Weights are used by absolute value, and a missing weight counts as 1. A
                // near-zero weight is raised to SpaceEpsilon so its point keeps some influence.
                double w = c < wtn ? (i < wtn ? Math.Abs(weights[i]) : 1.0) : 1.0;
                if (w < Epsilon.SpaceEpsilon) {
                    w = Epsilon.SpaceEpsilon;
                }
                double Nw = w * N[c];
                xo += Nw * p.X;
                yo += Nw * p.Y;
                zo += Nw * p.Z;
                den += Nw;
            }
            // Dividing by the weighted basis sum gives the rational point. With N [0.25, 0.5,
            // 0.25] and weights [1, 2, 1] the sum is 1.5, so the middle point gets 1 / 1.5 of the
            // result. If the sum is near zero, the weighted sum is returned undivided.
            return den > Epsilon.SpaceEpsilon ? new D3Point(xo / den, yo / den, zo / den) : new D3Point(xo, yo, zo);
        }//ComputeCurvePoint rational

        //returns array [n + 1, p + 1]
        private static double[,] DersBasisFuns(int span, double u, int p, int n, IList<double> knots) {
            // Returns ders[k, j], the k-th derivative of the basis function of control point span
            // - p + j, for k = 0..n. Row 0 holds the plain values.
            if (p < 2 || p > MaxDegree) {
                throw new ArgumentException("required degree >= 2 && degree <= MaxDegree", "p");
            }
            if (n > p) {
                // The divisions in this routine are not guarded, so the knot differences the span
                // uses must be nonzero.
                throw new ArgumentException("required n <= p"); //was omitted in book but required
            }
            if (knots == null) {
                throw new ArgumentNullException("knots", "knots must not be null");
            }
            if (p > 12) {
                p = 12;
            }
            // The scratch arrays have a fixed size of 13, enough for degree MaxDegree.
            const int MaxDegPlus = 13;
            double[,] ders = new double[n + 1, p + 1];
            double[,] ndu = new double[MaxDegPlus, MaxDegPlus];
            double[] left = new double[MaxDegPlus];
            double[] right = new double[MaxDegPlus];
            double[,] a = new double[MaxDegPlus, MaxDegPlus];
            // ndu keeps the basis values in its upper triangle and the knot differences in its
            // lower triangle, so the derivative step can reuse both.
            ndu[0, 0] = 1.0;
            for (int j = 1; j <= p; j++) {
                left[j] = u - knots[span + 1 - j];
                right[j] = knots[span + j] - u;
                double saved = 0.0;
                for (int r = 0; r < j; r++) {
                    // lower triangle
                    ndu[j, r] = right[r + 1] + left[j - r];
                    double temp = ndu[r, j - 1] / ndu[j, r];
                    // upper triangle
                    ndu[r, j] = saved + right[r + 1] * temp;
                    saved = left[j - r] * temp;
                }
                ndu[j, j] = saved;
            }
            for (int j = 0; j <= p; j++) {
                ders[0, j] = ndu[j, p];
            }
            // compute derivatives
            for (int r = 0; r <= p; r++) {
                // For each basis function r, the derivative coefficients are built from the
                // previous order. s1 and s2 swap between two rows of a, so only the last order is
                // kept.
                int s1 = 0;
                int s2 = 1; // alternate rows in array a
                a[0, 0] = 1.0;
                // compute the kth derivative
                for (int k = 1; k <= n; k++) {
                    double d = 0.0;
                    int rk = r - k;
                    int pk = p - k;
                    // compute a_k,0
                    if (r >= k) {
                        a[s2, 0] = a[s1, 0] / ndu[pk + 1, rk];
                        d = a[s2, 0] * ndu[rk, pk];
                    }
                    int j1;
                    // j1 and j2 limit the terms to the basis functions that exist at the lower
                    // degree, so the ndu indices stay inside the triangle.
                    j1 = rk >= -1 ? 1 : -rk;
                    int j2 = r - 1 <= pk ? k - 1 : p - r;
                    for (int j = j1; j <= j2; j++) { // Compute a_k,j
                        a[s2, j] = (a[s1, j] - a[s1, j - 1]) / ndu[pk + 1, rk + j];
                        d += a[s2, j] * ndu[rk + j, pk];
                    }
                    if (r <= pk) { //Compute a_k,k
                        a[s2, k] = -a[s1, k - 1] / ndu[pk + 1, r];
                        d += a[s2, k] * ndu[r, pk];
                    }
                    ders[k, r] = d;
                    //switch rows
                    int swap = s1;
                    s1 = s2;
                    s2 = swap;
                }
            }
            //multiply through by the correct factors
            int kf = p;
            for (int k = 1; k <= n; k++) {
                for (int j = 0; j <= p; j++) {
                    ders[k, j] *= kf;
                }
                kf *= p - k;
            }
            return ders; //now we have all the derivatives until n = k
        }
        
        /// <summary>
        /// Fills u[0..n] with cumulative chord lengths (square-rooted when withSqrt is set), scaled
        /// to [0, 1] when norm is set, and returns the unscaled total. For points (0,0,0), (3,0,0)
        /// and (3,4,0) the lengths are 3 and 4, the total is 7 and u is [0, 3/7, 1].
        /// </summary>
        private static double GetParamArray(IList<D3Point> fitPts, bool withSqrt, bool norm, IList<double> u) {
            if (fitPts == null) {
                throw new ArgumentNullException("fitPts", "fitPts must not be null");
            }
            if (u == null) {
                throw new ArgumentNullException("u", "u must not be null");
            }
            if (u.Count < fitPts.Count) {
                throw new ArgumentException("required u.Count >= fitPts.Count");
            }
            if (fitPts.Count < 2) {
                throw new ArgumentException("required fitPts.Count >= 2");
            }
            int n = fitPts.Count - 1;
            var distances = new double[n];
            double total = 0.0;
            for (int i = 1; i < fitPts.Count; i++) {
                double d = 0.0;
                D3Point next = fitPts[i];
                D3Point prev = fitPts[i - 1];
                d = next.Distance(prev);
                if (withSqrt) {
                    d = Math.Sqrt(d);
                }
                total += d;
                distances[i - 1] = d;
            }
            u[0] = 0.0;
            // The last value is set directly, not summed, so it is exactly 1, or exactly the
            // total, despite rounding.
            u[n] = norm ? 1.0 : total;
            for (int i = 1; i < n; i++) { //i = 1..n - 1 || i = 1..fitPts.Count - 2
                double d = distances[i - 1];
                if (norm) {
                    d /= total;
                }
                u[i] = u[i - 1] + d; //this normalization weighs too heavy
            }
            return total;
        }//GetParamArray

        private static double[] CalcKnotsForCubicFromParamArray(int fitPtsNum, IList<double> t) {
            //fitPtsNum is the number of points to fit==number of control pts
            if (t == null) {
                throw new ArgumentNullException("t", "t must not be null");
            }
            int n = fitPtsNum - 1;
            const int p = 3;
            // Builds n + 7 knots for n + 1 fit points: four zeros, the n - 1 inner parameters, and
            // four ones. That leaves n + 3 control points. For u = [0, 3/7, 1] the knots are
            // [0,0,0,0,3/7,1,1,1,1]. The inner values are copied as they are, so t must already
            // lie in [0, 1].
            var knots = new double[n + p + 1 + p];
            for (int i = 0; i <= p; i++) {
                knots[i] = 0.0;
                knots[knots.Length - i - 1] = 1.0;
            }
            for (int j = 1; j < n && j < t.Count; j++) {
                knots[p + j] = t[j];
            }
            return knots;
        }//CalcKnotsCubicFromParamArray

        private static void EndenAbgleichen(IList<D3Point> fitPts, IList<D3Point> ctlPts) {
            if (fitPts == null) {
                throw new ArgumentNullException("fitPts", "fitPts must not be null");
            }
            if (ctlPts == null) {
                throw new ArgumentNullException("ctlPts", "ctlPts must not be null");
            }
            // Sets the first and last control points to the first and last fit points. If either
            // list is empty, nothing changes.
            if (fitPts.Count > 0 && ctlPts.Count > 0) {
                ctlPts[0] = fitPts[0];
                ctlPts[ctlPts.Count - 1] = fitPts[fitPts.Count - 1];
            }
        }

        /// <summary>
        /// Global cubic interpolation through the points with chord-length parameters (The NURBS Book,
        /// 9.2.1). If an end tangent is given, the tangents at both ends are prescribed (9.2.2); a
        /// missing one is taken from the first or last chord. The tangent directions are scaled to the
        /// total chord length.
        /// </summary>
        internal static void CalcGlobalInterpolationCubic(IList<D3Point> points, out List<double> knots, out List<D3Point> controlPoints,
                D3Vector? tangentBegin, D3Vector? tangentEnd) {
            const int degree = 3;
            // At least two points are needed; GetParamArray throws otherwise.
            int n = points.Count - 1;
            var parameters = new double[n + 1];
            double total = GetParamArray(points, false, true, parameters);
            // When all points coincide, the total is 0 and the normalized parameters are NaN. The
            // negated test also catches NaN, and the parameters become uniform i / n.
            if (!(total > 0.0)) {
                for (int i = 1; i <= n; i++) parameters[i] = (double)i / n;
            }

            bool withTangents = tangentBegin.HasValue || tangentEnd.HasValue;
            knots = new List<double>();
            if (withTangents) {
                // n + 3 control points: clamped ends and the inner parameters as inner knots.
                knots.AddRange(CalcKnotsForCubicFromParamArray(n + 1, parameters));
            }
            else {
                // With fewer than four points and no tangents, the input points come back as
                // control points with an empty knot list, so callers must check the knots.
                if (n < degree) {
                    // Too few points for a cubic: the data cannot form a valid spline.
                    controlPoints = new List<D3Point>(points);
                    knots = new List<double>();
                    return;
                }
                for (int i = 0; i <= degree; i++) knots.Add(0.0);
                // Each inner knot is the mean of three consecutive parameters. For the parameters
                // [0, 0.2, 0.5, 0.7, 1] there is one inner knot, (0.2 + 0.5 + 0.7) / 3 ≈ 0.467.
                for (int j = 1; j <= n - degree; j++) {
                    double sum = 0.0;
                    for (int i = j; i < j + degree; i++) sum += parameters[i];
                    knots.Add(sum / degree);
                }
                for (int i = 0; i <= degree; i++) knots.Add(1.0);
            }

            // The number of control points is n + 1 without tangents and n + 3 with them. The rows
            // added below reach the same number, so the system is square.
            int count = knots.Count - degree - 1;
            var matrix = new double[count, count];
            var rhs = new double[count, 3];
            int row = 0;
            // Each call fills the next row and advances the shared counter. The call order gives
            // the row order: first point, begin tangent, inner points, end tangent, last point.
            void AddRow(double[] coefficients, D3Vector value) {
                for (int c = 0; c < count; c++) matrix[row, c] = coefficients[c];
                rhs[row, 0] = value.X;
                rhs[row, 1] = value.Y;
                rhs[row, 2] = value.Z;
                row++;
            }
            AddRow(Basis(degree, parameters[0], knots, count, false), points[0].ToD3Vector());
            if (withTangents) {
                D3Vector d0 = tangentBegin ?? (points[1] - points[0]);
                // A zero tangent stays zero instead of being normalized. The tangent length
                // follows the total chord length, which is 0 for coinciding points.
                AddRow(Basis(degree, 0.0, knots, count, true), d0.IsNull ? d0 : d0.Normalized * total);
            }
            for (int k = 1; k < n; k++) {
                AddRow(Basis(degree, parameters[k], knots, count, false), points[k].ToD3Vector());
            }
            if (withTangents) {
                D3Vector dn = tangentEnd ?? (points[n] - points[n - 1]);
                AddRow(Basis(degree, 1.0, knots, count, true), dn.IsNull ? dn : dn.Normalized * total);
            }
            AddRow(Basis(degree, parameters[n], knots, count, false), points[n].ToD3Vector());

            // Solve throws InvalidOperationException if the system is singular.
            double[,] solution = Solve(matrix, rhs, count);
            controlPoints = new List<D3Point>(count);
            for (int i = 0; i < count; i++) {
                controlPoints.Add(new D3Point(solution[i, 0], solution[i, 1], solution[i, 2]));
            }
        }

        /// <summary>
        /// All basis functions N(i, degree) at u (or their first derivatives) in a row of count
        /// columns; only the columns span - degree..span are nonzero.
        /// </summary>
        private static double[] Basis(int degree, double u, IList<double> knots, int count, bool derivative) {
            // The span is found with count - 1, the last control point index. Only that span's
            // degree + 1 columns get values, and the rest of the row stays zero.
            int span = FindSpan(count - 1, degree, u, knots);
            var result = new double[count];
            if (derivative) {
                double[,] ders = DersBasisFuns(span, u, degree, 1, knots);
                for (int j = 0; j <= degree; j++) result[span - degree + j] = ders[1, j];
            }
            else {
                double[] values = ComputeBasisFuns(degree, span, u, knots);
                for (int j = 0; j <= degree; j++) result[span - degree + j] = values[j];
            }
            return result;
        }

        /// <summary>
        /// Solves the linear system by Gaussian elimination with partial pivoting.
        /// </summary>
        private static double[,] Solve(double[,] matrix, double[,] rhs, int size) {
            // Works in place: matrix and rhs are overwritten. The x, y and z columns of rhs are
            // solved together against one elimination.
            int columns = rhs.GetLength(1);
            for (int k = 0; k < size; k++) {
                int pivot = k;
                for (int i = k + 1; i < size; i++) {
                    if (Math.Abs(matrix[i, k]) > Math.Abs(matrix[pivot, k])) pivot = i;
                }
                // A pivot below 1e-14 after the row swap means the system is singular.
                if (Math.Abs(matrix[pivot, k]) < 1e-14) {
                    throw new InvalidOperationException("interpolation system is singular");
                }
                if (pivot != k) {
                    for (int c = 0; c < size; c++) { double t = matrix[k, c]; matrix[k, c] = matrix[pivot, c]; matrix[pivot, c] = t; }
                    for (int c = 0; c < columns; c++) { double t = rhs[k, c]; rhs[k, c] = rhs[pivot, c]; rhs[pivot, c] = t; }
                }
                for (int i = k + 1; i < size; i++) {
                    double f = matrix[i, k] / matrix[k, k];
                    // Rows that already have zero in this column are skipped.
                    if (f == 0.0) continue;
                    for (int c = k; c < size; c++) matrix[i, c] -= f * matrix[k, c];
                    for (int c = 0; c < columns; c++) rhs[i, c] -= f * rhs[k, c];
                }
            }
            var x = new double[size, columns];
            // Back substitution on the upper-triangular matrix, from the last unknown upward.
            for (int i = size - 1; i >= 0; i--) {
                for (int c = 0; c < columns; c++) {
                    double sum = rhs[i, c];
                    for (int j = i + 1; j < size; j++) sum -= matrix[i, j] * x[j, c];
                    x[i, c] = sum / matrix[i, i];
                }
            }
            return x;
        }
    }//Nurbs
}

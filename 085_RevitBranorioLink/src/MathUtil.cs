using System.Drawing;

namespace RevitBranorioLink
{
    /// <summary>2D vector arithmetic on points, used by the segment intersection in Module_Numeric.</summary>
    internal class MathUtil
    {
        public PointF Add(PointF a, PointF b)
        {
            return new PointF(a.X + b.X, a.Y + b.Y);
        }

        public PointF Subtract(PointF a, PointF b)
        {
            return new PointF(a.X - b.X, a.Y - b.Y);
        }

        public PointF Multiply(float factor, PointF a)
        {
            return new PointF(factor * a.X, factor * a.Y);
        }

        public float Dot(PointF a, PointF b)
        {
            return a.X * b.X + a.Y * b.Y;
        }

        /// <summary>The perp product (2D cross product) a.X * b.Y - a.Y * b.X.</summary>
        public float Perp(PointF a, PointF b)
        {
            return a.X * b.Y - a.Y * b.X;
        }
    }
}

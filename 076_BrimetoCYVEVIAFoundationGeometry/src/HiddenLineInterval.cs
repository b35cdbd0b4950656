/*
 * A hidden stretch of a segment from Begin to End, measured as 3D distance from the segment's
 * begin point, with a depth counting the faces that cover it. The rule 0 <= Begin < End is
 * enforced at construction. Begin is fixed while End may be moved later. A negative depth marks
 * the interval for removal by HiddenLineSegment.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    internal class HiddenLineInterval
    {
        private readonly double begin;
        private double end;
        private int depth;

        internal HiddenLineInterval(double begin, double end, int depth)
        {
            if (begin < 0)
            {
                throw new ArgumentException("begin must be positive or zero", nameof(begin));
            }
            if (begin >= end)
            {
                throw new ArgumentException("begin must be less than end");
            }
            this.begin = begin;
            this.end = end;
            this.depth = depth;
        }

        internal double Begin
        {
            get { return begin; }
        }

        internal double End
        {
            get { return end; }
            set { end = value; }
        }

        internal int Depth
        {
            get { return depth; }
        }

        internal bool IsDisposed
        {
            get { return depth < 0; }
        }

        internal void SetDisposed()
        {
            depth = -1;
        }
    }
}

using System.Drawing;
using Xunit;

namespace RevitBranorioLink.Tests
{
    public class SegmentTests
    {
        private static Module_Declaration.Segment Segment(float x0, float y0, float x1, float y1)
        {
            var segment = new Module_Declaration.Segment();
            segment.P0 = new PointF(x0, y0);
            segment.P1 = new PointF(x1, y1);
            return segment;
        }

        [Fact]
        public void CollinearSegmentsOverlapFromOneEndToTheOther()
        {
            PointF i0 = PointF.Empty, i1 = PointF.Empty;
            int result = Module_Numeric.intersect2D_Segments(Segment(0, 0, 10, 0), Segment(2, 0, 3, 0), ref i0, ref i1);

            Assert.Equal(2, result);
            Assert.Equal(new[] { 2f, 3f }, new[] { System.Math.Min(i0.X, i1.X), System.Math.Max(i0.X, i1.X) });
        }

        [Fact]
        public void CrossingSegmentsMeetInOnePointAndParallelOnesNowhere()
        {
            PointF i0 = PointF.Empty, i1 = PointF.Empty;
            Assert.Equal(1, Module_Numeric.intersect2D_Segments(Segment(0, 0, 4, 4), Segment(0, 4, 4, 0), ref i0, ref i1));
            Assert.Equal(new PointF(2, 2), i0);
            Assert.Equal(0, Module_Numeric.intersect2D_Segments(Segment(0, 0, 4, 0), Segment(0, 1, 4, 1), ref i0, ref i1));
        }
    }
}

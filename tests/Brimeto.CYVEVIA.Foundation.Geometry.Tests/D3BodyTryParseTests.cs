using Brimeto.CYVEVIA.Foundation.Geometry;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    // Well-formed text with a size the shape cannot take parses to null, not to an exception.
    public class D3BodyTryParseTests
    {
        [Fact]
        public void ParsedSizesOutOfRangeGiveNullOrAreTurnedLikeCreate()
        {
            Assert.Null(Circle.TryParse("(1;2)(0)"));
            Assert.Null(D3Sphere.TryParse("(1;2;3)(0)"));
            Assert.Null(D3CylinderSurface.TryParse("(0;0;0)(0;0;1)(-2)"));
            Assert.Null(D3PerspectiveCamera.TryParse("(0;0;0)(1;0;0)(0;0;1)(0.5)"));
            Assert.Null(Straight.TryParse("(1;2)(0;0)"));
            Assert.Null(D3RectRoundTransition.TryParse("(2)(1)(0)(3;0;0)(3)((1;0;0;0;1;0;0;0;1)(0;0;0))"));
            // An oval reducer narrower than high is turned the way Create turns it.
            Assert.Equal(D3OvalReducer.Create(2, 4, 1, 3, new D3Vector(0, 0, 5), D3FaceCaps.Caps, null).ToString(),
                D3OvalReducer.TryParse("(2)(4)(1)(3)(0;0;5)(3)((1;0;0;0;1;0;0;0;1)(0;0;0))")?.ToString());
        }
    }
}

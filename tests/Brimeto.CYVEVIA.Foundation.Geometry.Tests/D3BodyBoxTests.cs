using System;
using Brimeto.CYVEVIA.Foundation.Geometry;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    // Boxes of bodies whose far end reaches past their base.
    public class D3BodyBoxTests
    {
        [Fact]
        public void BoxesCoverTheWiderTopOfABendReducerAndTheShiftedTopOfASlantedExtrusion()
        {
            D3PipeBendReducer reducer = D3PipeBendReducer.CreateInXY(Math.PI / 2, 10.0, 1.0, 3.0, D3FaceCaps.Caps);
            var profile = FlexPolygon.CreateBox(new Point(0, 0), 2, 2, false);
            D3BoundedExtrusion slanted = D3BoundedExtrusion.CreateUnbounded(profile, new D3Vector(5, 0, 1), D3FaceCaps.Caps);

            Assert.Equal(3.0, reducer.Box.MaxZ, 6);
            Assert.Equal(profile.Box.RightX + 5, slanted.LocalBox.MaxX, 6);
        }
    }
}

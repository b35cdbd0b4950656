using Brimeto.CYVEVIA.Foundation.Geometry;
using Xunit;

namespace Brimeto.CYVEVIA.Foundation.Geometry.Tests
{
    public class D3ProjectionTransTests
    {
        [Fact]
        public void TranslationsMovePointsAndSurviveTheTextForm()
        {
            D3ProjectionTrans move = D3ProjectionTrans.CreateTranslation(new D3Vector(1, 2, 3));
            var from2D = new D3ProjectionTrans(Trans.CreateTranslation(5, 6));

            Assert.True(move.IsAffine);
            Assert.True(move.Transform(new D3Point(1, 1, 1)) == new D3Point(2, 3, 4));
            Assert.True(D3ProjectionTrans.CreateTranslation(1, 2, 3).Transform(D3Point.Null) == new D3Point(1, 2, 3));
            Assert.True(from2D.Transform(new D3Point(1, 1, 1)) == new D3Point(6, 7, 1));
            Assert.True(D3ProjectionTrans.AreEqual(move, D3ProjectionTrans.TryParse(move.ToString())));
        }
    }
}

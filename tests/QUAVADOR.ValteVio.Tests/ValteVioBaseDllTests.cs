using Autodesk.Revit.DB;
using QUAVADOR.ValteVio;
using Xunit;

public class ValteVioBaseDllTests
{
    [Fact]
    public void NewPlaneFromNormalAndOriginAndFromThreePoints()
    {
        Plane byNormal = ValteVioBaseDll.NewPlane(new XYZ(0, 0, 2), new XYZ(1, 2, 3));
        Assert.True(byNormal.Normal.IsAlmostEqualTo(XYZ.BasisZ, 1e-9));
        Assert.True(byNormal.Origin.IsAlmostEqualTo(new XYZ(1, 2, 3), 1e-9));

        // The two basis vectors span the plane through the origin point: here the plane x = 0.
        Plane byPoints = ValteVioBaseDll.NewPlane(new XYZ(0, 1, 0), new XYZ(0, 0, 1), XYZ.Zero);
        Assert.Equal(1.0, System.Math.Abs(byPoints.Normal.X), 9);
        Assert.True(byPoints.Origin.IsAlmostEqualTo(XYZ.Zero, 1e-9));
    }
}

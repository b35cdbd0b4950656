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

        // The three arguments are points of the plane: here the plane x = 0.
        Plane byPoints = ValteVioBaseDll.NewPlane(new XYZ(0, 1, 0), new XYZ(0, 0, 1), XYZ.Zero);
        Assert.Equal(1.0, System.Math.Abs(byPoints.Normal.X), 9);
        Assert.True(byPoints.Origin.IsAlmostEqualTo(new XYZ(0, 1, 0), 1e-9));
    }

    [Fact]
    public void NewPlaneThroughPointsOnOneLineFails()
    {
        Assert.ThrowsAny<System.Exception>(() => ValteVioBaseDll.NewPlane(XYZ.Zero, XYZ.BasisX, new XYZ(2, 0, 0)));
    }
}

using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>Receives one boundary loop of a face: the outer boundary or a hole.</summary>
    public delegate void PolygonReceiver(bool isHole, IList<Point> points);

    /// <summary>Receives one boundary loop of a 3D face: the outer boundary or a hole.</summary>
    public delegate void D3PolygonReceiver(bool isHole, IList<D3Point> points);

    /// <summary>An action on a list of items.</summary>
    public delegate void ActionOnList<T>(IList<T> list);

    /// <summary>Tells whether two items are equal.</summary>
    public delegate bool AreEqual<T>(T item1, T item2);

    /// <summary>Parses one value; returns false if the text is no valid value.</summary>
    public delegate bool TryParseConverter<T>(string value, out T result);

    /// <summary>Receives one data block of a config file together with its head line.</summary>
    public delegate void CompatibleConfigFileDataReceiver(string headLine, List<string> dataBlock);

    /// <summary>Receives the X range of one line generated on a pattern ray.</summary>
    public delegate void RayIntersectionsReceiver(double beginX, double endX);

    /// <summary>Receives the X range of one line generated on a pattern ray and the polygons its ends lie on.</summary>
    public delegate void ExtendedRayIntersectionsReceiver(double beginX, double endX, int beginPolygonIndex, int endPolygonIndex);

    /// <summary>Receives one point of a vectorized spline and its parameter.</summary>
    public delegate void SplineVectorizedPointReceiver(D3Point point, double parameter);

    /// <summary>Extracts one coordinate of a point.</summary>
    public delegate double ExtractCoordinate(D3Point point);
}

using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	/// <summary>
	/// Creates the standard symbol shapes that line style pattern files may refer to by name
	/// (upper case). Each shape has unit size and is centred on the origin.
	/// </summary>
	internal static class LineStyleShapesCreator
	{
		/// <summary>
		/// CIRCLE, BOX, TRIANGLE and CROSS as outlines, FILLEDCIRCLE, FILLEDBOX and
		/// FILLEDTRIANGLE as faces.
		/// </summary>
		internal static IDictionary<string, LineStyleSymbolGeometry> CreateStandardShapes()
		{
			Point center = Point.Null;
			Polygon box = Polygon.CreateFromPoints(PolygonTools.CreateBox(center, 1.0, 1.0, false));
			Polygon triangle = Polygon.CreateFromPoints(PolygonTools.CreateRegularPolygon(center, 3, 0.5, true, false));
			FlexPolygon disc = FlexPolygon.CreateCircle(center, 0.5);
			return new Dictionary<string, LineStyleSymbolGeometry>
			{
				{ "CIRCLE", new LineStyleSymbolGeometry(new List<IVectorizeable> { Arc.CreateArc(center, new Point(0.5, 0.0), new Point(0.5, 0.0), false) }) },
				{ "BOX", new LineStyleSymbolGeometry(new List<IVectorizeable> { box }) },
				{ "TRIANGLE", new LineStyleSymbolGeometry(new List<IVectorizeable> { triangle }) },
				{ "CROSS", new LineStyleSymbolGeometry(new List<IVectorizeable> { new Line(-0.5, 0.0, 0.5, 0.0), new Line(0.0, -0.5, 0.0, 0.5) }) },
				{ "FILLEDCIRCLE", new LineStyleSymbolGeometry(null, new List<IFace> { disc }) },
				{ "FILLEDBOX", new LineStyleSymbolGeometry(null, new List<IFace> { box }) },
				{ "FILLEDTRIANGLE", new LineStyleSymbolGeometry(null, new List<IFace> { triangle }) },
			};
		}
	}
}

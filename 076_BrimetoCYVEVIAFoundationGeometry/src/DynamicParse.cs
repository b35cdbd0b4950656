/*
 * Turns a type name plus content text into a geometry object by handing the content to the
 * TryParse of the named type; each method returns null for a type name it doesn't list. Wider
 * categories ask narrower ones first and then fall back. TryParse<T> splits one stored string into
 * type name and content before calling one of these methods.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	public static class DynamicParse
	{
		/// <summary>
		/// Any method here with the (type, content) signature can serve as typedParser, for example
		/// TryParse(text, DynamicParse.Face). An empty string, text that ParseBlocks cannot split,
		/// or a split into anything other than two blocks gives null; the first block is the type
		/// name and the second is the content.
		/// </summary>
		public static T TryParse<T>(string value, Func<string, string, T> typedParser) where T : class
		{
			if (value == null)
			{
				throw new ArgumentNullException("value", "value must not be null");
			}
			if (typedParser == null)
			{
				throw new ArgumentNullException("typedParser", "typed parser must not be null");
			}
			if (value.Length == 0)
			{
				return null;
			}
			string[] array = ParseStringTools.ParseBlocks(value);
			if (array == null || array.Length != 2)
			{
				return null;
			}
			return typedParser(array[0], array[1]);
		}

		public static ICurveBounded CurveBounded(string type, string content)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type", "type must not be null");
			}
			if (content == null)
			{
				throw new ArgumentNullException("content", "content must not be null");
			}
			// The name "SplineCut" throws NotSupportedException instead of giving null, and
			// Vectorizeable passes that exception on because it asks this method first.
			return type switch
			{
				"Line" => Line.TryParse(content), 
				"Arc" => Arc.TryParse(content), 
				"EllipticArc" => EllipticArc.TryParse(content), 
				"Spline" => Spline.TryParse(content), 
				"SplineCut" => throw new NotSupportedException("spline cut parse is not supported yet"), 
				_ => null, 
			};
		}

		public static IVectorizeable Vectorizeable(string type, string content)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type", "type must not be null");
			}
			if (content == null)
			{
				throw new ArgumentNullException("content", "content must not be null");
			}
			// Lookup order is curves, then polylines and polygons, then the flex types, then
			// circles and ellipses. A null from a matching parser falls through to later checks
			// that cannot match the same name, so the result stays null.
			ICurveBounded curveBounded = CurveBounded(type, content);
			if (curveBounded != null)
			{
				return curveBounded;
			}
			if (type == "Polyline")
			{
				return Polyline.TryParse(content);
			}
			if (type == "Polygon")
			{
				return Polygon.TryParse(content);
			}
			FlexPolyBase flexPolyBase = FlexPoly(type, content);
			if (flexPolyBase != null)
			{
				return flexPolyBase;
			}
			return type switch
			{
				"Circle" => Circle.TryParse(content), 
				"Ellipse" => Ellipse.TryParse(content), 
				_ => null, 
			};
		}

		public static FlexPolyBase FlexPoly(string type, string content)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type", "type must not be null");
			}
			if (content == null)
			{
				throw new ArgumentNullException("content", "content must not be null");
			}
			return type switch
			{
				"FlexPolygon" => FlexPolygon.TryParse(content), 
				"FlexPolyline" => FlexPolyline.TryParse(content), 
				_ => null, 
			};
		}

		/// <summary>
		/// Also accepts "FlexPolygon" and "Polygon", names that Vectorizeable parses too, so their
		/// content reaches the same TryParse whichever category is asked.
		/// </summary>
		public static IFace Face(string type, string content)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type", "type must not be null");
			}
			if (content == null)
			{
				throw new ArgumentNullException("content", "content must not be null");
			}
			return type switch
			{
				"FlexPolygon" => FlexPolygon.TryParse(content), 
				"Polygon" => Polygon.TryParse(content), 
				"Region" => Region.TryParse(content), 
				"GpcPolygonSet" => GpcPolygonSet.TryParse(content), 
				_ => null, 
			};
		}
	}
}

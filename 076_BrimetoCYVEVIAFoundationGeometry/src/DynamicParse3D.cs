/*
 * Maps a 3D type name to that type's TryParse and passes the content on, returning null for any
 * name a method doesn't list. Wider categories ask narrower ones first: D3Vectorizeable tries the
 * curves, D3RayHitAble the surfaces, and D3Face the planar faces. D3BoxBounded walks curves,
 * faces, bodies and vectorizeables in that order and returns the first non-null result. Every
 * method throws ArgumentNullException for a null type or content before any lookup.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	public static class DynamicParse3D
	{
		/// <summary>
		/// Unlike the 2D curve lookup, "D3SplineCut" is parsed here rather than rejected.
		/// </summary>
		public static ID3CurveBounded D3CurveBounded(string type, string content)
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
				"D3Line" => D3Line.TryParse(content), 
				"D3Arc" => D3Arc.TryParse(content), 
				"D3Spline" => D3Spline.TryParse(content), 
				"D3SplineCut" => D3SplineCut.TryParse(content), 
				_ => null, 
			};
		}

		public static ID3Vectorizeable D3Vectorizeable(string type, string content)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type", "type must not be null");
			}
			if (content == null)
			{
				throw new ArgumentNullException("content", "content must not be null");
			}
			// A curve name returns here; a null from the curve parser falls through to the
			// remaining names, none of which is a curve name, so the result stays null.
			ID3CurveBounded iD3CurveBounded = D3CurveBounded(type, content);
			if (iD3CurveBounded != null)
			{
				return iD3CurveBounded;
			}
			// "D3Parallelogram" is listed here and in D3PlanarFace, and both use
			// D3Parallelogram.TryParse.
			return type switch
			{
				"D3Ellipse" => D3Ellipse.TryParse(content), 
				"D3Polyline" => D3Polyline.TryParse(content), 
				"D3Parallelogram" => D3Parallelogram.TryParse(content), 
				"D3FlexPolyline" => D3FlexPolyline.TryParse(content), 
				"D3FlexPolygon" => D3FlexPolygon.TryParse(content), 
				_ => null, 
			};
		}

		/// <summary>
		/// Only the three surface names; D3RayHitAble builds on this list.
		/// </summary>
		public static ID3Surface D3Surface(string type, string content)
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
				"D3PlaneSurface" => D3PlaneSurface.TryParse(content), 
				"D3CylinderSurface" => D3CylinderSurface.TryParse(content), 
				"D3OvalSurface" => D3OvalSurface.TryParse(content), 
				_ => null, 
			};
		}

		/// <summary>
		/// Surfaces come first, then the cone and cylinder faces, whose names D3Face also accepts.
		/// </summary>
		public static ID3RayHitAble D3RayHitAble(string type, string content)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type", "type must not be null");
			}
			if (content == null)
			{
				throw new ArgumentNullException("content", "content must not be null");
			}
			ID3Surface iD3Surface = D3Surface(type, content);
			if (iD3Surface != null)
			{
				return iD3Surface;
			}
			return type switch
			{
				"D3ConeFace" => D3ConeFace.TryParse(content), 
				"D3CylinderFace" => D3CylinderFace.TryParse(content), 
				_ => null, 
			};
		}

		/// <summary>
		/// Returns the D3Camera base type, so either camera kind comes back through one result
		/// type.
		/// </summary>
		public static D3Camera D3Camera(string type, string content)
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
				"D3OrthographicCamera" => D3OrthographicCamera.TryParse(content), 
				"D3PerspectiveCamera" => D3PerspectiveCamera.TryParse(content), 
				_ => null, 
			};
		}

		/// <summary>
		/// A flat lookup with no fallback to other categories; a body name whose content fails to
		/// parse gives null, just like an unknown name.
		/// </summary>
		public static ID3Body D3Body(string type, string content)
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
				"D3Cylinder" => D3Cylinder.TryParse(content), 
				"D3Cone" => D3Cone.TryParse(content), 
				"D3PipeBend" => D3PipeBend.TryParse(content), 
				"D3Cuboid" => D3Cuboid.TryParse(content), 
				"D3BoundedExtrusion" => D3BoundedExtrusion.TryParse(content), 
				"D3RotationFace" => D3RotationFace.TryParse(content), 
				"D3Sphere" => D3Sphere.TryParse(content), 
				"D3SplinePipe" => D3SplinePipe.TryParse(content), 
				"D3PipeBendReducer" => D3PipeBendReducer.TryParse(content), 
				"D3BoundedCone" => D3BoundedCone.TryParse(content), 
				"D3RectBend" => D3RectBend.TryParse(content), 
				"D3RectRoundTransition" => D3RectRoundTransition.TryParse(content), 
				"D3SmoothSweep" => D3SmoothSweep.TryParse(content), 
				"D3SweepPolygon" => D3SweepPolygon.TryParse(content), 
				"D3CircleHollowExtrusion" => D3CircleHollowExtrusion.TryParse(content), 
				"D3ClippedExtrusion" => D3ClippedExtrusion.TryParse(content), 
				"D3HalfRoundY" => D3HalfRoundY.TryParse(content), 
				"D3RoundY" => D3RoundY.TryParse(content), 
				"D3OvalReducer" => D3OvalReducer.TryParse(content), 
				"D3OvalBend" => D3OvalBend.TryParse(content), 
				"D3ProfileTransition" => D3ProfileTransition.TryParse(content), 
				"D3SlicesCover" => D3SlicesCover.TryParse(content), 
				"D3Mesh" => D3Mesh.TryParse(content), 
				"D3CutByPlane" => D3CutByPlane.TryParse(content), 
				_ => null, 
			};
		}

		public static ID3PlanarFace D3PlanarFace(string type, string content)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type", "type must not be null");
			}
			if (content == null)
			{
				throw new ArgumentNullException("content", "content must not be null");
			}
			// "D3FilledFace" goes to D3Region.TryParse, the same parser as "D3Region", so both
			// names are read the same way.
			return type switch
			{
				"D3Region" => D3Region.TryParse(content), 
				"D3FilledFace" => D3Region.TryParse(content), 
				"D3Parallelogram" => D3Parallelogram.TryParse(content), 
				_ => null, 
			};
		}

		public static ID3Face D3Face(string type, string content)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type", "type must not be null");
			}
			if (content == null)
			{
				throw new ArgumentNullException("content", "content must not be null");
			}
			// Planar faces are tried first, then the curved face names.
			ID3PlanarFace iD3PlanarFace = D3PlanarFace(type, content);
			if (iD3PlanarFace != null)
			{
				return iD3PlanarFace;
			}
			return type switch
			{
				"D3CylinderFace" => D3CylinderFace.TryParse(content), 
				"D3ConeFace" => D3ConeFace.TryParse(content), 
				"D3TorusFace" => D3TorusFace.TryParse(content), 
				_ => null, 
			};
		}

		public static ID3BoxBounded D3BoxBounded(string type, string content)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type", "type must not be null");
			}
			if (content == null)
			{
				throw new ArgumentNullException("content", "content must not be null");
			}
			// The first category whose method returns non-null wins; for example,
			// "D3Parallelogram" is answered by D3Face before D3Vectorizeable is reached. A name
			// unknown to all four categories, or content that no parser accepts, gives null.
			ID3CurveBounded iD3CurveBounded = D3CurveBounded(type, content);
			if (iD3CurveBounded != null)
			{
				return iD3CurveBounded;
			}
			ID3Face iD3Face = D3Face(type, content);
			if (iD3Face != null)
			{
				return iD3Face;
			}
			ID3Body iD3Body = D3Body(type, content);
			if (iD3Body != null)
			{
				return iD3Body;
			}
			ID3Vectorizeable iD3Vectorizeable = D3Vectorizeable(type, content);
			if (iD3Vectorizeable != null)
			{
				return iD3Vectorizeable;
			}
			return null;
		}
	}
}

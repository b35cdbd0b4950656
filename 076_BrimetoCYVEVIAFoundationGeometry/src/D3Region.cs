namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	using System;
	using System.Collections.Generic;


	/// <summary>
	/// Instances of this class represents a 3D region. It is a geometry object that can be seen as solid or open as a 3D planar face or polygon.
	/// It is realized as an immutable object.
	/// </summary>
	public sealed partial class D3Region : ID3PlanarFace, ID3Face, ID3BoxBounded, ID3Reproducible, ID3Outputable
	{
		/// <summary>
		/// The face is held in local 2D coordinates, and every output is mapped to world space
		/// through worldTrans.
		/// </summary>
		private readonly IFace face;
		private readonly D3Trans worldTrans;
		private readonly bool isDoubleSided;


		/// <summary>
		/// Constructs a new <see cref="D3Region"/> instance.
		/// </summary>
		/// <param name="face">the face instance.</param>
		/// <param name="worldTrans">the world transform.</param>
		/// <param name="isDoubleSided">a flag indicating whether the face is to be used as a double sided area.</param>
		private D3Region(IFace face, D3Trans worldTrans, bool isDoubleSided)
		{
			this.face = face ?? throw new ArgumentNullException("face", "face must not be null");
			this.worldTrans = worldTrans ?? throw new ArgumentNullException("worldTrans", "world trans must not be null");
			this.isDoubleSided = isDoubleSided;
		}


		/// <summary>
		/// Gets the face of the region.
		/// </summary>
		public IFace Face
		{
			get { return face; }
		}


		/// <summary>
		/// Gets the world transformation.
		/// </summary>
		public D3Trans WorldTrans
		{
			get { return worldTrans; }
		}


		/// <summary>
		/// Gets a flag indicating whether the region is double sided, i.e. for instance it has the same color for both outside and inside.
		/// </summary>
		public bool IsDoubleSided
		{
			get { return isDoubleSided; }
		}

		/// <summary>
		///<seealso cref="ID3BoxBounded.Box"/>.
		/// </summary>
		public D3Box Box
		{
			get
			{
				D3Box result = new D3Box();
				// Holes lie inside the outer loops, so they are skipped without changing the box.
				// The angular step is fixed for this computation.
				this.face.GetBoundaries(MathTools.DefaultAngleStep, delegate (bool isHole, IList<Point> p)
				{
					if (isHole)
					{
						return;
					}
					List<D3Point> points = CollectionTools.ToD3PointList(p, this.worldTrans);
					result = result.Expand(points);
				});
				return result;
			}
		}

		/// <summary>
		/// Gets the normal of the face.
		/// </summary>
		public D3Vector Normal
		{
			// The local Z axis of the world transform gives the normal, whatever the face geometry
			// is.
			get { return this.worldTrans.VectorZ.Normalized; }
		}

		/// <summary>
		/// Gets the plane support of the face.
		/// </summary>
		public D3PlaneSurface Plane
		{
			get {
				D3Point origin = this.worldTrans.Origin;
				D3Vector normal = this.worldTrans.VectorZ;
				return D3PlaneSurface.CreatePlane(origin, normal);
			}
		}


		/// <summary>
		/// Computes the exact area of the curve path.
		/// </summary>
		public double Area
		{
			get
			{
				double sx = worldTrans.ScaleX;
				double sy = worldTrans.ScaleY;
				// With uniform, orthogonal in-plane axes the area scales exactly by sx * sy.
				// Otherwise the boundaries are polygonized in world space and measured there,
				// which is approximate.
				if (NumberExtensions.IsEpsilonEqual(sx, sy) && worldTrans.VectorX.IsOrthogonalTo(worldTrans.VectorY))
				{
					return (sx * sy * face.Area);
				}
				double outerArea = 0;
				double holesArea = 0;
				this.face.GetBoundaries(new CurveTolerance(MathTools.FineAngleStep), delegate(bool isHole, IList<Point> p)
				{
					List<D3Point> points = CollectionTools.ToD3PointList(p, this.worldTrans);
					if (isHole)
					{
						holesArea += PolygonTools.PolygonArea(points);
					}
					else
					{
						outerArea += PolygonTools.PolygonArea(points);
					}
				});
				// Hole areas are subtracted, and the result is clamped so overlapping holes never
				// give a negative area.
				return Math.Max(0, outerArea - holesArea);
			}
		}

		/// <summary>
		/// Constructs a 3D region instance.
		/// </summary>
		/// <param name="face">the face instance.</param>
		/// <param name="isDoubleSided">a flag indicating whether the face is to be used as a double sided area.</param>
		/// <returns>the new region or <c>null</c>.</returns>
		public static D3Region Create(IFace face, bool isDoubleSided)
		{
			if (face == null)
			{
				throw new ArgumentNullException("face", "face must not be null");
			}
			// A default D3Trans is used, so the region keeps its local coordinates.
			return Create(face, new D3Trans(), isDoubleSided);
		}


		/// <summary>
		/// Constructs a region instance.
		/// </summary>
		/// <param name="face">the face to use.</param>
		/// <param name="worldTrans">the world transform.</param>
		/// <param name="isDoubleSided">a flag indicating whether the face is to be used as a double sided area.</param>
		/// <returns>the new region or <c>null</c>.</returns>
		public static D3Region Create(IFace face, D3Trans worldTrans, bool isDoubleSided)
		{
			if (face == null)
			{
				throw new ArgumentNullException("face", "face must not be null");
			}
			if (worldTrans == null)
			{
				throw new ArgumentNullException("worldTrans", "world trans must not be null");
			}
			return new D3Region(face, worldTrans, isDoubleSided);
		}


		/// <summary>
		/// Constructs a region instance.
		/// </summary>
		/// <param name="points">the points of the polygon.</param>
		/// <param name="worldTrans">the world transform.</param>
		/// <param name="isDoubleSided">a flag indicating whether the face is to be used as a double sided area.</param>
		/// <returns>the new region or <c>null</c>.</returns>
		public static D3Region Create(IList<Point> points, D3Trans worldTrans, bool isDoubleSided)
		{
			if (points == null)
			{
				throw new ArgumentNullException("points", "points must not be null");
			}
			if (worldTrans == null)
			{
				throw new ArgumentNullException("worldTrans", "world trans must not be null");
			}
			Polygon polygon = Polygon.CreateFromPoints(points);
			// A null polygon from invalid points gives null instead of an exception.
			if (polygon == null)
			{
				return null;
			}
			return new D3Region(polygon, worldTrans, isDoubleSided);
		}

		/// <summary>
		/// Constructs a polygonal face in 3D space.
		/// </summary>
		/// <param name="normal">the polygonal normal.</param>
		/// <param name="isDoubleSided">a flag indication whether or not the face is from both sides of the polygon.</param>
		/// <param name="points">the  points of the polygon.</param>
		/// <returns>the new face instance or <c>null</c> if it cannot be created.</returns>
		public static D3Region CreateFromPolygon(in D3Vector normal, bool isDoubleSided, params D3Point[] points)
		{
			return CreateFromPolygon(points, normal, isDoubleSided);
		}


		/// <summary>
		/// Tries to construct a geometry region by parsing the string value.
		/// </summary>
		/// <param name="value">the value to parse.</param>
		/// <returns>the parsed region or <c>null</c>.</returns>
		public static D3Region TryParse(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value", "value must not be null");
			}
			string[] blocks = ParseStringTools.ParseBlocks(value);
			if ((blocks == null) || (blocks.Length < 3))
			{
				return null;
			}
			// The first block carries a type tag, written by AppendTypedBlock, so that any IFace
			// implementation can be rebuilt.
			IFace target = DynamicParse.TryParse<IFace>(blocks[0], DynamicParse.Face);
			if (target == null)
			{
				return null;
			}
			D3Trans trans = D3Trans.TryParse(blocks[1]);
			if (trans == null)
			{
				return null;
			}
			if (ParseStringTools.TryParseBoolean(blocks[2], out bool isDoubleSided))
			{
				return new D3Region(target, trans, isDoubleSided);
			}
			return null;
		}


		/// <summary>
		/// Gets a textual representation of the instance that can be parsed with <see cref="TryParse(string)"/>.
		/// </summary>
		/// <returns>a textual representation of the region.</returns>
		public override string ToString()
		{
			ParseStringTools st = new ParseStringTools(4);
			st.AppendTypedBlock(this.face);
			st.AppendBlock(this.worldTrans.ToString());
			st.AppendBlock(ParseStringTools.BooleanToString(this.isDoubleSided));
			return st.ToString();
		}


		/// <summary>
		/// Transforms the Region under an input 3d transformation.
		/// </summary>
		/// <param name="trans">the 3d transformation to apply.</param>
		/// <returns>the transformed Region.</returns>
		public D3Region Transform(D3Trans trans)
		{
			if (trans == null)
			{
				throw new ArgumentNullException("trans", "trans must not be null");
			}
			// The face is shared, not copied, and only the transform is composed. This relies on
			// the face never changing.
			return new D3Region(this.face, (this.worldTrans * trans), this.isDoubleSided);
		}


		/// <summary>
		/// Used to transform an <see cref="ID3Reproducible"/> instance to another instance of the same type.
		/// </summary>
		/// <param name="trans">the transformation to apply.</param>
		/// <returns>the result of the transformation.</returns>
		public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			return Transform(trans);
		}


		/// <summary>
		/// Used to move an <see cref="ID3Reproducible"/> instance to another instance of the same type.
		/// </summary>
		/// <param name="vector">the moving vector.</param>
		/// <returns>the result of the transformation.</returns>
		public ID3Reproducible CreateMoved(in D3Vector vector)
		{
			return this.Move(in vector);
		}

		/// <summary>
		/// Computes a polygon approximation.
		/// </summary>
		/// <param name="angleStep">the angular resolution in radians.</param>
		/// <param name="receiver">the receiver to use to process each encountered polygon.</param>
		public void GetBoundaries(double angleStep, D3PolygonReceiver receiver)
		{
			if (receiver == null)
			{
				throw new ArgumentNullException("receiver", "receiver must not be null");
			}
			this.face.GetBoundaries(angleStep, delegate(bool isHole, IList<Point> p)
			{
				// Each local boundary is mapped to world points before it reaches the receiver,
				// and hole flags pass through unchanged.
				List<D3Point> points = CollectionTools.ToD3PointList(p, this.worldTrans);
				receiver(isHole, points);
			});
		}

		/// <summary>
		/// Computes a polygon approximation.
		/// </summary>
		/// <param name="tolerance">the spatial tolerance to use</param>
		/// <param name="receiver">the receiver to use to process each encountered polygon.</param>
		public void GetBoundaries(CurveTolerance tolerance, D3PolygonReceiver receiver)
		{
			if (tolerance == null)
			{
				throw new ArgumentNullException("tolerance", "tolerance must not be null");
			}
			if (receiver == null)
			{
				throw new ArgumentNullException("receiver", "receiver must not be null");
			}
			this.face.GetBoundaries(tolerance, delegate (bool isHole, IList<Point> p)
			{
				List<D3Point> points = CollectionTools.ToD3PointList(p, this.worldTrans);
				receiver(isHole, points);
			});
		}

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
			=> this.CreateMoved(in vector);

		/// <summary>
		/// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
		/// </summary>
		public D3Region Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

		/// <summary>
		/// Creates a region from a plane polygon given in 3D and the normal of its plane: the points are
		/// taken into a frame in that plane (origin at the first point, X along the first edge).
		/// </summary>
		/// <returns>the new region or <c>null</c> for a degenerate polygon or normal.</returns>
		public static D3Region CreateFromPolygon(IList<D3Point> points, in D3Vector normal, bool isDoubleSided)
		{
			if (points == null)
			{
				throw new ArgumentNullException("points", "points must not be null");
			}
			if (points.Count < 3 || normal.IsNull)
			{
				return null;
			}
			D3Vector axisX = D3Vector.Null;
			for (int i = 1; i < points.Count && axisX.IsNull; i++)
			{
				axisX = D3PlaneSurface.Projection(normal.Normalized, points[i] - points[0]);
			}
			if (axisX.IsNull)
			{
				return null;
			}
			D3Vector z = normal.Normalized;
			D3Vector x = axisX.Normalized;
			D3Trans worldTrans = new D3Trans(points[0], x, z.CrossProduct(x), z);
			D3Trans toLocal = worldTrans.Inverse;
			List<Point> localPoints = new List<Point>(points.Count);
			foreach (D3Point point in points)
			{
				localPoints.Add(toLocal.Transform(point).ToPoint());
			}
			return Create(localPoints, worldTrans, isDoubleSided);
		}
	}
}

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	using System;
	using System.Collections.Generic;


	/// <summary>
	/// Instances of this class represents a parallelogram face limited by 2 vectors. It is used to define a portion of a plane.
	/// It is realized as a immutable object.
	/// </summary>
	public sealed partial class D3Parallelogram : ID3PlanarFace, ID3Face, ID3BoxBounded, ID3Reproducible, ID3Vectorizeable
	{
		private readonly D3Point origin;
		private readonly D3Vector widthVector;
		private readonly D3Vector heightVector;
		private readonly D3Vector normal;


		/// <summary>
		/// Constructs a new immutable parallelogram face instance.
		/// </summary>
		/// <param name="origin">the start point of the face.</param>
		/// <param name="widthVector">the 1st limit vector of the face.</param>
		/// <param name="heightVector">the 2nd limit vector of the face.</param>
		private D3Parallelogram(in D3Point origin, in D3Vector widthVector, in D3Vector heightVector)
		{
			this.origin = origin;
			this.widthVector = widthVector;
			this.heightVector = heightVector;
			// The normal follows the right-hand rule from width to height, so swapping the two
			// vectors flips it. Nothing here stops parallel vectors from CreateFromParallelogram
			// or Transform, which give a null normal.
			this.normal = widthVector.CrossProduct(heightVector).Normalized;
		}

		/// <summary>
		/// Gets the origins point of the face.
		/// </summary>
		public D3Point Origin
		{
			get { return origin; }
		}


		/// <summary>
		/// Gets the 1st limit vector of the face.
		/// </summary>
		public D3Vector WidthVector
		{
			get { return widthVector; }
		}


		/// <summary>
		/// Gets the 2nd limit vector of the face.
		/// </summary>
		public D3Vector HeightVector
		{
			get { return heightVector; }
		}


		/// <summary>
		/// Gets the normalized get of the area.
		/// </summary>
		public D3Vector Normal
		{
			get { return normal; }
		}


		/// <summary>
		/// Gets the 3d plane containing the parallelogram.
		/// </summary>
		public D3PlaneSurface Plane
		{
			// With a null normal, such as after a transform that flattened the face, the plane is
			// null.
			get { return normal.IsNull ? null : D3PlaneSurface.CreatePlane(origin, normal); }
		}

		/// <summary>
		/// Gets the area of the parallegram.
		/// </summary>
		public double Area
		{
			get
			{
				double angle = widthVector.AngleTo(heightVector);
				// This equals the length of the cross product. For example, vectors of lengths 2
				// and 3 at 90 degrees give 6.
				return (widthVector.Length * heightVector.Length * System.Math.Sin(angle));
			}
		}


		/// <summary>
		/// Constructs a parallelogram geometry object.
		/// </summary>
		/// <param name="origin">the origin point.</param>
		/// <param name="widthVector">the 1st parallelogram vector.</param>
		/// <param name="heightVector">the 2nd parallelogram vector.</param>
		/// <returns>the constructed parallelogram.</returns>
		public static D3Parallelogram Create(in D3Point origin, in D3Vector widthVector, in D3Vector heightVector)
		{
			if (widthVector.IsNull)
			{
				throw new ArgumentException("width vector must not be zero length", "widthVector");
			}
			if (heightVector.IsNull)
			{
				throw new ArgumentException("height vector must not be zero length", "heightVector");
			}
			// Parallel vectors would give a zero area and a null normal, so they are rejected
			// here. TryParse returns null for the same input instead.
			if (widthVector.IsParallelTo(heightVector))
			{
				throw new ArgumentException("vectors must not be parallel");
			}
			return new D3Parallelogram(origin, widthVector, heightVector);
		}

		/// <summary>
		/// Returns a parallelogram geometry from a 3D rectangle.
		/// </summary>
		/// <param name="origin">the parallelogram 3D origin point.</param>
		/// <param name="widthVector">the width vector of the parallelogram.</param>
		/// <param name="heightVector">the height vector of the parallelogram.</param>
		/// <returns>a 3D parallelogram geometry.</returns>
		public static D3Parallelogram Create(in Point origin, in Vector widthVector, in Vector heightVector)
		{
			if (widthVector.IsNull)
			{
				throw new ArgumentException("width vector must not be zero length", "widthVector");
			}
			if (heightVector.IsNull)
			{
				throw new ArgumentException("height vector must not be zero length", "heightVector");
			}
			if (widthVector.IsParallelTo(heightVector))
			{
				throw new ArgumentException("vectors must not be parallel");
			}
			// The 2D inputs are lifted into 3D by the D3Point and D3Vector constructors.
			D3Point origin3D = new D3Point(origin);
			D3Vector widthVector3D = new D3Vector(widthVector);
			D3Vector heightVector3D = new D3Vector(heightVector);
			return new D3Parallelogram(origin3D, widthVector3D, heightVector3D);
		}


		/// <summary>
		/// Returns a 3D parallelogram from a 2D parallelogram.
		/// </summary>
		/// <param name="parallelogram">the 2D parallelogram input.</param>
		/// <returns>the converted ZD parallelogram.</returns>
		public static D3Parallelogram CreateFromParallelogram(Parallelogram parallelogram)
		{
			if (parallelogram == null)
			{
				throw new ArgumentNullException("parallelogram", "parallelogram must not be null");
			}
			D3Point origin = new D3Point(parallelogram.Origin);
			D3Vector widthVector = new D3Vector(parallelogram.WidthVector);
			D3Vector heightVector = new D3Vector(parallelogram.HeightVector);
			return new D3Parallelogram(origin, widthVector, heightVector);
		}


		/// <summary>
		/// Tries to construct a geometry parallelogram parsing the string value.
		/// </summary>
		/// <param name="value">the value to parse.</param>
		/// <returns>the parsed parallelogram or <c>null</c>.</returns>
		public static D3Parallelogram TryParse(string value)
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
			if (D3Point.TryParse(blocks[0], out D3Point origin) && D3Vector.TryParse(blocks[1], out D3Vector width) && D3Vector.TryParse(blocks[2], out D3Vector height))
			{
				// Degenerate parsed input returns null, while Create throws for the same values.
				if (width.IsNull || height.IsNull || width.IsParallelTo(height))
				{
					return null;
				}
				return new D3Parallelogram(origin, width, height);
			}
			return null;
		}


		/// <summary>
		/// Gets a textual representation of the instance that can be parsed with <see cref="TryParse(string)"/>.
		/// </summary>
		/// <returns>a textual representation of the parallelogram.</returns>
		public override string ToString()
		{
			ParseStringTools st = new ParseStringTools(4);
			st.AppendBlock(this.origin.ToString());
			st.AppendBlock(this.widthVector.ToString());
			st.AppendBlock(this.heightVector.ToString());
			return st.ToString();
		}


		/// <summary>
		/// Transforms the instance.
		/// </summary>
		/// <param name="trans">the transformation to apply.</param>
		/// <returns>the transformed parallelogram or <c>null</c>.</returns>
		public D3Parallelogram Transform(D3Trans trans)
		{
			if (trans == null)
			{
				throw new ArgumentNullException("trans", "trans must not be null");
			}
			// A transform can make the vectors parallel without making either of them null, and
			// this check does not catch that case.
			D3Vector width = trans.Transform(this.widthVector);
			D3Vector height = trans.Transform(this.heightVector);
			if (width.IsNull || height.IsNull)
			{
				return null;
			}
			D3Point origin = trans.Transform(this.origin);
			return new D3Parallelogram(origin, width, height);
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
			return Move(in vector);
		}


		/// <summary>
		/// Computes a polygon approximation.
		/// </summary>
		/// <param name="tolerance">the spatial tolerance to use</param>
		/// <returns>the list of the encountered the polygon vertex.</returns>
		public List<D3Point> Vectorize(CurveTolerance tolerance)
		{
			return Vectorize(0.0);
		}


		/// <summary>
		/// Computes a polygon approximation.
		/// </summary>
		/// <param name="angleStep">the angular resolution in radians.</param>
		/// <returns>the list of the encountered the polygon vertex.</returns>
		public List<D3Point> Vectorize(double angleStep)
		{
			List<D3Point> points = GetBoundaries();
			// Appending the origin again closes the ring, so the first and last points are the
			// same.
			points.Add(origin);
			return points;
		}


		/// <summary>
		/// Computes a polygon approximation.
		/// </summary>
		/// <param name="angleStep">the angular resolution in radians.</param>
		/// <param name="receiver">the receiver to use to process the resulting list.</param>
		public void GetBoundaries(double angleStep, D3PolygonReceiver receiver)
		{
			if (receiver == null)
			{
				throw new ArgumentNullException("receiver", "receiver must not be null");
			}
			// The outline is reported as a single non-hole polygon.
			receiver(false, GetBoundaries());
		}

		/// <summary>
		/// Computes a polygon approximation.
		/// </summary>
		/// <param name="tolerance">the spatial tolerance to use</param>
		/// <param name="receiver">the receiver to use to process the resulting list.</param>
		public void GetBoundaries(CurveTolerance tolerance, D3PolygonReceiver receiver)
		{
			if (receiver == null)
			{
				throw new ArgumentNullException("receiver", "receiver must not be null");
			}
			receiver(false, GetBoundaries());
		}

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
			=> this.CreateMoved(in vector);

		/// <summary>
		/// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
		/// </summary>
		public D3Parallelogram Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

		/// <summary>
		/// The box of the four corners.
		/// </summary>
		public D3Box Box => D3Box.CreateBox(GetBoundaries());

		/// <summary>
		/// The four corners counterclockwise around the normal: origin, origin + width,
		/// origin + width + height, origin + height.
		/// </summary>
		public List<D3Point> GetBoundaries()
		{
			return new List<D3Point> { origin, origin + widthVector, origin + widthVector + heightVector, origin + heightVector };
		}
	}
}

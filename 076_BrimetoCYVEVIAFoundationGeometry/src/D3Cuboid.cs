using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// A cuboid is a synonym for a possible skewed quadratic box.
	/// </summary>
	[Serializable]
	public sealed partial class D3Cuboid : D3SolidConvertible, ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable, ID3SweepPolygon
	{
		#region construction and initialization

		/// <summary>
		/// Creates a cuboid from an axis, width and height.
		/// </summary>
		/// <param name="axis">The curve on which the cuboid is swept along.</param>
		/// <param name="widthVector">The vector that defines the cuboid in width. The length of <paramref name="widthVector"/> is half the width.</param>
		/// <param name="heightVector">The vector that defines the cuboid in height. The length of <paramref name="heightVector"/> is half the height.</param>
		/// <param name="capsValue">Specifies whether or not caps are present at the top and bottom cuboid borders.</param>
		///<remarks>
		/// Conditions of this constructor:
		/// - <paramref name="axis"/> must not be <b>null</b>.
		/// </remarks>
		private D3Cuboid(D3Line axis, in D3Vector widthVector, in D3Vector heightVector, D3FaceCaps capsValue)
		{
			// Only the axis is checked for null; zero width or height vectors are accepted here,
			// and the factories are left to reject them.
			this.axis = axis ?? throw new ArgumentNullException("axis", "axis must not be null");
			this.widthVector = widthVector;
			this.heightVector = heightVector;
			this.capsSettings = capsValue;
		}

		#endregion

		#region ID3Cuboid Members

		/// <summary>
		/// The length of the cuboid.
		/// </summary>
		/// The length is sampled from the axis.
		public Double Length
		{
			get { return this.axis.Length; }
		}

		/// <summary>
		/// The width of the cuboid.
		/// </summary>
		/// The width is two times the lenth of <see cref="WidthVector"/>.
		public Double Width
		{
			// The stored vectors are half extents, so a width vector of length 0.5 gives a width
			// of 1.
			get { return 2.0 * this.widthVector.Length; }
		}

		/// <summary>
		/// The height of the cuboid.
		/// </summary>
		/// The height is two times the lenth of <see cref="HeightVector"/>.
		public Double Height
		{
			get { return 2.0 * this.heightVector.Length; }
		}

		/// <summary>
		/// The vector that defines the cuboid in width.
		/// </summary>
		/// The length of <see cref="WidthVector"/> is half the width.
		public D3Vector WidthVector
		{
			get { return this.widthVector; }
		}

		/// <summary>
		/// The vector that defines the cuboid in height.
		/// </summary>
		/// The length of <see cref="HeightVector"/> is half the height.
		public D3Vector HeightVector
		{
			get { return this.heightVector; }
		}

		/// <summary>
		/// The axis or reference curve of this cuboid.
		/// </summary>
		public ID3CurveBounded Axis
		{
			get { return this.axis; }
		}

		/// <summary>
		/// Start point of this cuboid's axis.
		/// </summary>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Trimmed.BeginPoint"/>
		public D3Point AxisBeginPoint
		{
			get { return this.axis.BeginPoint; }
		}

		/// <summary>
		/// End point of this cuboid's axis.
		/// </summary>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Trimmed.EndPoint"/>
		public D3Point AxisEndPoint
		{
			get { return this.axis.EndPoint; }
		}

		/// <summary>
		/// Specifies whether or not caps are present at the cuboid borders.
		/// </summary>
		public D3FaceCaps CapsSettings
		{
			get { return this.capsSettings; }
		}

		#endregion

		#region implementation of property ID3BoxBounded.Box

		/// <summary>
		/// An infinite small range axis aligned bounding box of the body.
		/// </summary>
		public D3Box Box
		{
			// The box is rebuilt from the corner points on every read and is never cached.
			get { return D3Box.CreateBox(this.Corners); }
		}

		#endregion

		#region static creation methods

		/// <summary>
		/// Creates a cuboid along the x-axis.
		/// </summary>
		/// <param name="length">The length of the cuboid.</param>
		/// <param name="width">The width of the cuboid.</param>
		/// <param name="height">The height of the cuboid.</param>
		/// <param name="capsValue">Specifies whether or not caps are present at the top and bottom cuboid borders.</param>
		/// <remarks>
		/// Conditions of this method:
		/// - <paramref name="length"/> must be greater than epsilon.
		/// - <paramref name="width"/> must be greater than epsilon.
		/// - <paramref name="height"/> must be greater than epsilon.
		/// </remarks>
		public static D3Cuboid CreateAlongX(Double length, Double width, Double height, D3FaceCaps capsValue)
		{
			Double l2 = 0.5 * width;
			Double h2 = 0.5 * height;
			// The widths are halved before the zero test, so the epsilon applies to the half
			// extent. For example, a width of 1.0 is tested as 0.5.
			if (length.IsEpsilonEqual(0.0) || l2.IsEpsilonEqual(0.0) || h2.IsEpsilonEqual(0.0))
				return null;

			D3Point start = D3Point.Null;
			D3Point end = new D3Point(length, 0.0, 0.0);
			D3Line axis = new D3Line(start, end);
			// If an odd number of the three sizes are negative, h2 is flipped so the width, height
			// and axis keep the same handedness. For example, length -2, width 1, height 1 turns
			// h2 from 0.5 into -0.5.
			if (length * l2 * h2 < 0.0)
				h2 = -h2;

			D3Vector width2 = new D3Vector(0, l2, 0);
			D3Vector height2 = new D3Vector(0, 0, h2);
			return new D3Cuboid(axis, width2, height2, capsValue);
		}

		#endregion

		#region static and instance parsing methods

		/// <summary>
		/// Parsing a string into a D3Cuboid.
		/// </summary>
		/// <param name="value">The string to be parsed.</param>
		/// <returns>The method returns the parsed <see cref="D3Cuboid"/> object.</returns>
		public static D3Cuboid TryParse(String value)
		{
			if (value == null)
				throw new ArgumentNullException("value", "value must not be null");

			String[] arr = ParseStringTools.ParseBlocks(value);
			// Four blocks are needed in this order: axis, width vector, height vector, caps
			// integer.
			if ((arr == null) || (arr.Length < 4))
				return null;

			D3Line axis = D3Line.TryParse(arr[0]);
			if (axis == null)
				return null;

			D3Vector widthVector;
			if (!D3Vector.TryParse(arr[1], out widthVector))
				return null;

			D3Vector heightVector;
			if (!D3Vector.TryParse(arr[2], out heightVector))
				return null;

			Int32 capsValue;
			if (!ParseStringTools.TryParseInteger(arr[3], out capsValue))
				return null;


			return new D3Cuboid(axis, widthVector, heightVector, (D3FaceCaps)capsValue);
		}

		/// <summary>
		/// Creating a string from this <see cref="D3Cuboid"/>.
		/// </summary>
		/// <returns>The resulting string.</returns>
		public override String ToString()
		{
			// The block order must match the order TryParse reads back.
			ParseStringTools pst = new ParseStringTools(4);
			pst.AppendBlock(this.axis.ToString());
			pst.AppendBlock(this.widthVector.ToString());
			pst.AppendBlock(this.heightVector.ToString());
			pst.AppendBlock(ParseStringTools.IntToString((Int32)this.capsSettings));
			return pst.ToString();
		}

		#endregion

		#region implementation of method ID3Body.Transform

		/// <summary>
		/// Transforming this <see cref="D3Cuboid"/> by a <see cref="D3Trans"/> object.
		/// </summary>
		/// <param name="trans">The transformation.</param>
		/// <returns>A new <see cref="D3Cuboid"/> object is returned.
		///
		/// If the resulting cuboid is singular <b>null</b> is returned.
		/// </returns>
		public D3Cuboid Transform(D3Trans trans)
		{
			if (trans == null)
				throw new ArgumentNullException("trans", "trans must not be null");

			D3Line axis = this.axis.Transform(trans);
			if (axis == null)
				return null;

			// A transform can shrink a cross-section vector to zero, which would give a flat
			// cuboid, so that case returns null.
			D3Vector widthVector = trans.Transform(this.widthVector);
			if (widthVector.IsNull)
				return null;

			D3Vector heightVector = trans.Transform(this.heightVector);
			if (heightVector.IsNull)
				return null;

			return new D3Cuboid(axis, widthVector, heightVector, this.capsSettings);
		}

		#endregion

		#region implementation of method ID3Body.Move

		/// <summary>
		/// Mooving this <see cref="D3Cuboid"/> by vector.
		/// </summary>
		/// <param name="vector">The vector.</param>
		/// <returns>A new <see cref="D3Cuboid"/> object is returned.</returns>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Body.Move(in D3Vector)"/>
		public D3Cuboid Move(in D3Vector vector)
		{
			// a move will always be successful
			return new D3Cuboid(this.axis.Move(vector), this.widthVector, this.heightVector, this.capsSettings);
		}

		#endregion

		#region explicit ID3Reproducible Members

		/// <summary>
		/// Creating a transformed box object.
		/// </summary>
		/// <param name="trans">The transformation.</param>
		/// <returns>A new D3Cuboid object is returned.</returns>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Reproducible.CreateTransformed"/>
		public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			return this.Transform(trans);
		}

		/// <summary>
		/// Creating a moved cuboid object.
		/// </summary>
		/// <param name="vector">The vector.</param>
		/// <returns>A new D3Cuboid object is returned.</returns>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Reproducible.CreateMoved"/>
		public ID3Reproducible CreateMoved(in D3Vector vector)
		{
			return this.Move(vector);
		}

		#endregion

        #region implemetation of ID3Sweep.HasOpenShell

        /// <summary>
        /// Tells whether the shell of the solid is open.
        /// </summary>
        /// <seealso cref="ID3Sweep.HasOpenShell"/>
        public Boolean HasOpenShell
        {
            // Both the top and the bottom cap must be set to close the shell.
            get { return (capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps; }
        }

        #endregion

        #region Private Instance Fields

        private readonly D3Line axis;				// the central axis
		private readonly D3Vector widthVector, heightVector;	// along the cross section
		private readonly D3FaceCaps capsSettings;	// caps

        #endregion

        #region ID3Sweep.BottomToTopRatio

        /// <summary>
        /// A cuboid has the same cross section along its whole length, so the ratio is fixed at 1.
        /// </summary>
        Double ID3Sweep.BottomToTopRatio
        {
            get { return 1.0; }
        }

        #endregion

        #region explicit ID3Reproducible.CreateMoved

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }

        #endregion

		/// <summary>
		/// The eight corners: the four section corners at the axis begin, then those at the axis end.
		/// </summary>
		public IList<D3Point> Corners
		{
			get
			{
				var corners = new List<D3Point>(8);
				foreach (D3Point center in new[] { this.axis.BeginPoint, this.axis.EndPoint })
				{
					corners.Add(center - this.widthVector - this.heightVector);
					corners.Add(center + this.widthVector - this.heightVector);
					corners.Add(center + this.widthVector + this.heightVector);
					corners.Add(center - this.widthVector + this.heightVector);
				}
				return corners;
			}
		}
    }
}

using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	/// <summary>
	/// Defines a line or a dot.
	/// </summary>
	public sealed partial class LineStylePatternLine : IBoxBounded
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="beginPositionX">Position of begining of line.</param>
		/// <param name="endPositionX">Position of end of line.</param>
		public LineStylePatternLine(double beginPositionX, double endPositionX)
		{
			this.beginPosition = new Point(beginPositionX, 0);
			this.endPosition = new Point(endPositionX, 0);
			// Two X values closer than epsilon make a dot rather than a very short line.
			isDot = NumberExtensions.IsEpsilonEqual(beginPositionX, endPositionX);
		}

		/// <summary>
		/// Creates a new dot instance.
		/// </summary>
		/// <param name="dotPosition">Position of dot.</param>
		public LineStylePatternLine(in Point dotPosition)
		{
			this.beginPosition = this.endPosition = dotPosition;
			this.isDot = true;
		}

		/// <summary>
		/// Creates a new dot instance.
		/// </summary>
		/// <param name="dotPositionX">Position of dot.</param>
		public LineStylePatternLine(double dotPositionX)
		{
			this.beginPosition = this.endPosition = new Point(dotPositionX, 0);
			this.isDot = true;
		}

		/// <summary>
		/// Gets the begin position of the line.
		/// </summary>
		public Point BeginPosition { get { return beginPosition; } }

		/// <summary>
		/// Gets the end position of the line.
		/// </summary>
		public Point EndPosition { get { return endPosition; } }

		/// <summary>
		/// Gets whether this is a dot.
		/// </summary>
		public bool IsDot { get { return isDot; } }

		/// <summary>
		/// Gets the delta of x positions (which must be positive). Its position of the bounding box.
		/// </summary>
		public double DeltaX { get { return endPosition.X - beginPosition.X; } }

		/// <summary>
		/// Gets a Box that bounds this line.
		/// </summary>
		public Box Box { get { return Box.CreateBox(beginPosition, endPosition); } }

		/// <summary>
		/// Parses the given string for a LineStylePatternLine and creates and returns it or returns null.
		/// </summary>
		/// <param name="value">String including a LineStylePatternLine value.</param>
		/// <returns>Returns the new LineStylePatternLine or null.</returns>
		public static LineStylePatternLine TryParse(string value)
		{
			if (value == null)
			{
				throw new System.ArgumentNullException(nameof(value), "value must not be null");
			}

			string[] block = ParseStringTools.ParseBlocks(value);
			if (block == null || block.Length < 2)
			{
				return null;
			}

			if (!Point.TryParse(block[0], out Point begin))
			{
				return null;
			}

			if (!Point.TryParse(block[1], out Point end))
			{
				return null;
			}

			// A dot written by ToString is read back as a line with equal ends, so IsDot is true
			// only if the line constructor for points derives it.
			return new LineStylePatternLine(begin, end);
		}

		/// <summary>
		/// Builds a string representation of this object.
		/// </summary>
		/// <returns>Returns a string representation of this object.</returns>
		public override string ToString()
		{
			ParseStringTools builder = new ParseStringTools(2);
			builder.AppendBlock(beginPosition.ToString());
			builder.AppendBlock(endPosition.ToString());
			return builder.ToString();
		}

		private readonly Point beginPosition;
		private readonly Point endPosition;
		private readonly bool isDot;

		/// <summary>
		/// Creates a new instance from two positions; equal positions (within epsilon) make a dot.
		/// </summary>
		/// <param name="beginPosition">Position of begining of line.</param>
		/// <param name="endPosition">Position of end of line.</param>
		public LineStylePatternLine(in Point beginPosition, in Point endPosition)
		{
			this.beginPosition = beginPosition;
			this.endPosition = endPosition;
			isDot = beginPosition.IsEpsilonEqual(endPosition);
		}
	}
}

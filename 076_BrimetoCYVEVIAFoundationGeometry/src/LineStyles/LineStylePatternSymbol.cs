using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	/// <summary>
	/// Places a symbol of a line style pattern: the index of its geometry in the pattern's
	/// symbol geometries, its position in the pattern, scale and rotation.
	/// </summary>
	public sealed class LineStylePatternSymbol
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="index">Index of the symbol geometry.</param>
		/// <param name="position">Position of the symbol in the pattern.</param>
		/// <param name="scale">Scale of the symbol.</param>
		/// <param name="rotation">Rotation of the symbol in radians.</param>
		/// <param name="rotationMode">Rotation mode of the symbol.</param>
		public LineStylePatternSymbol(int index, in Point position, double scale, double rotation, LineStyleTextRotation rotationMode)
		{
			this.index = index;
			this.position = position;
			this.scale = scale;
			this.rotation = rotation;
			this.rotationMode = rotationMode;
		}

		/// <summary>Gets the index of the symbol geometry.</summary>
		public int Index { get { return index; } }

		/// <summary>Gets the position of the symbol in the pattern.</summary>
		public Point Position { get { return position; } }

		/// <summary>Gets the scale of the symbol.</summary>
		public double Scale { get { return scale; } }

		/// <summary>Gets the rotation of the symbol in radians.</summary>
		public double Rotation { get { return rotation; } }

		/// <summary>Gets the rotation mode of the symbol.</summary>
		public LineStyleTextRotation RotationMode { get { return rotationMode; } }

		/// <summary>
		/// Gets the placement of the symbol geometry: scaled, rotated and moved to the position.
		/// </summary>
		public Trans GetTrans()
		{
			return Trans.CreateTranslation(position) * (Trans.CreateRotation(rotation) * Trans.CreateScaling(scale));
		}

		/// <summary>
		/// Gets the box of the placed symbol geometry. The index must refer to one of the given geometries.
		/// </summary>
		/// <param name="symbolGeometries">The symbol geometries of the pattern.</param>
		/// <returns>The box; an invalid box if the geometry has no box.</returns>
		public Box GetBox(IList<LineStyleSymbolGeometry> symbolGeometries)
		{
			if (symbolGeometries == null || index < 0 || index >= symbolGeometries.Count)
			{
				throw new ArgumentException("symbol index out of range", nameof(symbolGeometries));
			}
			Box box = symbolGeometries[index].Box;
			if (!box.IsValid)
			{
				return box;
			}
			Trans trans = GetTrans();
			return Box.CreateBox(trans.Transform(box.LeftBottom), trans.Transform(box.RightBottom),
				trans.Transform(box.RightTop), trans.Transform(box.LeftTop));
		}

		/// <summary>
		/// Parses the given string for a LineStylePatternSymbol and creates and returns it or returns null.
		/// </summary>
		/// <param name="value">String including a LineStylePatternSymbol value.</param>
		/// <returns>Returns the new LineStylePatternSymbol or null.</returns>
		public static LineStylePatternSymbol TryParse(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}
			string[] block = ParseStringTools.ParseBlocks(value);
			if (block == null || block.Length < 5)
			{
				return null;
			}
			if (!ParseStringTools.TryParseInteger(block[0], out int i)
				|| !Point.TryParse(block[1], out Point p)
				|| !ParseStringTools.TryParseDouble(block[2], out double s)
				|| !ParseStringTools.TryParseDouble(block[3], out double r)
				|| !ParseStringTools.TryParseInteger(block[4], out int m))
			{
				return null;
			}
			return new LineStylePatternSymbol(i, p, s, r, (LineStyleTextRotation)m);
		}

		/// <summary>
		/// Builds a string representation of this object.
		/// </summary>
		/// <returns>Returns a string representation of this object.</returns>
		public override string ToString()
		{
			ParseStringTools builder = new ParseStringTools(5);
			builder.AppendBlock(ParseStringTools.IntToString(index));
			builder.AppendBlock(position.ToString());
			builder.AppendBlock(ParseStringTools.DoubleToString(scale));
			builder.AppendBlock(ParseStringTools.DoubleToString(rotation));
			builder.AppendBlock(ParseStringTools.IntToString((int)rotationMode));
			return builder.ToString();
		}

		private readonly int index;
		private readonly Point position;
		private readonly double scale;
		private readonly double rotation;
		private readonly LineStyleTextRotation rotationMode;
	}
}

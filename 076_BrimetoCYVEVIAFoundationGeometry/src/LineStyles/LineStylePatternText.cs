using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	/// <summary>
	/// Places a text of a line style pattern: the text, its properties, position, scale and rotation.
	/// </summary>
	public sealed class LineStylePatternText : IBoxBounded
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="text">Text to place.</param>
		/// <param name="properties">Properties of the text.</param>
		/// <param name="position">Position of the text in the pattern.</param>
		/// <param name="scale">Scale of the text.</param>
		/// <param name="rotation">Rotation of the text in radians.</param>
		/// <param name="rotationMode">Rotation mode of the text.</param>
		public LineStylePatternText(string text, TextProperties properties, in Point position, double scale, double rotation, LineStyleTextRotation rotationMode)
		{
			this.text = text ?? throw new ArgumentNullException(nameof(text), "text must not be null");
			this.properties = properties ?? throw new ArgumentNullException(nameof(properties), "properties must not be null");
			this.position = position;
			this.scale = scale;
			this.rotation = rotation;
			this.rotationMode = rotationMode;
		}

		/// <summary>Gets the text.</summary>
		public string Text { get { return text; } }

		/// <summary>Gets the properties of the text.</summary>
		public TextProperties Properties { get { return properties; } }

		/// <summary>Gets the position of the text in the pattern.</summary>
		public Point Position { get { return position; } }

		/// <summary>Gets the scale of the text.</summary>
		public double Scale { get { return scale; } }

		/// <summary>Gets the rotation of the text in radians.</summary>
		public double Rotation { get { return rotation; } }

		/// <summary>Gets the rotation mode of the text.</summary>
		public LineStyleTextRotation RotationMode { get { return rotationMode; } }

		/// <summary>
		/// Gets the box of the text. The extents of a text depend on its font, which this library
		/// does not measure, so the box holds the placement point only.
		/// </summary>
		public Box Box { get { return Box.CreateBox(position); } }

		/// <summary>
		/// Parses the given string for a LineStylePatternText and creates and returns it or returns null.
		/// </summary>
		/// <param name="value">String including a LineStylePatternText value.</param>
		/// <returns>Returns the new LineStylePatternText or null.</returns>
		public static LineStylePatternText TryParse(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}
			string[] block = ParseStringTools.ParseBlocks(value);
			if (block == null || block.Length < 6)
			{
				return null;
			}
			string t = ParseStringTools.TryParseString(block[0]);
			TextProperties prop = TextProperties.TryParse(block[1]);
			if (t == null || prop == null
				|| !Point.TryParse(block[2], out Point p)
				|| !ParseStringTools.TryParseDouble(block[3], out double s)
				|| !ParseStringTools.TryParseDouble(block[4], out double r)
				|| !ParseStringTools.TryParseInteger(block[5], out int m))
			{
				return null;
			}
			return new LineStylePatternText(t, prop, p, s, r, (LineStyleTextRotation)m);
		}

		/// <summary>
		/// Builds a string representation of this object.
		/// </summary>
		/// <returns>Returns a string representation of this object.</returns>
		public override string ToString()
		{
			ParseStringTools builder = new ParseStringTools(6);
			builder.AppendBlock(ParseStringTools.StringToString(text));
			builder.AppendBlock(properties.ToString());
			builder.AppendBlock(position.ToString());
			builder.AppendBlock(ParseStringTools.DoubleToString(scale));
			builder.AppendBlock(ParseStringTools.DoubleToString(rotation));
			builder.AppendBlock(ParseStringTools.IntToString((int)rotationMode));
			return builder.ToString();
		}

		private readonly string text;
		private readonly TextProperties properties;
		private readonly Point position;
		private readonly double scale;
		private readonly double rotation;
		private readonly LineStyleTextRotation rotationMode;
	}
}

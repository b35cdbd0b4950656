/*
 * Describes how a line is drawn: either continuous, or by a repeating LineStylePattern, together
 * with a name. Instances are built only through the static factories or TryParse, and all of them
 * pass through the private constructor, which rejects a null name and a Pattern kind without a
 * pattern. ToString writes the kind, name and pattern as three blocks with ParseStringTools, and
 * TryParse reads the same three blocks back. TryParse returns null when fewer than three blocks
 * are found or when the kind is not an integer.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	public sealed class LineStyle
	{
		private readonly LineStyleKind kind;

		private readonly string name;

		private readonly LineStylePattern pattern;

		public LineStyleKind Kind => kind;

		public string Name => name;

		public LineStylePattern Pattern => pattern;

		public const string ContinuousName = "Continuous";

		/// <summary>
		/// Every construction path ends here. A Continuous kind may carry a null pattern, but a
		/// Pattern kind may not.
		/// </summary>
		private LineStyle(LineStyleKind kind, string name, LineStylePattern pattern)
		{
			if (kind == LineStyleKind.Pattern && pattern == null)
			{
				throw new ArgumentNullException("pattern", "kind of pattern implies that pattern must not be null");
			}
			this.kind = kind;
			this.name = name ?? throw new ArgumentNullException("name", "name must not be null");
			this.pattern = pattern;
		}

		public static LineStyle CreateContinuous()
		{
			return new LineStyle(LineStyleKind.Continuous, "Continuous", null);
		}

		public static LineStyle CreateDashed(string name, double strokeLength, double gapLength)
		{
			if (name == null)
			{
				throw new ArgumentNullException("name", "name must not be null");
			}
			// The sign of each length is ignored, so -2 and 2 give the same dash. Only lengths
			// within epsilon of zero are rejected.
			if (Math.Abs(strokeLength) <= Epsilon.SpaceEpsilon)
			{
				throw new ArgumentException("stroke length must be greater than epsilon", "strokeLength");
			}
			if (Math.Abs(gapLength) <= Epsilon.SpaceEpsilon)
			{
				throw new ArgumentException("gap length must be greater than epsilon", "gapLength");
			}
			double stroke = Math.Abs(strokeLength);
			double gap = Math.Abs(gapLength);
			LineStylePatternLine[] lines = new LineStylePatternLine[1]
			{
				new LineStylePatternLine(0.0, stroke)
			};
			// The period is stroke plus gap: with stroke 3 and gap 1, the repeat is 4 units long,
			// the stroke runs from 0 to 3 and the gap fills 3 to 4. AlignEnds makes
			// LineStyleAlignScaleInfo center the repeats and add one extra repeat, so both ends of
			// the polyline get a stroke.
			LineStylePattern pattern = LineStylePattern.CreateLines(stroke + gap, LineStyleAlignment.AlignEnds, lines);
			return new LineStyle(LineStyleKind.Pattern, name, pattern);
		}

		public static LineStyle CreateDashDot(string name, double strokeLength, double gapLength)
		{
			if (name == null)
			{
				throw new ArgumentNullException("name", "name must not be null");
			}
			if (Math.Abs(strokeLength) <= Epsilon.SpaceEpsilon)
			{
				throw new ArgumentException("stroke length must be greater than epsilon", "strokeLength");
			}
			if (Math.Abs(gapLength) <= Epsilon.SpaceEpsilon)
			{
				throw new ArgumentException("gap length must be greater than epsilon", "gapLength");
			}
			double stroke = Math.Abs(strokeLength);
			double gap = Math.Abs(gapLength);
			LineStylePatternLine[] lines = new LineStylePatternLine[2]
			{
				new LineStylePatternLine(0.0, stroke),
				new LineStylePatternLine(stroke + gap)
			};
			// The period holds the stroke, a gap, a second element placed at stroke + gap, and a
			// second gap. With stroke 3 and gap 1, the second element sits at 4 and the period is
			// 5.
			LineStylePattern pattern = LineStylePattern.CreateLines(stroke + 2.0 * gap, LineStyleAlignment.AlignEnds, lines);
			return new LineStyle(LineStyleKind.Pattern, name, pattern);
		}

		public static LineStyle CreatePattern(string name, LineStylePattern pattern)
		{
			if (name == null)
			{
				throw new ArgumentNullException("name", "name must not be null");
			}
			if (pattern == null)
			{
				throw new ArgumentNullException("pattern", "pattern must not be null");
			}
			return new LineStyle(LineStyleKind.Pattern, name, pattern);
		}

		public static IDictionary<string, LineStyleSymbolGeometry> CreateStandardShapes()
		{
			return LineStyleShapesCreator.CreateStandardShapes();
		}

		public static LineStyle TryParse(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value", "value must not be null");
			}
			string[] blocks = ParseStringTools.ParseBlocks(value);
			if (blocks == null || blocks.Length < 3)
			{
				return null;
			}
			if (!ParseStringTools.TryParseInteger(blocks[0], out int kindValue))
			{
				return null;
			}
			LineStyleKind kind = (LineStyleKind)kindValue;
			string name = blocks[1];
			// An empty third block stands for no pattern, which matches what ToString writes for a
			// null pattern. If the kind read is Pattern and the pattern comes out null, the
			// constructor throws instead of this method returning null.
			LineStylePattern pattern = ((blocks[2].Length > 0) ? LineStylePattern.TryParse(blocks[2]) : null);
			return new LineStyle(kind, name, pattern);
		}

		public override string ToString()
		{
			ParseStringTools parseStringTools = new ParseStringTools(4);
			parseStringTools.AppendBlock(ParseStringTools.IntToString((int)kind));
			parseStringTools.AppendBlock(name);
			// A null pattern is written as an empty block, so the output always has three blocks
			// for TryParse to read.
			parseStringTools.AppendBlock((pattern != null) ? pattern.ToString() : string.Empty);
			return parseStringTools.ToString();
		}
	}
}

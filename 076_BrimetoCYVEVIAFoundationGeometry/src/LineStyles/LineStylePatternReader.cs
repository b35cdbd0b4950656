using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	/// <summary>
	/// Reads a configuration file defining linePatterns and builds LineStylePatterns.
	/// </summary>
	public class LineStylePatternReader
	{
		private const char BeginSymbolMarker = '[';
		private const char EndSymbolMarker = ']';

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="shapes">LineStyleSymbolGeometries that will be referenced when reading. Not copied but only read. May be null.</param>
		/// <param name="textProperties">TextProperties that can be referenced when reading. Not copied but only read. May be null.</param>
		public LineStylePatternReader(IDictionary<string, LineStyleSymbolGeometry> shapes, IDictionary<string, TextProperties> textProperties)
		{
			this.shapes = shapes;
			this.textProperties = textProperties;
		}

		/// <summary>
		/// Reads the file defined by the given stream and interprets it as configuration file.
		/// </summary>
		/// <param name="stream">Stream to read. Must not be null.</param>
		/// <returns>Returns a list of LineStylePatterns or an empty list but never null.</returns>
		public List<LineStylePattern> Read(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(nameof(stream), "stream must not be null");
			}

			List<LineStylePattern> ret = new List<LineStylePattern>();
			CompatibleConfigFileReader.Read(stream, new CompatibleConfigFileDataReceiver((string headLine, List<string> dataBlock) =>
			{
				ConvertLineStyle(headLine, dataBlock, ret);
			}));
			return ret;
		}

		private void ConvertLineStyle(string headLine, IEnumerable<string> dataBlock, ICollection<LineStylePattern> patterns)
		{
			// String.Split always returns at least one element, so this check never returns early.
			string[] hParts = headLine.Split(',');
			if (hParts.Length < 1)
			{
				return;
			}
			string lineStyleData = string.Concat(dataBlock);
			// All white space is removed before splitting, including inside quoted text names.
			lineStyleData = StringTools.RemoveWhiteSpaces(lineStyleData);

			IList<string> fields = SplitFields(lineStyleData);
			if (fields.Count < 3)
			{
				return;
			}

			string alignment = fields[0];
			LineStylePatternBuilder builder = new LineStylePatternBuilder()
			{
				Alignment = (alignment.Length > 0 && char.ToUpperInvariant(alignment[0]) == 'S') ? LineStyleAlignment.AlignShapes : LineStyleAlignment.AlignEnds
			};
			BuildLineStyle(builder, fields);

			// Passes true so every shape is centred on its insertion point before the pattern is
			// built.
			var ls = builder.ToLineStylePattern(true);
			if (ls != null)
			{
				patterns.Add(ls);
			}
		}

		/// <summary>
		/// Returns a list of all fields a line style pattern defintion is divided into split by commas but
		/// preserving names inside shape references.
		/// </summary>
		/// <param name="s">Line style pattern defintion from AutoCAD LT-like pattern files.</param>
		/// <returns>Returns a list of all fields to be interpreted but does not interpret them yet.
		/// Shape references enclosed by single square brackets leave white spaces as is, strings (name enclosed with double quotes)
		/// keep any white spaces in place.</returns>
		private static IList<string> SplitFields(string s)
		{
            List<int> bPos = new List<int>();
            int a = 0;
			// Collects begin and end indices of each bracket pair; an opening bracket without a
			// closing one ends the search because IndexOf returns -1.
			while ((a = s.IndexOf(BeginSymbolMarker, a)) >= 0)
            {
                int begin = a;
                a = s.IndexOf(EndSymbolMarker, a);
                if (a < 0)
                {
                    break;
                }
                if (a > begin)
                {
                    bPos.Add(begin);
                    bPos.Add(a);
                }
            }

			if (bPos.Count == 0)
			{
				return s.Split(',');
			}
			// Adds the string start and end as outer bounds so the text before the first and after
			// the last bracket is also split.
			bPos.Insert(0, 0);
			bPos.Add(s.Length - 1);

			return SplitFields(s, bPos);
		}

		private static IList<string> SplitFields(string s, IList<int> positions)
		{
			List<string> result = new List<string>(1 + s.Count(c => c == ','));
			for (int l = 1; l < positions.Count; l++)
			{
				int begin = positions[l - 1];
				int end = positions[l];

				// since begin and end are covered
				if (begin == end)
				{
					continue;
				}

				// literal between two shape markers
				if (s[begin] == BeginSymbolMarker)
				{
					result.Add(s.Substring(begin, end - begin + 1));
				}
				// other data
				else
				{
					// remove possible remaining markers at end
					// remove all commas
					while (begin < end && (s[begin] == EndSymbolMarker || s[begin] == ','))
					{
						begin++;
					}
					// remove possible leading markers at end
					while (s[end] == BeginSymbolMarker || s[end] == ',')
					{
						end--;
					}
					if (begin < end)
					{
						string[] parts = s.Substring(begin, end - begin + 1).Split(',');

						result.AddRange(parts);
					}
				}
			}
			return result;
		}

		private void BuildLineStyle(LineStylePatternBuilder builder, IList<string> fields)
		{
			double position = 0;
			// Starts at 1 because field 0 holds the alignment letter.
			for (int l = 1; l < fields.Count; l++)
			{
				string f = fields[l];
				if (f.Length == 0)
				{
					continue;
				}

				// if shape definition
				if (f[0] == BeginSymbolMarker)
				{
					// Removes the enclosing brackets; a shape is placed at the current position
					// and takes no length itself.
					AddShape(builder, position, f.Substring(1, f.Length - 2));
				}
				// if length definition
				else if (ParseStringTools.TryParseDouble(f, out double d))
				{
					double absD = Math.Abs(d);
					// Zero adds a dot-length line and positive values add a dash; negative values
					// only advance the position as a gap. For 0.5,-0.25 a dash spans 0 to 0.5 and
					// the length becomes 0.75.
					if (d >= 0)
					{
						builder.AddLine(position, position + absD);
					}
					position += absD;
				}
			}
			// The pattern length is the sum of all absolute dash and gap values; if it is below
			// epsilon the setter throws.
			builder.Length = position;
		}

		private void AddShape(LineStylePatternBuilder builder, double positionX, string data)
		{
			string[] p = data.Split(',');
			if (p.Length < 1)
			{
				return;
			}

			// A leading double quote marks a text element; everything else is looked up as a shape
			// name.
			if (p[0].Length >= 2 && p[0][0] == '"')
			{
				AddText(builder, positionX, p);
				return;
			}

			AddSymbol(builder, positionX, p);
		}

		private void AddText(LineStylePatternBuilder builder, double positionX, IList<string> fields)
		{
			string text = fields[0].Substring(1, fields[0].Length - 2);
			if (text.Length < 1)
			{
				return;
			}
			// Throws IndexOutOfRangeException when a text has no style field after its name.
			string style = fields[1];
			TextProperties prop = null;
			if (textProperties != null && textProperties.ContainsKey(style))
			{
				prop = textProperties[style];
			}
			if (prop == null)
			{
				// An unknown or missing style falls back to Arial text properties.
				prop = new TextProperties("Arial");
			}
			ShapeInsertData d = GetInsertData(fields);
			// The X and Y offsets are read but not applied to texts, which always sit on the path
			// line.
			Point p = new Point(positionX, 0);
			builder.AddText(text, prop, p, d.Scale, d.Rotation, d.RotationMode);
		}

		private void AddSymbol(LineStylePatternBuilder builder, double positionX, IList<string> fields)
		{
			if (shapes == null)
				return;
			// Shape names are looked up in upper case, so the dictionary keys must be upper case.
			string name = fields[0].ToUpperInvariant();
			if (!shapes.ContainsKey(name))
				return;
			LineStyleSymbolGeometry symbolGeometry = shapes[name];
			int gIdx = builder.AddSymbolGeometry(symbolGeometry);

			ShapeInsertData d = GetInsertData(fields);
			Point p = new Point(positionX + d.X, d.Y);
			builder.AddSymbolReference(gIdx, p, d.Scale, d.Rotation, d.RotationMode);
		}

		private static ShapeInsertData GetInsertData(IList<string> fileds)
		{
			ShapeInsertData ret = new ShapeInsertData();
			for (int l = 1; l < fileds.Count; l++)
			{
				string[] pair = fileds[l].Split('=');
				if (pair.Length >= 2 && pair[0].Length > 0 && pair[1].Length > 0)
				{
					SetInsertValue(pair[0], pair[1], ret);
				}
			}
			return ret;
		}

		private static void SetInsertValue(string name, string value, ShapeInsertData insertData)
		{
			if (!ParseStringTools.TryParseDouble(value, out double d))
			{
				return;
			}
			switch (char.ToUpperInvariant(name[0]))
			{
				case 'X':
					insertData.X = d;
					break;
				case 'Y':
					insertData.Y = d;
					break;
				case 'S':
					// A non-positive scale is ignored and the default of 1.0 kept.
					if (d > Epsilon.SpaceEpsilon)
					{
						insertData.Scale = d;
					}
					break;
				// Values are given in degrees. A gives an absolute angle, R one relative to the
				// path, and U one that stays readable. If several rotation keys appear, the last
				// one wins.
				case 'A':
					insertData.Rotation = MathTools.DegreeToRadian(d);
					insertData.RotationMode = LineStyleTextRotation.Absolute;
					break;
				case 'R':
					insertData.Rotation = MathTools.DegreeToRadian(d);
					insertData.RotationMode = LineStyleTextRotation.Relative;
					break;
				case 'U':
					insertData.Rotation = MathTools.DegreeToRadian(d);
					insertData.RotationMode = LineStyleTextRotation.AlwaysReadable;
					break;
			}
		}

		private class ShapeInsertData
		{
			/// <summary>
			/// Creates a new instance with default values.
			/// </summary>
			internal ShapeInsertData()
			{
				Scale = 1.0;
				RotationMode = LineStyleTextRotation.Relative;
			}

			/// <summary>
			/// Gets or sets the displacement in x direction.
			/// </summary>
			internal double X { get; set; }

			/// <summary>
			/// Gets or sets the displacement in y direction.
			/// </summary>
			internal double Y { get; set; }

			/// <summary>
			/// Gets or sets the scale of the insert.
			/// </summary>
			internal double Scale { get; set; }

			/// <summary>
			/// Gets or sets the rotation of the insert in radians.
			/// </summary>
			internal double Rotation { get; set; }

			/// <summary>
			/// Gets or sets the rotation mode of the insert.
			/// </summary>
			internal LineStyleTextRotation RotationMode { get; set; }
		}

		private readonly IDictionary<string, LineStyleSymbolGeometry> shapes;
		private readonly IDictionary<string, TextProperties> textProperties;
	}
}

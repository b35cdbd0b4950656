using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	/// <summary>
	/// Defines the geometry of a line style. Patterns are repeated along a linear path.
	/// Unlike a physical pattern, the positioning of symbols along the path easily
	/// overlaps patterns, for example the start of a new pattern may overlap an existing dot.
	/// Text does not overlap but may take more space than symbols leading to overlaps as well.
	/// It's up to implementations to resolve overlaps.
	/// </summary>
	public sealed class LineStylePattern : IBoxBounded
	{
		/// <summary>
		/// Creates a LineStylePattern.
		/// </summary>
		/// <param name="length">Length of the pattern.</param>
		/// <param name="alignment">Alignment mode of the pattern along path.</param>
		/// <param name="lines">Optional lines. If null no lines are defined. Must be at least one of lines, symbols, texts.</param>
		/// <param name="texts">Optional texts. If null no texts are defined. Must be at least one of lines, symbols, texts.</param>
		/// <param name="symbols">Optional symbols. If null no symbols are defined. Must be at least one of lines, symbols, texts.</param>
		/// <param name="symbolGeometries">If symbols are defined this holds the optional shapes of symbols. May be null if symbols are null.</param>
		private LineStylePattern(double length, LineStyleAlignment alignment, IList<LineStylePatternLine> lines, IList<LineStylePatternText> texts, IList<LineStylePatternSymbol> symbols, IList<LineStyleSymbolGeometry> symbolGeometries)
		{
			// A negative length is accepted and stored by magnitude below; only a length within
			// SpaceEpsilon of zero is rejected.
			if (Math.Abs(length) < Epsilon.SpaceEpsilon)
			{
				throw new ArgumentException("length must not be null", nameof(length));
			}
			// Empty but non-null collections pass this check, so a pattern can exist with all
			// collections empty; HasLines, HasSymbols and HasTexts report that case.
			if (lines == null && symbols == null && texts == null)
			{
				throw new System.ArgumentException("pattern definition must not be empty");
			}
			if (lines != null)
			{
				if (lines.Any(i => i == null))
					throw new ArgumentException("any line must not be null", nameof(lines));
			}
			if (texts != null)
			{
				if (texts.Any(i => i == null))
					throw new ArgumentException("any text must not be null", nameof(texts));
			}
			if (symbols != null)
			{
				if (symbols.Any(i => i == null))
					throw new ArgumentException("any symbol must not be null", nameof(symbols));
			}
			if (symbolGeometries != null)
			{
				if (symbolGeometries.Any(i => i == null))
					throw new ArgumentException("any symbol geometry must not be null", nameof(symbolGeometries));
			}
			// Stored as magnitude, so a pattern created with -2.0 has Length 2.0 and ToString
			// writes 2.0.
			this.length = Math.Abs(length);
			this.alignment = alignment;
			// The wrappers are built over the lists passed in; Create and CreateLines pass fresh
			// copies so callers cannot change a pattern afterwards.
			this.lines = lines != null ? new ReadOnlyCollection<LineStylePatternLine>(lines) : null;
			this.texts = texts != null ? new ReadOnlyCollection<LineStylePatternText>(texts) : null;
			this.symbols = symbols != null ? new ReadOnlyCollection<LineStylePatternSymbol>(symbols) : null;
			this.symbolGeometries = symbolGeometries != null ? new ReadOnlyCollection<LineStyleSymbolGeometry>(symbolGeometries) : null;
		}

		/// <summary>
		/// Gets the length of this line style pattern.
		/// </summary>
		public double Length { get { return length; } }

		/// <summary>
		/// Gets the alignment of this pattern.
		/// </summary>
		public LineStyleAlignment Alignment { get { return alignment; } }

		/// <summary>
		/// Gets all line definitions this pattern is build of. May be null or empty.
		/// </summary>
		public IList<LineStylePatternLine> Lines { get { return lines; } }

		/// <summary>
		/// Gets all text definitions this patterns is build of. May be null or empty.
		/// </summary>
		public IList<LineStylePatternText> Texts { get { return texts; } }

		/// <summary>
		/// Gets the symbol references of this pattern. May be null or empty.
		/// </summary>
		public IList<LineStylePatternSymbol> Symbols { get { return symbols; } }

		/// <summary>
		/// Gets all shapes that serves as symbols. May be null if symbols are null.
		/// </summary>
		public IList<LineStyleSymbolGeometry> SymbolGeometries { get { return symbolGeometries; } }



		/// <summary>
		/// Gets whether line definitions are available in Lines.
		/// </summary>
		public bool HasLines { get { return lines != null && lines.Count > 0; } }

		/// <summary>
		/// Gets whether symbol definitions are available in Symbols and their geometries
		/// are available in SymbolGeometries.
		/// </summary>
		public bool HasSymbols { get { return symbols != null && symbols.Count > 0; } }

		/// <summary>
		/// Gets whether a text is available in Texts.
		/// </summary>
		public bool HasTexts { get { return texts != null && texts.Count > 0; } }

		/// <summary>
		/// Gets the bounding Box of this pattern.
		/// </summary>
		public Box Box
		{
			get
			{
				// Starts from a default Box and grows it by every element; with no elements the
				// default Box is returned as is.
				Box ret = new Box();
				Box b;
				if (lines != null)
				{
					b = Box.CreateBox(lines);
					ret = ret.Expand(in b);
				}
				if (texts != null)
				{
					b = Box.CreateBox(texts);
					ret = ret.Expand(in b);
				}
				if (symbols != null)
				{
					foreach (var s in symbols)
					{
						// Symbols have no box of their own; each one is measured through the shape
						// at its index in symbolGeometries.
						b = s.GetBox(symbolGeometries);
						ret = ret.Expand(in b);
					}
				}
				return ret;
			}
		}

		/// <summary>
		/// Creates a new LineStylePattern from given elements.
		/// All items are copied if the collections they are stored in are not null.
		/// </summary>
		/// <param name="length">Length of the pattern.</param>
		/// <param name="alignment">Alignment mode of the pattern along path.</param>
		/// <param name="lines">Optional lines. If null no lines are defined. Must be at least one of lines, symbols, texts.</param>
		/// <param name="texts">Optional texts. If null no texts are defined. Must be at least one of lines, symbols, texts.</param>
		/// <param name="symbols">Optional symbols. If null no symbols are defined. Must be at least one of lines, symbols, texts.</param>
		/// <param name="symbolGeometries">If symbols are defined this holds the optional shapes of symbols. May be null if symbols are null.</param>
		/// <returns>A new LineStylePattern.</returns>
		public static LineStylePattern Create(double length, LineStyleAlignment alignment, IList<LineStylePatternLine> lines, IList<LineStylePatternText> texts, IList<LineStylePatternSymbol> symbols, IList<LineStyleSymbolGeometry> symbolGeometries)
		{
			// Lines are normalised so begin X is never greater than end X, and texts and symbols
			// are sorted by X, so consumers can walk elements along the path in order.
			List<LineStylePatternLine> copyLines = AlignDirections(lines);
			List<LineStylePatternText> copyTexts = SortByPosition(texts);
			List<LineStylePatternSymbol> copySymbols = SortByPosition(symbols);
			// Geometries are only copied, never sorted, because symbols refer to them by index and
			// reordering would break those references.
			List<LineStyleSymbolGeometry> copyShapeGeometries = symbolGeometries != null ? CollectionTools.CreateCopy(symbolGeometries) : null;

			return new LineStylePattern(length, alignment, copyLines, copyTexts, copySymbols, copyShapeGeometries);
		}

		/// <summary>
		/// Creates a new LineStylePattern from given lines.
		/// Items are copied.
		/// </summary>
		/// <param name="length">Length of the pattern.</param>
		/// <param name="alignment">Alignment mode of the pattern along path.</param>
		/// <param name="lines">Optional lines. If null no lines are defined. Must be at least one of lines, symbols, texts.</param>
		/// <returns>A new LineStylePattern.</returns>
		public static LineStylePattern CreateLines(double length, LineStyleAlignment alignment, IList<LineStylePatternLine> lines)
		{
			// These checks repeat the constructor's so that a null lines argument fails with
			// ArgumentNullException instead of the generic empty-pattern error.
			if (Math.Abs(length) < Epsilon.SpaceEpsilon)
			{
				throw new ArgumentException("length must not be null", nameof(length));
			}
			if (lines == null)
			{
				throw new System.ArgumentNullException(nameof(lines), "lines must not be null");
			}
			if (lines.Any(l => l == null))
			{
				throw new System.ArgumentException("any line must not be null", nameof(lines));
			}

			List<LineStylePatternLine> copyLines = AlignDirections(lines);
			return new LineStylePattern(length, alignment, copyLines, null, null, null);
		}

		/// <summary>
		/// Parses the given string for a LineStylePattern and creates and returns it or returns null.
		/// </summary>
		/// <param name="value">String including a LineStylePattern value.</param>
		/// <returns>Returns the new LineStylePattern or null.</returns>
		public static LineStylePattern TryParse(string value)
		{
			if (value == null)
			{
				throw new System.ArgumentNullException(nameof(value), "value must not be null");
			}

			// Expects the six blocks written by ToString in the same order: length, alignment,
			// lines, texts, symbols, geometries.
			string[] block = ParseStringTools.ParseBlocks(value);
			if (block == null || block.Length < 6)
			{
				return null;
			}

			if (!ParseStringTools.TryParseDouble(block[0], out double l))
			{
				return null;
			}

			if (!ParseStringTools.TryParseInteger(block[1], out int a))
			{
				return null;
			}


			List<LineStylePatternLine> lines = null;
			List<LineStylePatternText> texts = null;
			List<LineStylePatternSymbol> symbols = null;
			List<LineStyleSymbolGeometry> shapeGeometries = null;
			// An empty block means the collection was null or empty when written and is read back
			// as null.
			if (block[2].Length > 0)
			{
				lines = CollectionTools.TryParseList(block[2], LineStylePatternLine.TryParse);
			}
			if (block[3].Length > 0)
			{
				texts = CollectionTools.TryParseList(block[3], LineStylePatternText.TryParse);
			}
			if (block[4].Length > 0)
			{
				symbols = CollectionTools.TryParseList(block[4], LineStylePatternSymbol.TryParse);
			}
			if (block[5].Length > 0)
			{
				shapeGeometries = CollectionTools.TryParseList(block[5], LineStyleSymbolGeometry.TryParse);
			}


			// Unlike Create, this path neither sorts nor realigns the parsed elements, relying on
			// ToString having written them already in order. A zero length or all-empty blocks
			// yield null.
			if (Math.Abs(l) < Epsilon.SpaceEpsilon || (lines == null && texts == null && symbols == null))
			{
				return null;
			}
			return new LineStylePattern(l, (LineStyleAlignment)a, lines, texts, symbols, shapeGeometries);
		}

		/// <summary>
		/// Builds a string representation of this object.
		/// </summary>
		/// <returns>Returns a string representation of this object.</returns>
		public override string ToString()
		{
			ParseStringTools builder = new ParseStringTools(6);
			builder.AppendBlock(ParseStringTools.DoubleToString(length));
			builder.AppendBlock(ParseStringTools.IntToString((int)alignment));
			builder.AppendBlock((lines != null && lines.Count > 0) ? CollectionTools.ToString(lines) : string.Empty);
			builder.AppendBlock((texts != null && texts.Count > 0) ? CollectionTools.ToString(texts) : string.Empty);
			builder.AppendBlock((symbols != null && symbols.Count > 0) ? CollectionTools.ToString(symbols) : string.Empty);
			// Empty collections are written as empty blocks, so a round trip turns an empty list
			// into null.
			builder.AppendBlock((SymbolGeometries != null && symbolGeometries.Count > 0) ? CollectionTools.ToString(symbolGeometries) : string.Empty);
			return builder.ToString();
		}

		/// <summary>
		/// For any line in given lines copies it with aligned directions.
		/// Each line will now have an x equal or larger
		/// </summary>
		/// <param name="lines">Collection of lines which directions shall be aligned.</param>
		/// <returns>Returns a copy of all lines with aligned directions.</returns>
		private static List<LineStylePatternLine> AlignDirections(ICollection<LineStylePatternLine> lines)
		{
			if (lines == null)
				return null;

			List<LineStylePatternLine> copy = new List<LineStylePatternLine>(lines.Count);
			foreach (LineStylePatternLine l in lines)
			{
				// A line from 5 to 2 is stored as 2 to 5; lines already ordered and dots are kept
				// as the same instance.
				if (l.BeginPosition.X > l.EndPosition.X)
					copy.Add(new LineStylePatternLine(l.EndPosition, l.BeginPosition));
				else
					copy.Add(l);
			}
			return copy;
		}

		/// <summary>
		/// Creates a list with a copy of the given texts sorted by their position.
		/// </summary>
		/// <param name="texts">Collection of texts to copy and sort.</param>
		/// <returns>Returns a list with a copy of texts manually sorted in ascending order.</returns>
		private static List<LineStylePatternText> SortByPosition(IList<LineStylePatternText> texts)
		{
			if (texts == null)
				return null;
			List<LineStylePatternText> copy = CollectionTools.CreateCopy(texts);
			copy.Sort((t1, t2) =>
			{
				// List.Sort is not stable, so elements with equal X may change their relative
				// order.
				return t1.Position.X.CompareTo(t2.Position.X);
			});
			return copy;
		}

		/// <summary>
		/// Creates a list with a copy of the given symbols sorted by their position.
		/// </summary>
		/// <param name="symbols">Collection of symbol references to copy and sort.</param>
		/// <returns>Returns a list with a copy of symbols manually sorted in ascending order.</returns>
		private static List<LineStylePatternSymbol> SortByPosition(IList<LineStylePatternSymbol> symbols)
		{
			if (symbols == null)
				return null;
			List<LineStylePatternSymbol> copy = CollectionTools.CreateCopy(symbols);
			copy.Sort((s1, s2) =>
			{
				return s1.Position.X.CompareTo(s2.Position.X);
			});
			return copy;
		}

		private readonly double length;
		private readonly LineStyleAlignment alignment;
		private readonly ReadOnlyCollection<LineStylePatternLine> lines;
		private readonly ReadOnlyCollection<LineStylePatternText> texts;
		private readonly ReadOnlyCollection<LineStylePatternSymbol> symbols;
		private readonly ReadOnlyCollection<LineStyleSymbolGeometry> symbolGeometries;
	}
}

using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	/// <summary>
	/// Allows simple creation of LineStylePattern and provides basic plausibility checks.
	/// An instance can be reused by just setting all values to the desired values to
	/// create the next LineStylePattern.
	/// </summary>
	public partial class LineStylePatternBuilder
	{
		/// <summary>
		/// Gets or sets the length of the pattern. Must be positive.
		/// The length does not depend on geometries in Lines, Symbols, and Texts because
		/// it defines the distance of every pattern when placed along a path.
		/// Thus patterns may overlap if Length is to short or may be laid out wide apart order to
		/// large.
		/// </summary>
		public double Length
		{
			get { return length; }
			set
			{
				// Also rejects negative values, unlike LineStylePattern, which accepts them by
				// magnitude.
				if (value < Epsilon.SpaceEpsilon)
				{
					throw new System.ArgumentException("requires value >= Epsilon.SpaceEpsilon");
				}
				length = value;
			}
		}

		/// <summary>
		/// Gets or sets the alignment mode.
		/// </summary>
		public LineStyleAlignment Alignment { get { return alignment; } set { alignment = value; } }

		/// <summary>
		/// Gets whether this pattern definition is valid and creatable via ToLineStylePattern.
		/// </summary>
		public bool PatternIsValid
		{
			get
			{
				return IsValid();
			}
		}

		/// <summary>
		/// Adds given line to this pattern defintion.
		/// </summary>
		/// <param name="beginPosition">One end of the line.</param>
		/// <param name="endPosition">Other end of the line.</param>
		public void AddLine(in Point beginPosition, in Point endPosition)
		{
			if (lines == null)
			{
				lines = new List<LineStylePatternLine>();
			}
			lines.Add(new LineStylePatternLine(beginPosition, endPosition));
		}

		/// <summary>
		/// Adds given line to this pattern definition.
		/// </summary>
		/// <param name="beginPositionX">One end of the line.</param>
		/// <param name="endPositionX">Other end of the line.</param>
		public void AddLine(double beginPositionX, double endPositionX)
		{
			if (lines == null)
			{
				lines = new List<LineStylePatternLine>();
			}
			Point begin = new Point(beginPositionX, 0);
			Point end = new Point(endPositionX, 0);
			lines.Add(new LineStylePatternLine(begin, end));
		}

		/// <summary>
		/// Adds a dot to the pattern definition.
		/// </summary>
		/// <param name="dotPosition">Position of the dot in pattern.</param>
		public void AddDot(in Point dotPosition)
		{
			if (lines == null)
			{
				lines = new List<LineStylePatternLine>();
			}
			lines.Add(new LineStylePatternLine(dotPosition));
		}

		/// <summary>
		/// Adds a dot to the pattern definition.
		/// </summary>
		/// <param name="dotPositionX">Position of the dot in pattern.</param>
		public void AddDot(double dotPositionX)
		{
			if (lines == null)
			{
				lines = new List<LineStylePatternLine>();
			}
			Point position = new Point(dotPositionX, 0);
			lines.Add(new LineStylePatternLine(position));
		}

		/// <summary>
		/// Adds the geometry of a symbol to the internal list of symbol geometries.
		/// </summary>
		/// <param name="geometry">Geometry to add.</param>
		/// <returns>Returns the index of the geometry after it has been added or the index of the found geometry if already added.</returns>
		public int AddSymbolGeometry(LineStyleSymbolGeometry geometry)
		{
			if (geometry == null)
			{
				throw new System.ArgumentNullException(nameof(geometry), "geometry must not be null");
			}
			// Lookup is by reference only, so adding the same instance twice yields one index
			// while equal but distinct geometries get separate indices.
			if (symbolGeometries != null)
			{
				for (int i = 0; i < symbolGeometries.Count; i++)
				{
					if (ReferenceEquals(symbolGeometries[i], geometry))
						return i;
				}
			}
			if (symbolGeometries == null)
			{
				symbolGeometries = new List<LineStyleSymbolGeometry>();
			}
			int position = symbolGeometries.Count;
			symbolGeometries.Add(geometry);
			return position;
		}

		/// <summary>
		/// Creates a Symbol from given data and adds it to internal list of symbol geometries.
		/// Note that there are performance impacts when using that method as it creates many new
		/// geometries. You should consider using AddSymbolGeometry(LineStyleSymbolGeometry).
		/// </summary>
		/// <param name="curves">Curves of the symbol.</param>
		/// <param name="faces">Faces of the symbol.</param>
		/// <returns>Returns the index of the geometry after it has been added.</returns>
		public int AddSymbolGeometry(IList<IVectorizeable> curves, IList<IFace> faces)
		{
			// No duplicate check here; every call appends a new geometry and returns a new index.
			LineStyleSymbolGeometry geometry = new LineStyleSymbolGeometry(curves, faces);
			if (symbolGeometries == null)
			{
				symbolGeometries = new List<LineStyleSymbolGeometry>();
			}
			int position = symbolGeometries.Count;
			symbolGeometries.Add(geometry);
			return position;
		}

		/// <summary>
		/// Creates a Symbol from given data and adds it to internal list of symbol geometries.
		/// Note that there are performance impacts when using that method as it creates many new
		/// geometries. You should consider using AddSymbolGeometry(LineStyleSymbolGeometry).
		/// </summary>
		/// <param name="curves">Curves of the symbol.</param>
		/// <returns>Returns the index of the geometry after it has been added.</returns>
		public int AddSymbolGeometry(IList<IVectorizeable> curves)
		{
			LineStyleSymbolGeometry geometry = new LineStyleSymbolGeometry(curves);
			if (symbolGeometries == null)
			{
				symbolGeometries = new List<LineStyleSymbolGeometry>();
			}
			int position = symbolGeometries.Count;
			symbolGeometries.Add(geometry);
			return position;
		}

		/// <summary>
		/// Adds a symbol to this pattern defintion.
		/// </summary>
		/// <param name="index">Index of symbol to use as given bei AddSymbolGeometry.</param>
		/// <param name="position">Position relative to the pattern of the symbol (x,y).</param>
		/// <param name="scale">Sclae of the symbol.</param>
		/// <param name="rotation">rotation of the symbol.</param>
		public void AddSymbolReference(int index, in Point position, double scale, double rotation)
		{
			AddSymbolReference(index, position, scale, rotation, LineStyleTextRotation.Relative);
		}

		/// <summary>
		/// Adds a symbol to this pattern defintion.
		/// </summary>
		/// <param name="index">Index of symbol to use as given bei AddSymbolGeometry.</param>
		/// <param name="position">Position relative to the pattern of the symbol (x,y).</param>
		/// <param name="scale">Sclae of the symbol.</param>
		/// <param name="rotation">rotation of the symbol.</param>
		/// <param name="rotationMode">Rotation mode of the symbol.</param>
		public void AddSymbolReference(int index, in Point position, double scale, double rotation, LineStyleTextRotation rotationMode)
		{
			// The index must already exist, so geometries have to be added before any symbol that
			// refers to them.
			if (symbolGeometries == null || index < 0 || index >= symbolGeometries.Count)
			{
				throw new System.ArgumentException("symbol index out of range", nameof(index));
			}
			LineStylePatternSymbol symbol = new LineStylePatternSymbol(index, position, scale, rotation, rotationMode);
			if (symbols == null)
			{
				symbols = new List<LineStylePatternSymbol>();
			}
			symbols.Add(symbol);
		}

		/// <summary>
		/// Adds a text to the pattern defintion.
		/// </summary>
		/// <param name="text">Text to place.</param>
		/// <param name="properties">Properties of the text.</param>
		/// <param name="position">Position of text in pattern.</param>
		/// <param name="scale">Scale of the text.</param>
		/// <param name="rotation">Rotation of the text.</param>
		/// <param name="rotationMode">Rotation mode of the text.</param>
		public void AddText(string text, TextProperties properties, in Point position, double scale, double rotation, LineStyleTextRotation rotationMode)
		{
			LineStylePatternText t = new LineStylePatternText(text, properties, position, scale, rotation, rotationMode);
			if (texts == null)
			{
				texts = new List<LineStylePatternText>();
			}
			texts.Add(t);
		}

		/// <summary>
		/// Creates a new LineStylePattern from this defintion.
		/// Returns null if the pattern definition is not valid.
		/// </summary>
		/// <returns>Returns a new LineStylePattern or null if pattern definition is not valid.</returns>
		public LineStylePattern ToLineStylePattern()
		{
			return ToLineStylePattern(false);
		}

		internal LineStylePattern ToLineStylePattern(bool realignSymbolsToCentral)
		{
			if (!IsValid())
			{
				return null;
			}

			try
			{
				// Without realignment the builder's own lists go to Create, which copies them, so
				// the builder stays reusable.
				List<LineStyleSymbolGeometry> centeredGeometries = symbolGeometries;
				List<LineStylePatternSymbol> centeredSymbols = symbols;
				if (realignSymbolsToCentral && centeredGeometries != null && centeredSymbols != null)
				{
					centeredGeometries = GetCentralAlignedSymbolGeometries();
					centeredSymbols = GetCentralAlignedSymbols(centeredGeometries);
				}
				return LineStylePattern.Create(length, alignment, lines, texts, centeredSymbols, centeredGeometries);
			}
			catch (System.ArgumentException)
			{
				return null;
			}
		}

		/// <summary>
		/// Validates the internal definition.
		/// </summary>
		/// <returns>Returns true if this pattern defintion is valid and creatable by ToLineStylePattern.</returns>
		private bool IsValid()
		{
			if (length < Epsilon.SpaceEpsilon)
				return false;
			// Relies on Default being the largest defined alignment value; values cast from
			// integers outside that range are rejected.
			if (alignment < 0 || alignment > LineStyleAlignment.Default)
				return false;
			//if any collection has at least one item a pattern is valid
			if (lines != null && lines.Count > 0)
				return true;
			if (symbols != null && symbols.Count > 0)
				return true;
			if (texts != null && texts.Count > 0)
				return true;
			return false;
		}

		private List<LineStyleSymbolGeometry> GetCentralAlignedSymbolGeometries()
		{
			if (symbolGeometries == null || symbolGeometries.Count == 0)
			{
				return null;
			}
			List<LineStyleSymbolGeometry> ret = new List<LineStyleSymbolGeometry>(symbolGeometries.Count);
			foreach (var g in symbolGeometries)
			{
				// A geometry that cannot be centred is kept unchanged, so the list keeps its size
				// and symbol indices stay valid.
				ret.Add(GetCentralAlignedSymbolGeometry(g) ?? g);
			}
			return ret;
		}

		/// <summary>
		/// Shifts a shape along X only, so its box centre lies at X = 0; Y is left as is. A box
		/// spanning X 2..6 moves by -4 to -2..2.
		/// </summary>
		private static LineStyleSymbolGeometry GetCentralAlignedSymbolGeometry(LineStyleSymbolGeometry geometry)
		{
			Box box = geometry.Box;
			// An empty or invalid box has no centre, so the shape is kept as it is.
			if (!box.IsValid)
			{
				return geometry;
			}
			Point centerXY = box.Center;
			if (NumberExtensions.IsEpsilonEqual(centerXY.X, 0))
			{
				return geometry;
			}
			Trans trans = Trans.CreateTranslation(-centerXY.X, 0);

			List<IVectorizeable> workCurves = new List<IVectorizeable>(geometry.Curves.Count);
			foreach (var c in geometry.Curves)
			{
				// Parts that cannot be transformed are dropped from the shifted shape.
				IVectorizeable transc = GeoTransformer.CreateTransformedCopy<IVectorizeable>(c, trans);
				if (transc != null)
				{
					workCurves.Add(transc);
				}
			}

			List<IFace> workFaces = new List<IFace>(geometry.Faces.Count);
			foreach (var f in geometry.Faces)
			{
				IFace transFace = GeoTransformer.CreateTransformedCopy<IFace>(f, trans);
				if (transFace != null)
				{
					workFaces.Add(transFace);
				}
			}
			return new LineStyleSymbolGeometry(workCurves, workFaces);
		}

		private List<LineStylePatternSymbol> GetCentralAlignedSymbols(IList<LineStyleSymbolGeometry> centeredGeometries)
		{
			if (centeredGeometries == null || centeredGeometries.Count == 0)
			{
				return null;
			}
			if (symbols == null || symbols.Count == 0)
			{
				return null;
			}

			List<LineStylePatternSymbol> ret = new List<LineStylePatternSymbol>(symbols.Count);
			foreach (var sym in symbols)
			{
				LineStyleSymbolGeometry oldG = symbolGeometries[sym.Index];
				LineStyleSymbolGeometry newG = centeredGeometries[sym.Index];
				// Same reference means the geometry was not moved, so the symbol keeps its
				// position unchanged.
				if (ReferenceEquals(oldG, newG))
				{
					ret.Add(sym);
				}
				else
				{
					// The symbol is given the old geometry so its position can be corrected by the
					// shift that was removed from the shape.
					ret.Add(GetCentralAlignedSymbol(sym, oldG));
				}
			}
			return ret;
		}


		/// <summary>
		/// Defaults make a new builder valid as soon as one element is added.
		/// </summary>
		private double length = 1.0;
		private LineStyleAlignment alignment = LineStyleAlignment.AlignEnds;
		private List<LineStylePatternLine> lines;
		private List<LineStylePatternSymbol> symbols;
		private List<LineStylePatternText> texts;
		private List<LineStyleSymbolGeometry> symbolGeometries;

		/// <summary>
		/// The symbol placed so that its centred geometry lands where the old geometry did: the X shift
		/// taken out of the shape is added to the position, scaled and turned like the symbol.
		/// </summary>
		private static LineStylePatternSymbol GetCentralAlignedSymbol(LineStylePatternSymbol symbol, LineStyleSymbolGeometry oldGeometry)
		{
			double shift = oldGeometry.Box.Center.X * symbol.Scale;
			Vector offset = Vector.FromAngle(symbol.Rotation) * shift;
			return new LineStylePatternSymbol(symbol.Index, symbol.Position + offset, symbol.Scale, symbol.Rotation, symbol.RotationMode);
		}
	}
}

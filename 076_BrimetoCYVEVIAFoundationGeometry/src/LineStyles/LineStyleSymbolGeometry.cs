using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	/// <summary>
	/// The shape of a line style symbol: curves and faces in the symbol's own coordinates.
	/// </summary>
	public sealed class LineStyleSymbolGeometry : IBoxBounded
	{
		/// <summary>
		/// Creates a new instance with curves only.
		/// </summary>
		/// <param name="curves">Curves of the symbol.</param>
		public LineStyleSymbolGeometry(IList<IVectorizeable> curves)
			: this(curves, null)
		{
		}

		/// <summary>
		/// Creates a new instance. The items are copied; null items are skipped.
		/// </summary>
		/// <param name="curves">Curves of the symbol; may be null.</param>
		/// <param name="faces">Faces of the symbol; may be null.</param>
		public LineStyleSymbolGeometry(IList<IVectorizeable> curves, IList<IFace> faces)
		{
			this.curves = new ReadOnlyCollection<IVectorizeable>(curves?.Where(c => c != null).ToList() ?? new List<IVectorizeable>());
			this.faces = new ReadOnlyCollection<IFace>(faces?.Where(f => f != null).ToList() ?? new List<IFace>());
			IEnumerable<IBoxBounded> items = this.curves.Cast<IBoxBounded>().Concat(this.faces);
			box = this.curves.Count + this.faces.Count > 0 ? Box.CreateBox(items) : new Box();
		}

		/// <summary>Gets the curves of the symbol.</summary>
		public IList<IVectorizeable> Curves { get { return curves; } }

		/// <summary>Gets the faces of the symbol.</summary>
		public IList<IFace> Faces { get { return faces; } }

		/// <summary>Gets the box of all curves and faces.</summary>
		public Box Box { get { return box; } }

		/// <summary>
		/// Parses the given string for a LineStyleSymbolGeometry and creates and returns it or returns null.
		/// </summary>
		/// <param name="value">String including a LineStyleSymbolGeometry value.</param>
		/// <returns>Returns the new LineStyleSymbolGeometry or null.</returns>
		public static LineStyleSymbolGeometry TryParse(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}
			string[] block = ParseStringTools.ParseBlocks(value);
			if (block == null || block.Length < 2)
			{
				return null;
			}
			List<IVectorizeable> c = block[0].Length > 0
				? CollectionTools.TryParseList(block[0], (string s, out IVectorizeable v) => (v = DynamicParse.TryParse(s, DynamicParse.Vectorizeable)) != null)
				: new List<IVectorizeable>();
			List<IFace> f = block[1].Length > 0
				? CollectionTools.TryParseList(block[1], (string s, out IFace v) => (v = DynamicParse.TryParse(s, DynamicParse.Face)) != null)
				: new List<IFace>();
			if (c == null || f == null)
			{
				return null;
			}
			return new LineStyleSymbolGeometry(c, f);
		}

		/// <summary>
		/// Builds a string representation of this object.
		/// </summary>
		/// <returns>Returns a string representation of this object.</returns>
		public override string ToString()
		{
			ParseStringTools builder = new ParseStringTools(2);
			builder.AppendBlock(curves.Count > 0 ? CollectionTools.ToString(curves, ParseStringTools.TypedToString) : string.Empty);
			builder.AppendBlock(faces.Count > 0 ? CollectionTools.ToString(faces, ParseStringTools.TypedToString) : string.Empty);
			return builder.ToString();
		}

		private readonly ReadOnlyCollection<IVectorizeable> curves;
		private readonly ReadOnlyCollection<IFace> faces;
		private readonly Box box;
	}
}

// Stands in for the CAD host's graphics styles and text as the add-ins read them (Autodesk.Revit.DB):
// a category's line colour and weights, a curve's line style, a style's category, a text note's
// text, position, height and type, each held by its object.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Category
    {
        internal readonly Dictionary<GraphicsStyleType, int> m_lineWeights = new Dictionary<GraphicsStyleType, int>();

        public Color LineColor { get; set; }

        public int? GetLineWeight(GraphicsStyleType graphicsStyleType)
        {
            int weight;
            return m_lineWeights.TryGetValue(graphicsStyleType, out weight) ? weight : (int?)null;
        }
    }

    public partial class CurveElement
    {
        public Element LineStyle { get; set; }
    }

    public partial class GraphicsStyle
    {
        public Category GraphicsStyleCategory { get; internal set; }
    }

    public partial class TextNote
    {
        public string Text { get; set; }

        public XYZ Coord { get; internal set; }

        public ElementType Symbol { get; internal set; }
    }

    public partial class TextElement
    {
        public double Height { get; internal set; }
    }
}

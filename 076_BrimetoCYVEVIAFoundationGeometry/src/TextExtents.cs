/*
 * Holds the measured ascent, descent and width of a text, as returned by a text extents function.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class TextExtents
    {
        public TextExtents(double ascent, double descent, double width)
        {
            this.Ascent = ascent;
            this.Descent = descent;
            this.Width = width;
        }

        public double Ascent { get; }
        public double Descent { get; }
        public double Width { get; }
    }
}

/*
 * Maps a 2D box and a nine-way alignment value to the matching corner, edge midpoint or center of
 * the box, which serves as the anchor point of a text block.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public static class TextExtensions
    {
        /// <summary>Gets the alignment point.</summary>
        /// <exception cref="ArgumentException">
        /// <see cref="box"/> is invalid
        /// </exception>
        /// <exception cref="NotSupportedException">
        /// <see cref="alignment"/> not supported
        /// </exception>
        public static Point AlignmentPoint(in this Box box, Alignment2 alignment)
        {
            // This check runs before the switch, so an invalid box throws even for alignments that
            // would only read a corner.
            if (!box.IsValid)
                throw new ArgumentException("box must be valid", nameof(box));

            switch (alignment)
            {
                // None falls through to the bottom-left corner, the same point that BottomLeft
                // gives.
                case Alignment2.None:
                case Alignment2.BottomLeft:
                    return box.LeftBottom;
                case Alignment2.BottomCenter:
                    // For a box at (0,0) with size 4 by 2, BottomCenter gives (2,0) and TopCenter
                    // below gives (2,2).
                    return new Point(box.LeftX + (0.5 * box.SizeX), box.BottomY);
                case Alignment2.BottomRight:
                    return box.RightBottom;
                case Alignment2.CenterLeft:
                    return new Point(box.LeftX, box.BottomY + (0.5 * box.SizeY));
                case Alignment2.CenterCenter:
                    return box.Center;
                case Alignment2.CenterRight:
                    return new Point(box.RightX, box.BottomY + (0.5 * box.SizeY));
                case Alignment2.TopLeft:
                    return box.LeftTop;
                case Alignment2.TopCenter:
                    return new Point(box.LeftX + (0.5 * box.SizeX), box.TopY);
                case Alignment2.TopRight:
                    return box.RightTop;
                // Any value outside the listed members, such as an integer cast to the enum, lands
                // here.
                default:
                    throw new NotSupportedException("alignment value not supported");
            }
        }
    }
}

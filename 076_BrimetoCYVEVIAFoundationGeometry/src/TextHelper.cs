/*
 * Turns font measurements into text geometry: a caller-supplied function reports ascent, descent
 * and width for a string, and the methods build parallelograms from those extents. GetTextBox and
 * ToD3Text place one text item through its transformation, while GetTextContentBox also applies
 * height, width factor and slant. GetFullTransformation shifts a whole text set so that its
 * alignment point sits at the origin, ahead of the set's own transformation.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class TextHelper
    {
        private readonly Func<string, TextProperties, TextExtents> textExtentsProvider;

        public TextHelper(Func<string, TextProperties, TextExtents> textExtentsProvider)
        {
            this.textExtentsProvider = textExtentsProvider ?? throw new ArgumentNullException(nameof(textExtentsProvider), "textExtentsProvider must not be null");
        }

        public TextExtents GetTextExtents(TextItem textItem)
        {
            if (textItem == null)
                throw new ArgumentNullException(nameof(textItem), "textItem must not be null");

            return this.textExtentsProvider(textItem.Text, textItem.Properties);
        }

        public Parallelogram GetTextBox(TextItem textItem)
        {
            if (textItem == null)
                throw new ArgumentNullException(nameof(textItem), "textItem must not be null");

            var textExtents = this.GetTextExtents(textItem);
            // The baseline lies on y = 0, so the box starts at minus the descent. With ascent 0.8,
            // descent 0.2 and width 3, the box starts at (0,-0.2) with sides (3,0) and (0,1).
            var left = new Point(0.0, -textExtents.Descent);
            var u = new Vector(textExtents.Width, 0.0);
            var v = new Vector(0.0, textExtents.Ascent + textExtents.Descent);
            var box = Parallelogram.Create(left, u, v);
            var trans = textItem.Transformation;
            if (trans == null)
                return box;
            return box?.Transform(trans);
        }

        public D3Text ToD3Text(TextItem textItem)
        {
            if (textItem == null)
                throw new ArgumentNullException(nameof(textItem), "textItem must not be null");

            // The box is built with unit height and width factor because the axes of the item's
            // transformation already carry its scale; only the shear between the two axes is
            // passed on as slant.
            var u = textItem.Transformation.VectorX;
            var v = textItem.Transformation.VectorY;
            // The slant is the right angle minus the angle between the X and Y axes: perpendicular
            // axes give 0, and axes 60 degrees apart give 30 degrees, expressed in radians.
            var angle = (0.5 * Math.PI) - u.AngleTo(in v);
            var parGeom = this.GetTextContentBox(textItem.Text, textItem.Properties, 1.0, 1.0, angle)?
                .Transform(textItem.Transformation);
            if (parGeom == null)
                return null;
            var parD3 = D3Parallelogram.CreateFromParallelogram(parGeom);
            if (parD3 == null)
                return null;
            return D3Text.CreateText(parD3, textItem.Properties, textItem.Text, true);
        }

        public Parallelogram GetTextContentBox(string content, TextProperties properties, double textHeight, double widthFactor, double slant)
        {
            if (content == null)
                throw new ArgumentNullException(nameof(content), "content must not be null");
            if (properties == null)
                throw new ArgumentNullException(nameof(properties), "properties must not be null");
            if (textHeight < Epsilon.ComponentEpsilon)
                throw new ArgumentException("Text height must be greater than epsilon", nameof(textHeight));
            if (widthFactor < Epsilon.ComponentEpsilon)
                throw new ArgumentException("Width factor must be greater than epsilon", nameof(widthFactor));
            if (slant <= -0.5 * 3.1415612376632573 || slant >= 0.5 * 3.1415612376632573)
                throw new ArgumentException("Slant must be above -90° and below 90°", nameof(slant));

            var extents = this.textExtentsProvider(content, properties);
            // Slant shears the box: the bottom edge moves left by descent times tan(slant) and the
            // top edge moves right by ascent times tan(slant), so the baseline point stays at the
            // origin. For height 2, width factor 1, ascent 0.8, descent 0.2, width 3 and slant 45
            // degrees, this gives p = (-0.4,-0.4), u = (6,0) and v = (2,2).
            var tanSlant = Math.Tan(slant);
            var bottomFull = textHeight * extents.Descent;
            var topFull = textHeight * extents.Ascent;
            var leftFull = bottomFull * tanSlant;
            var rightFull = topFull * tanSlant;
            var p = new Point(-leftFull, -bottomFull);
            var u = new Vector(textHeight * widthFactor * extents.Width, 0.0);
            var v = new Vector(leftFull + rightFull, bottomFull + topFull);
            return Parallelogram.Create(in p, in u, in v);
        }

        public D3Parallelogram GetTextContentBox3D(string content, TextProperties properties, double textHeight, double widthFactor, double slant)
        {
            var box = this.GetTextContentBox(content, properties, textHeight, widthFactor, slant);
            if (box == null)
                return null;
            return D3Parallelogram.CreateFromParallelogram(box);
        }

        public D3Trans GetFullTransformation(TextSet textSet)
        {
            if (textSet == null)
                throw new ArgumentNullException(nameof(textSet), "textSet must not be null");

            // Starts from a default box and grows it by each item's measured box; an item whose
            // box cannot be built contributes its insertion-point box instead.
            var domain = default(Box);
            foreach (var item in textSet.TextItems)
            {
                var box = this.GetTextBox(item)?.Box ?? item.Box;
                domain = domain.Expand(in box);
            }
            // If the accumulated domain is not valid, for instance when there are no items to add,
            // the set's transformation is returned without any alignment shift.
            if (!domain.IsValid)
                return textSet.Transformation;
            var align = domain.AlignmentPoint(textSet.Alignment)
                .ToVector();
            // Translating by the reversed alignment point moves that point to the origin. The
            // translation is the left operand, the position the existing transformation takes in
            // the Transform methods.
            var rev = align.Reversed;
            var alignTrans = D3Trans.CreateTranslation(new D3Vector(in rev));
            return alignTrans * textSet.Transformation;
        }
    }
}

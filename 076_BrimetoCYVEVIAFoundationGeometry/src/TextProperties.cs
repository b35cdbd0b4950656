/*
 * Holds the font name, font style and font weight used to measure text. Converts them to and from
 * a three-block string, in which the font is encoded as a string and the style and weight are
 * written as integers. Instances are immutable, and the one-argument constructor sets both style
 * and weight to Normal.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <see cref="https://www.w3.org/TR/SVG11/text.html"/>
    /// <remarks>no additional TextProperties supported,
    /// just the applied font for text stretching,
    /// no letter spacing to avoid additional styles</remarks>
    public sealed class TextProperties
    {
        private readonly string font;
        private readonly TextFontStyle fontStyle;
        private readonly TextFontWeight fontWeight;

        public TextProperties(string font, TextFontStyle fontStyle, TextFontWeight fontWeight)
        {
            this.font = font ?? throw new ArgumentNullException(nameof(font), "font must not be null");
            this.fontStyle = fontStyle;
            this.fontWeight = fontWeight;
        }

        public TextProperties(string font)
        {
            this.font = font ?? throw new ArgumentNullException(nameof(font), "font must not be null");
            this.fontStyle = TextFontStyle.Normal;
            this.fontWeight = TextFontWeight.Normal;
        }

        public string Font { get { return this.font; } }
        public TextFontStyle FontStyle { get { return this.fontStyle; } }
        public TextFontWeight FontWeight { get { return this.fontWeight; } }

        public static TextProperties TryParse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            // parse block
            var blocks = ParseStringTools.ParseBlocks(value);
            // Fewer than three blocks, an unreadable font, or a style or weight that is not an
            // integer gives null; only a null argument throws.
            if (blocks == null || blocks.Length < 3)
                return null;

            // Value -> ParseValue
            var font = ParseStringTools.TryParseString(blocks[0]);
            if (font == null)
                return null;
            if (!ParseStringTools.TryParseInteger(blocks[1], out var style))
                return null;
            if (!ParseStringTools.TryParseInteger(blocks[2], out var weight))
                return null;

            // The casts do not check that the integers name defined enum members, so any integer
            // read is kept as it is.
            return new TextProperties(font, (TextFontStyle)style, (TextFontWeight)weight);
        }

        public override string ToString()
        {
            // The block order must match what TryParse reads: font, style, weight.
            var pst = new ParseStringTools(4);
            pst.AppendBlock(ParseStringTools.StringToString(this.font));
            pst.AppendBlock(ParseStringTools.IntToString((int)this.fontStyle));
            pst.AppendBlock(ParseStringTools.IntToString((int)this.fontWeight));
            return pst.ToString();
        }
    }
}

/*
 * Represents an immutable text placed in 3D space on a parallelogram, together with its font
 * properties, the text string and a flag for whether it shows from both sides. Instances come from
 * CreateText, from TryParse reading the four-block string that ToString writes, or from Transform
 * and Move. Transform and Move build a new instance around a transformed or moved parallelogram
 * and reuse the same properties, text and flag. The bounding box is read from the parallelogram,
 * so it follows every geometric change.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <see cref="https://www.w3.org/TR/SVG11/text.html"/>
    /// <remarks>no additional TextProperties supported,
    /// just the applied font for text stretching,
    /// no letter spacing to avoid additional styles</remarks>
    public sealed class D3Text : ID3BoxBounded, ID3Reproducible
    {
        /// <summary>
        /// The parallelogram spans the text content, and its box serves as the text's box.
        /// </summary>
        private readonly D3Parallelogram location;
        private readonly TextProperties properties;
        private readonly string text;
        private readonly bool isDoubleSided;

        #region constructors
        private D3Text(D3Parallelogram location, TextProperties properties, string text, bool doubleSided)
        {
            this.location = location ?? throw new ArgumentNullException(nameof(location), "location must not be null");
            this.properties = properties ?? throw new ArgumentNullException(nameof(properties), "properties must not be null");
            this.text = text ?? throw new ArgumentNullException(nameof(text), "text must not be null");
            this.isDoubleSided = doubleSided;
        }
        #endregion

        #region properties
        public D3Parallelogram Location { get { return this.location; } }
        public string Text { get { return this.text; } }
        public TextProperties Properties { get { return this.properties; } }
        public bool IsDoubleSided { get { return this.isDoubleSided; } }
        /// <summary>
        /// Delegates to the parallelogram, so the box always reflects the location this instance
        /// holds.
        /// </summary>
        public D3Box Box { get { return this.location.Box; } }
        #endregion

        #region creation
        public static D3Text CreateText(D3Parallelogram location, TextProperties properties, string text, bool doubleSided)
        {
            if (location == null)
                throw new ArgumentNullException(nameof(location), "location must not be null");
            if (properties == null)
                throw new ArgumentNullException(nameof(properties), "properties must not be null");
            if (text == null)
                throw new ArgumentNullException(nameof(text), "text must not be null");

            return new D3Text(location, properties, text, doubleSided);
        }

        /// <summary>
        /// Returns null instead of throwing when the string has fewer than four blocks, or when the
        /// location, properties or flag block cannot be parsed; only a null argument throws. The
        /// text block is taken verbatim, which matches ToString, where the text is appended without
        /// encoding.
        /// </summary>
        public static D3Text TryParse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            // parse block
            var blocks = ParseStringTools.ParseBlocks(value);
            if (blocks == null || blocks.Length < 4)
                return null;

            var location = D3Parallelogram.TryParse(blocks[0]);
            var properties = TextProperties.TryParse(blocks[1]);
            // The flag is parsed before the location and properties are checked, so a bad flag
            // returns null even when the other blocks are fine.
            if (!ParseStringTools.TryParseBoolean(blocks[3], out var doubleSided))
                return null;

            if (location != null && properties != null)
                return new D3Text(location, properties, blocks[2], doubleSided);

            return null;
        }
        #endregion

        #region string conversion
        public override string ToString()
        {
            // The block order here must match the indexes read in TryParse: location, properties,
            // text, flag.
            var pst = new ParseStringTools(4);
            pst.AppendBlock(this.location.ToString());
            pst.AppendBlock(this.properties.ToString());
            pst.AppendBlock(this.text);
            pst.AppendBlock(ParseStringTools.BooleanToString(this.isDoubleSided));
            return pst.ToString();
        }
        #endregion

        #region geometric manipulation
        public D3Text Transform(D3Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            // When the parallelogram cannot take the transformation, null is passed on to the
            // caller instead of a text.
            var loc = this.location.Transform(trans);
            if (loc == null)
                return null;

            return new D3Text(loc, this.properties, this.text, this.isDoubleSided);
        }

        public D3Text Move(in D3Vector vector)
        {
            return new D3Text(this.location.Move(vector), this.properties, this.text, this.isDoubleSided);
        }

        /// <summary>
        /// The explicit interface member forwards to the public CreateMoved, which returns the
        /// result of Move.
        /// </summary>
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return this.CreateMoved(vector);
        }

        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return this.Transform(trans);
        }

        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return this.Move(vector);
        }
        #endregion
    }
}

/*
 * Represents an immutable 2D text item: a text string with font properties, placed by a
 * transformation whose origin is the insertion point and whose axes carry the text height. Items
 * are created directly, from a position and a height, or by TryParse from the three-block string
 * that ToString writes. Transform and Move return new items that share the properties and text.
 * The box covers only the insertion point, because the text's extent depends on font measurement
 * done elsewhere.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public sealed partial class TextItem : IBoxBounded, IReproducible
    {
        private readonly Trans transformation;
        private readonly TextProperties properties;
        private readonly string text;

        public Trans Transformation => this.transformation;
        public TextProperties Properties => this.properties;
        public string Text => this.text;

        private TextItem(Trans transformation, TextProperties properties, string text)
        {
            this.transformation = transformation ?? throw new ArgumentNullException(nameof(transformation), "transformation must not be null");
            this.properties = properties ?? throw new ArgumentNullException(nameof(properties), "properties must not be null");
            this.text = text ?? throw new ArgumentNullException(nameof(text), "text must not be null");
        }

        public static TextItem Create(Trans transformation, TextProperties properties, string text)
        {
            if (transformation == null)
                throw new ArgumentNullException(nameof(transformation), "transformation must not be null");
            if (properties == null)
                throw new ArgumentNullException(nameof(properties), "properties must not be null");
            if (text == null)
                throw new ArgumentNullException(nameof(text), "text must not be null");

            return new TextItem(transformation, properties, text);
        }

        /// <summary>
        /// Builds axes scaled by the text height: position (10,5) with height 2.5 gives origin
        /// (10,5) and axes (2.5,0) and (0,2.5).
        /// </summary>
        public static TextItem Create(in Point position, double textHeight, TextProperties properties, string text)
        {
            if (properties == null)
                throw new ArgumentNullException(nameof(properties), "properties must not be null");
            if (text == null)
                throw new ArgumentNullException(nameof(text), "text must not be null");
            // Heights below the component epsilon, including zero and negative values, are
            // rejected.
            if (textHeight < Epsilon.ComponentEpsilon)
                throw new ArgumentException("text height must not be null", nameof(textHeight));

            var origin = position;
            var vecX = new Vector(textHeight, 0.0);
            var vecY = new Vector(0.0, textHeight);
            var trans = new Trans(in origin, in vecX, in vecY);

            return new TextItem(trans, properties, text);
        }

        public static TextItem TryParse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            var blocks = ParseStringTools.ParseBlocks(value);
            // A failure in any block gives null rather than an exception; only a null argument
            // throws.
            if (blocks == null || blocks.Length < 3)
                return null;
            var trans = Trans.TryParse(blocks[0]);
            if (trans == null)
                return null;
            var properties = TextProperties.TryParse(blocks[1]);
            if (properties == null)
                return null;
            // The text block is decoded with TryParseString, as ToString encodes it with StringToString.
            var text = ParseStringTools.TryParseString(blocks[2]);
            if (text == null)
                return null;

            return new TextItem(trans, properties, text);
        }

        public override string ToString()
        {
            var pst = new ParseStringTools(4);
            pst.AppendBlock(this.transformation.ToString());
            pst.AppendBlock(this.properties.ToString());
            pst.AppendBlock(ParseStringTools.StringToString(this.text));
            return pst.ToString();
        }

        public TextItem Transform(Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            // The item's own transformation stays the left operand, the same order that
            // TextSet.Transform uses.
            var transformed = this.transformation * trans;
            // A result whose Y scale falls below the space epsilon, such as a transformation that
            // flattens the text vertically, yields null instead of an item with no height.
            if (transformed.ScaleY < Epsilon.SpaceEpsilon)
                return null;

            return new TextItem(transformed, this.properties, this.text);
        }

        public IReproducible CreateTransformed(Trans trans)
        {
            return this.Transform(trans);
        }

        public IReproducible CreateMoved(in Vector vector2D)
        {
            return this.Move(vector2D);
        }

        /// <summary>
        /// The explicit interface member forwards to the public CreateMoved, which returns the
        /// result of Move.
        /// </summary>
        IReproducible IReproducible.CreateMoved(in Vector vector2D)
        {
            return this.CreateMoved(in vector2D);
        }

        /// <summary>
        /// Creates the text item moved by the vector.
        /// </summary>
        public TextItem Move(in Vector vector2D)
        {
            return new TextItem(this.transformation + vector2D, this.properties, this.text);
        }

        /// <summary>
        /// The box of the insertion point. The extents of the text depend on its font and are measured
        /// by <see cref="TextHelper"/>.
        /// </summary>
        public Box Box => Box.CreateBox(this.transformation.Origin);
    }
}

using System;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Immutable named material with an optional texture. After construction, name and texture are
    /// never null and the scale is always positive.
    /// </summary>
    public sealed class MaterialRecord
    {
        private readonly string name;
        private readonly MaterialData material;
        private readonly string texture;
        private readonly double textureScale;
        #region Construction

        /// <summary>
        ///     Constructs <see cref="MaterialRecord"/>.
        /// </summary>
        /// <param name="name">The material's name. If it is null, string.empty will be used.</param>
        /// <param name="material">Defines material's data.</param>
        /// <param name="texture">The texture that should be assigned to material. If it is null, string.empty will be used.</param>
        /// <param name="textureScale">
        ///     Scale to be used on <paramref name="texture"/>. If
        ///     <paramref name="textureScale"/> is zero or negative, Epsilon.NumericEpsilon will be used instead.
        /// </param>
        /// <exception cref="ArgumentNullException"></exception>
        public MaterialRecord(string name, MaterialData material, string texture, double textureScale)
        {
            this.name = name ?? string.Empty;
            // Only the material is mandatory. Null name and texture are replaced by empty strings
            // instead of being rejected.
            this.material = material ?? throw new ArgumentNullException(nameof(material), "material must not be null");
            this.texture = texture ?? string.Empty;
            // A zero or negative scale is raised to the smallest allowed positive value. For
            // example -2 becomes Epsilon.NumericEpsilon, so code that divides by the scale never
            // sees 0.
            this.textureScale = Math.Max(Epsilon.NumericEpsilon, textureScale);
        }
        /// <summary>
        ///     Constructs <see cref="MaterialRecord"/>.
        /// </summary>
        /// <param name="name">The material's name. If it is null, string.empty will be used.</param>
        /// <param name="material">Defines material's data.</param>
        /// <param name="texture">The texture that should be assigned to material. If it is null, string.empty will be used.</param>
        /// <exception cref="ArgumentNullException"></exception>
        public MaterialRecord(string name, MaterialData material, string texture) : this(name, material, texture, 1.0)
        {
        }
        /// <summary>
        ///     Constructs <see cref="MaterialRecord"/>.
        /// </summary>
        /// <param name="name">The material's name. If it is null, string.empty will be used.</param>
        /// <param name="material">Defines material's data.</param>
        /// <exception cref="ArgumentNullException"></exception>
        public MaterialRecord(string name, MaterialData material) : this(name, material, string.Empty, 1.0)
        {
        }
        #endregion
        /// <summary>
        /// Gets the material's name.
        /// </summary>
        public string Name { get { return name; } }
        /// <summary>
        /// Gets the material's <see cref="Brimeto.CYVEVIA.Foundation.Geometry.MaterialData"/>.
        /// </summary>
        public MaterialData Material { get { return material; } }
        /// <summary>
        /// Gets the material's texture.
        /// </summary>
        public string Texture { get { return texture; } }
        /// <summary>
        /// Gets a scale value to be used on <see cref="Texture"/>.
        /// </summary>
        public double TextureScale { get { return textureScale; } }

        /// <summary>
        ///     Try to parse given value into a <see cref="MaterialRecord" /> definition.
        /// </summary>
        /// <param name="value">Value to be parsed.</param>
        /// <returns>Parsed <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialRecord" />. Or <c>null</c> if parsing fails.</returns>
        /// <exception cref="T:System.ArgumentNullException">Throws if <paramref name="value" /> is <c>null</c>.</exception>
        public static MaterialRecord TryParse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");
            var blocks = ParseStringTools.ParseBlocks(value);
            if (blocks == null || blocks.Length < 4) return null;
            var iName = ParseStringTools.TryParseString(blocks[0]);
            if (iName == null) return null;
            var iMaterial = MaterialData.TryParse(blocks[1]);
            if (iMaterial == null) return null;
            // A null texture is not rejected here, because the constructor maps it to an empty
            // string. An empty texture block written by ToString is therefore accepted.
            var iTexture = ParseStringTools.TryParseString(blocks[2]);
            // The scale parsed here passes through the constructor clamp again, so a stored
            // non-positive scale never comes back as written.
            if (!ParseStringTools.TryParseDouble(blocks[3], out double iTextureScale))
                return null;
            return new MaterialRecord(iName, iMaterial, iTexture, iTextureScale);
        }
        /// <summary>
        /// Returns string representing all properties of this object. This string can be used to parse an exact copy of this <see cref="MaterialRecord"/>.
        /// </summary>
        /// <returns>A non-null string.</returns>
        public override string ToString()
        {
            var tools = new ParseStringTools(4);
            tools.AppendBlock(ParseStringTools.StringToString(name));
            tools.AppendBlock(material.ToString());
            // An empty texture is written as an empty block, not as a quoted empty string.
            // TryParse then turns it back into an empty texture through the constructor.
            tools.AppendBlock(texture.Length > 0 ? ParseStringTools.StringToString(texture) : string.Empty);
            tools.AppendBlock(ParseStringTools.DoubleToString(textureScale));
            return tools.ToString();
        }
    }
}

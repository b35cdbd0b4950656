using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Immutable surface description holding four colour components and a specular power. Instances
	/// are never changed after construction; every "change" method returns a new instance.
	/// </summary>
	public sealed class MaterialData
	{
		/// <summary>
		///     Value of default specular power
		/// </summary>
		public static readonly float DefaultSpecularPower = 50.0f;
		private readonly ColorData ambient;
		private readonly ColorData diffuse;
		private readonly ColorData emissive;

		private readonly ColorData specular;
		private readonly float specularPower;

		public MaterialData(ColorData ambient, ColorData diffuse, ColorData specular, ColorData emissive,
			float specularPower)
		{
			this.ambient = ambient;
			this.diffuse = diffuse;
			this.specular = specular;
			this.emissive = emissive;
			// Specular power is clamped into 0..100 here, so a value read back from text or passed
			// by a caller outside that range is silently pulled to the nearest bound, for example
			// 150 becomes 100.
			this.specularPower = specularPower.EnsureRange(0.0f, 100.0f);
		}

		/// <summary>
		///     Ambient color component
		/// </summary>
		public ColorData Ambient
		{
			get { return ambient; }
		}

		/// <summary>
		///     Diffuse color component
		/// </summary>
		public ColorData Diffuse
		{
			get { return diffuse; }
		}

		/// <summary>
		///     Specular color component
		/// </summary>
		public ColorData Specular
		{
			get { return specular; }
		}

		/// <summary>
		///     Emissive color component
		/// </summary>
		public ColorData Emissive
		{
			get { return emissive; }
		}

		/// <summary>
		///     Specular power value
		/// </summary>
		public float SpecularPower
		{
			get { return specularPower; }
		}

		public bool IsTransparent
		{
			get
			{
				// Any component with alpha 253 or more makes the whole material count as opaque,
				// even if another component is faint.
				if (ambient.Alpha > 252 || diffuse.Alpha > 252 || emissive.Alpha > 252) return false;
				// When every checked alpha is 252 or less, the material is transparent only if at
				// least one of ambient, diffuse or emissive is set. Specular is never consulted
				// here.
				return !ambient.IsNull || !diffuse.IsNull || !emissive.IsNull;
			}
		}

		/// <summary>
		///     Create a default material
		/// </summary>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateDefault()
		{
			// Default is an opaque light grey diffuse with ambient at one third, so 208 gives an
			// ambient of 69 per channel.
			return CreateDiffuse(255, 208, 208, 208);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given ambient values.
		///     Only <see cref="P:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData.Ambient" /> color component is set.
		/// </summary>
		/// <param name="alpha">Alpha value of the object to be created.</param>
		/// <param name="valueR">Red value of the object to be created.</param>
		/// <param name="valueG">Green value of the object to be created.</param>
		/// <param name="valueB">Blue value of the object to be created.</param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateAmbient(byte alpha, byte valueR, byte valueG, byte valueB)
		{
			return new MaterialData(new ColorData(alpha, valueR, valueG, valueB), ColorData.Null, ColorData.Null,
				ColorData.Null, 0.0f);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given color.
		///     Only <see cref="P:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData.Ambient" /> color component is set.
		/// </summary>
		/// <param name="color">Color item to use for <see cref="P:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData.Ambient" /> color.</param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateAmbient(ColorData color)
		{
			return CreateAmbient(color.Alpha, color.ValueR, color.ValueG, color.ValueB);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given ambient values. Alpha is opaque.
		///     Only <see cref="P:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData.Ambient" /> color component is set.
		/// </summary>
		/// <param name="valueR">Red value of the object to be created.</param>
		/// <param name="valueG">Green value of the object to be created.</param>
		/// <param name="valueB">Blue value of the object to be created.</param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateAmbientOpaque(byte valueR, byte valueG, byte valueB)
		{
			return CreateAmbient(ColorData.OpaqueAlpha, valueR, valueG, valueB);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given diffuse values.
		/// </summary>
		/// <param name="alpha">Alpha value of the object to be created.</param>
		/// <param name="valueR">Red value of the object to be created.</param>
		/// <param name="valueG">Green value of the object to be created.</param>
		/// <param name="valueB">Blue value of the object to be created.</param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateDiffuse(byte alpha, byte valueR, byte valueG, byte valueB)
		{
			// Ambient is derived as one third of each diffuse channel using integer division. For
			// example 208 becomes 69 and 100 becomes 33. The alpha is shared by both components.
			return new MaterialData(new ColorData(alpha, (byte) (valueR/3), (byte) (valueG/3), (byte) (valueB/3)),
				new ColorData(alpha, valueR, valueG, valueB), ColorData.Null, ColorData.Null, 0.0f);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given color.
		/// </summary>
		/// <param name="color">Color item to use for <see cref="P:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData.Diffuse" /> color.</param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateDiffuse(ColorData color)
		{
			return CreateDiffuse(color.Alpha, color.ValueR, color.ValueG, color.ValueB);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from provided diffuse color with given alpha.
		/// </summary>
		/// <param name="alpha">Alpha value of the object to be created.</param>
		/// <param name="color">Color item to use for <see cref="P:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData.Diffuse" /> color.</param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateDiffuse(byte alpha, ColorData color)
		{
			return CreateDiffuse(alpha, color.ValueR, color.ValueG, color.ValueB);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given diffuse values. Alpha is opaque.
		/// </summary>
		/// <param name="valueR">Red value of the object to be created.</param>
		/// <param name="valueG">Green value of the object to be created.</param>
		/// <param name="valueB">Blue value of the object to be created.</param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateDiffuseOpaque(byte valueR, byte valueG, byte valueB)
		{
			return CreateDiffuse(ColorData.OpaqueAlpha, valueR, valueG, valueB);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given specular values.
		/// </summary>
		/// <param name="alpha">Alpha value of the object to be created.</param>
		/// <param name="valueR">Red value of the object to be created.</param>
		/// <param name="valueG">Green value of the object to be created.</param>
		/// <param name="valueB">Blue value of the object to be created.</param>
		/// <param name="specularPower">
		///     Specular power of the object to be created. This controls the sharpness of specular
		///     color.
		/// </param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateSpecular(byte alpha, byte valueR, byte valueG, byte valueB, float specularPower)
		{
			// Diffuse is reduced by one sixteenth of itself, rounded down by integer division. For
			// example 255 - 15 = 240 and 100 - 6 = 94. The result can never underflow a byte.
			var r = (byte) (valueR - (valueR/16));
			var g = (byte) (valueG - (valueG/16));
			var b = (byte) (valueB - (valueB/16));
			// Specular is always opaque-channel white at the caller's alpha. Ambient again takes
			// one third of the raw input, not of the reduced diffuse.
			return new MaterialData(new ColorData(alpha, (byte) (valueR/3), (byte) (valueG/3), (byte) (valueB/3)),
				new ColorData(alpha, r, g, b), new ColorData(alpha, 255, 255, 255), ColorData.Null, specularPower);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given diffuse values.
		/// </summary>
		/// <param name="color">Color item to use for <see cref="P:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData.Specular" /> color.</param>
		/// <param name="specularPower">
		///     Specular power of the object to be created. This controls the sharpness of specular
		///     color.
		/// </param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateSpecular(ColorData color, float specularPower)
		{
			return CreateSpecular(color.Alpha, color.ValueR, color.ValueG, color.ValueB, specularPower);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from provided specular color with given alpha.
		/// </summary>
		/// <param name="alpha">Alpha value of the object to be created.</param>
		/// <param name="color">Color item to use for <see cref="P:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData.Specular" /> color.</param>
		/// <param name="specularPower">
		///     Specular power of the object to be created. This controls the sharpness of specular
		///     color.
		/// </param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateSpecular(byte alpha, ColorData color, float specularPower)
		{
			return CreateSpecular(alpha, color.ValueR, color.ValueG, color.ValueB, specularPower);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given specular values. Alpha is opaque.
		/// </summary>
		/// <param name="valueR">Red value of the object to be created.</param>
		/// <param name="valueG">Green value of the object to be created.</param>
		/// <param name="valueB">Blue value of the object to be created.</param>
		/// <param name="specularPower">
		///     Specular power of the object to be created. This controls the sharpness of specular
		///     color.
		/// </param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateSpecularOpaque(byte valueR, byte valueG, byte valueB, float specularPower)
		{
			return CreateSpecular(ColorData.OpaqueAlpha, valueR, valueG, valueB, specularPower);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given values.
		/// </summary>
		/// <param name="alpha">Alpha value of the object to be created.</param>
		/// <param name="valueR">Red value of the object to be created.</param>
		/// <param name="valueG">Green value of the object to be created.</param>
		/// <param name="valueB">Blue value of the object to be created.</param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateEmissive(byte alpha, byte valueR, byte valueG, byte valueB)
		{
			// The same colour is used for both ambient and emissive, and diffuse is set to white.
			// Specular power is 0.
			return new MaterialData(new ColorData(alpha, valueR, valueG, valueB), new ColorData(alpha, 255, 255, 255),
				ColorData.Null, new ColorData(alpha, valueR, valueG, valueB), 0.0f);
		}

		/// <summary>
		/// Keeps the colour's own alpha. Use CreateEmissiveOpaque to force opacity.
		/// </summary>
		public static MaterialData CreateEmissive(ColorData color)
		{
			return CreateEmissive(color.Alpha, color.ValueR, color.ValueG, color.ValueB);
		}

		/// <summary>
		///     Create <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> from given emissive values. Alpha is opaque.
		/// </summary>
		/// <param name="valueR">Red value of the object to be created.</param>
		/// <param name="valueG">Green value of the object to be created.</param>
		/// <param name="valueB">Blue value of the object to be created.</param>
		/// <returns>Non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />.</returns>
		public static MaterialData CreateEmissiveOpaque(byte valueR, byte valueG, byte valueB)
		{
			return CreateEmissive(ColorData.OpaqueAlpha, valueR, valueG, valueB);
		}

		/// <summary>
		///     Try to parse given value into a material definition
		/// </summary>
		/// <param name="value">Value to be parsed.</param>
		/// <returns>Parsed <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" />. Or <c>null</c> if parsing fails.</returns>
		/// <exception cref="T:System.ArgumentNullException">Throws if <paramref name="value" /> is <c>null</c>.</exception>
		public static MaterialData TryParse(string value)
		{
			// Parsing expects five blocks in the order written by ToString: ambient, diffuse,
			// specular, emissive, power. Extra blocks beyond five are ignored.
			if (value == null)
				throw new ArgumentNullException(nameof(value), "value must not be null");
			var blocks = ParseStringTools.ParseBlocks(value);
			if (blocks == null || blocks.Length < 5) return null;
			ColorData ambient, diffuse, specular, emissive;
			float localPower;
			// Short-circuiting stops at the first block that fails, so any single bad block makes
			// the whole parse return null rather than a partial material.
			if (ColorData.TryParse(blocks[0], out ambient) &&
			    ColorData.TryParse(blocks[1], out diffuse) &&
			    ColorData.TryParse(blocks[2], out specular) &&
			    ColorData.TryParse(blocks[3], out emissive) &&
			    ParseStringTools.TryParseFloat(blocks[4], out localPower))
				return new MaterialData(ambient, diffuse, specular, emissive, localPower);
			return null;
		}

		/// <summary>
		///     Return instance's string text.
		/// </summary>
		/// <returns>A non-null string object.</returns>
		public override string ToString()
		{
			// The block order here must stay in step with TryParse, which reads the blocks back by
			// position.
			var tools = new ParseStringTools(6);
			tools.AppendBlock(ambient.ToString());
			tools.AppendBlock(diffuse.ToString());
			tools.AppendBlock(specular.ToString());
			tools.AppendBlock(emissive.ToString());
			tools.AppendBlock(ParseStringTools.FloatToString(specularPower));
			return tools.ToString();
		}

		/// <summary>
		///     Get a clone of current material with <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.ColorData" /> for Specular color set
		///     to null color.
		/// </summary>
		/// <returns>New <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> with null value for Specular color.</returns>
		public MaterialData RemoveSpecular()
		{
			// Specular power is reset to 0 together with the colour, so Equals treats the result
			// as differing from a material that keeps its power.
			return new MaterialData(ambient, diffuse, ColorData.Null, emissive, 0);
		}

		/// <summary>
		///     Get a clone of this instance with new alpha
		/// </summary>
		/// <param name="alpha">This value will be replaced with the corresponding color's components alpha value.</param>
		/// <returns>A non-null <see cref="T:Brimeto.CYVEVIA.Foundation.Geometry.MaterialData" /> object</returns>
		public MaterialData ChangeAlpha(byte alpha)
		{
			return new MaterialData(ambient.ChangeAlpha(alpha), diffuse.ChangeAlpha(alpha), specular.ChangeAlpha(alpha),
				emissive.ChangeAlpha(
					alpha), specularPower);
		}

		/// <summary>
		///     Returns the hash code for the current object
		/// </summary>
		/// <returns>Hash code value</returns>
		public override int GetHashCode()
		{
			// XOR of the field hashes means that swapping two equal-typed components, for example
			// ambient and diffuse, gives the same hash. This is allowed, but it causes more
			// collisions.
			return ambient.GetHashCode() ^ diffuse.GetHashCode() ^
			       specular.GetHashCode() ^ emissive.GetHashCode() ^ specularPower.GetHashCode();
		}

		/// <summary>
		///     Determines whether the specified Object is equal to the current object
		/// </summary>
		/// <param name="obj">Other object to test.</param>
		/// <returns>True if both objects are equal.</returns>
		public override bool Equals(object obj)
		{
			var other = obj as MaterialData;
			if (other == null) return false;
			if (!ambient.Equals(other.ambient)) return false;
			if (!diffuse.Equals(other.diffuse)) return false;
			if (!specular.Equals(other.specular)) return false;
			if (!emissive.Equals(other.emissive)) return false;
			// Exact float equality is used here, unlike MaterialDataComparer, which uses an
			// epsilon test. The two can therefore disagree for nearly equal powers.
			if (!specularPower.Equals(other.specularPower)) return false;
			return true;
		}
	}
}

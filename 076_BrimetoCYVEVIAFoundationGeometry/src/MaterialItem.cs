using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// A material paired with a name. Equality is by value: the material data is compared with an
	/// epsilon test on specular power, and the name is compared ordinally and with case
	/// sensitivity.
	/// </summary>
	public class MaterialItem : IEquatable<MaterialItem>
	{
		private readonly MaterialData material;
		private readonly string name;

		public MaterialItem(string name, MaterialData data)
		{
			this.name = name;
			material = data;
		}

		public MaterialData Material
		{
			get { return material; }
		}

		public string Name
		{
			get { return name; }
		}

		public static bool operator ==(MaterialItem material1, MaterialItem material2)
		{
			if (ReferenceEquals(material1, material2)) return true;
			// The casts to object avoid calling this operator again, which would recurse without
			// end.
			if ((object) material2 == null || (object) material1 == null) return false;
			if (!MaterialDataComparer.EqualMaterials(material1.material, material2.material)) return false;
			return string.Equals(material1.name, material2.name, StringComparison.Ordinal);
		}

		public static bool operator !=(MaterialItem material1, MaterialItem material2)
		{
			return !(material1 == material2);
		}

		public override int GetHashCode()
		{
			// A null material or name adds 0, which matches the comparer's null handling, so items
			// that are equal produce equal hashes.
			return ((material != null ? MaterialDataComparer.HashCode(material) : 0)*397) ^
			       (name != null ? name.GetHashCode() : 0);
		}

		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The exact type must match, so a derived instance is never equal to a base instance,
			// even when the fields are the same.
			return obj.GetType() == GetType() && Equals((MaterialItem) obj);
		}

		public bool Equals(MaterialItem other)
		{
			if ((object) other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			if (!MaterialDataComparer.EqualMaterials(material, other.material)) return false;
			return string.Equals(name, other.name, StringComparison.Ordinal);
		}

		/// <summary>
		///     Try to parse given value into a <see cref="MaterialItem" /> definition.
		///     Structure of string is a block with MaterialItem.Name followed by a block with MaterialData.ToString().
		/// </summary>
		/// <param name="value">Value to be parsed.</param>
		/// <returns>Parsed <see cref="MaterialItem" />. Or <c>null</c> if parsing fails.</returns>
		/// <exception cref="T:System.ArgumentNullException">Throws if <paramref name="value" /> is <c>null</c>.</exception>
		public static MaterialItem TryParse(string value)
		{
			// The expected format is a name block followed by a material block, which mirrors
			// ToString. Extra blocks are ignored.
			if (value == null)
				throw new ArgumentNullException(nameof(value), "value must not be null");
			var blocks = ParseStringTools.ParseBlocks(value);
			if (blocks == null || blocks.Length < 2) return null;
			var innerName = ParseStringTools.TryParseString(blocks[0]);
			if (innerName == null) return null;
			var innerData = MaterialData.TryParse(blocks[1]);
			// Any failure in the inner material parse rejects the whole item.
			return innerData == null ? null : new MaterialItem(innerName, innerData);
		}

		/// <summary>
		///     Return instance's string text.
		/// </summary>
		/// <returns>A non-null string object.</returns>
		public override string ToString()
		{
			var tools = new ParseStringTools(2);
			tools.AppendBlock(ParseStringTools.StringToString(name));
			tools.AppendBlock(material != null ? material.ToString() : string.Empty);
			return tools.ToString();
		}
	}
}

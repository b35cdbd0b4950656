#region using

using System;
using System.Globalization;
using System.Runtime.CompilerServices;

#endregion

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// color
	/// </summary>
	public readonly struct ColorData : IEquatable<ColorData>
	{
		private readonly byte a;
		private readonly byte r;
		private readonly byte g;
		private readonly byte b;

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="alpha">alpha value</param>
		/// <param name="valueR">red value</param>
		/// <param name="valueG">green value</param>
		/// <param name="valueB">blue value</param>
		public ColorData(byte alpha, byte valueR, byte valueG, byte valueB)
		{
			this.a = alpha;
			this.r = valueR;
			this.g = valueG;
			this.b = valueB;
		}

		/// <summary>
		/// constructor for opaque colors
		/// </summary>
		/// <param name="valueR">red value</param>
		/// <param name="valueG">green value</param>
		/// <param name="valueB">blue value</param>
		public ColorData(byte valueR, byte valueG, byte valueB)
		{
			// Opaque means full alpha, the same value as OpaqueAlpha.
			this.a = 255;
			this.r = valueR;
			this.g = valueG;
			this.b = valueB;
		}

		/// <summary>
		/// constructor for opaque colors
		/// </summary>
		/// <param name="alpha">alpha value</param>
		/// <param name="color">color without alpha value</param>
		public ColorData(byte alpha, ColorData color)
		{
			this.a = alpha;
			this.r = color.r;
			this.g = color.g;
			this.b = color.b;
		}

		/// <summary>
		/// is this a null instance?
		/// </summary>
		public bool IsNull
		{
			// Only all four channels being zero count as null; fully transparent white or opaque
			// black are not null.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get { return a == 0 && r == 0 && g == 0 && b == 0; }
		}

		/// <summary>
		/// alpha value
		/// </summary>
		public byte Alpha => a;

		/// <summary>
		/// red value
		/// </summary>
		public byte ValueR => r;

		/// <summary>
		/// green value
		/// </summary>
		public byte ValueG => g;

		/// <summary>
		/// blue value
		/// </summary>
		public byte ValueB => b;

		/// <summary>
		/// alpha factor
		/// </summary>
		public double FactorAlpha => MathTools.ByteToNormalizedFactor(a);

		/// <summary>
		/// red factor
		/// </summary>
		public double FactorR => MathTools.ByteToNormalizedFactor(r);

		/// <summary>
		/// green factor
		/// </summary>
		public double FactorG => MathTools.ByteToNormalizedFactor(g);

		/// <summary>
		/// blue factor
		/// </summary>
		public double FactorB => MathTools.ByteToNormalizedFactor(b);

		#region operators

		/// <summary>
		/// equality operator
		/// </summary>
		/// <param name="value1">value 1</param>
		/// <param name="value2">value 2</param>
		/// <returns>true for equal</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(ColorData value1, ColorData value2)
		{
			return value1.a == value2.a && value1.r == value2.r && value1.g == value2.g && value1.b == value2.b;
		}

		/// <summary>
		/// inequality operator
		/// </summary>
		/// <param name="value1">value 1</param>
		/// <param name="value2">value 2</param>
		/// <returns>true for not equal</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(ColorData value1, ColorData value2)
		{
			return !(value1 == value2);
		}

		#endregion

		#region creator

		/// <summary>
		/// null color data
		/// </summary>
		public static readonly ColorData Null = new ColorData(0, 0, 0, 0);

		/// <summary>
		/// opaque alpha value
		/// </summary>
		public static readonly byte OpaqueAlpha = 255;

		/// <summary>
		/// creator
		/// </summary>
		/// <param name="factorA">alpha factor (0.0 upto 1.0)</param>
		/// <param name="factorR">red factor (0.0 upto 1.0)</param>
		/// <param name="factorG">green factor (0.0 upto 1.0)</param>
		/// <param name="factorB">blue factor (0.0 upto 1.0)</param>
		/// <returns>new color data</returns>
		public static ColorData CreateFromFactors(double factorA, double factorR, double factorG, double factorB)
		{
			// Each factor must lie in 0.0 to 1.0 inclusive; an out-of-range value throws rather
			// than being clamped, unlike GetDimmed.
			if (factorA < 0.0 || factorA > 1.0)
				throw new ArgumentException("required factorA >= 0.0 && factorA <= 1.0", "factorA");
			if (factorR < 0.0 || factorR > 1.0)
				throw new ArgumentException("required factorR >= 0.0 && factorR <= 1.0", "factorR");
			if (factorG < 0.0 || factorG > 1.0)
				throw new ArgumentException("required factorG >= 0.0 && factorG <= 1.0", "factorG");
			if (factorB < 0.0 || factorB > 1.0)
				throw new ArgumentException("required factorB >= 0.0 && factorB <= 1.0", "factorB");

			return new ColorData(MathTools.NormalizedFactorToByte(factorA), MathTools.NormalizedFactorToByte(factorR),
				MathTools.NormalizedFactorToByte(factorG), MathTools.NormalizedFactorToByte(factorB));
		}

		/// <summary>
		/// try creator from string representation
		/// </summary>
		/// <param name="value">string</param>
		/// <param name="result">result</param>
		/// <returns>true on success</returns>
		public static bool TryParse(string value, out ColorData result)
		{
			if (value == null)
				throw new ArgumentNullException("value", "value must not be null");

			// Expects the alpha;red;green;blue layout that ToString writes, e.g.
			// "255;240;248;255".
			string[] components = value.Split(';');

#pragma warning disable CA1062 // LANGUAGE: this is within scope
#pragma warning disable CA1819 // PERFORMANCE: this is within scope
			// Extra fields beyond the fourth are ignored, so "255;1;2;3;x" still parses. Split
			// never yields null entries, so the null checks are always true.
			if (components.Length >=  4 && components[0]!= null && components[1]!= null &&
				components[2]!= null && components[3]!= null && ParseStringTools.TryParseByte(
				components[0], out byte a) && ParseStringTools.TryParseByte(
				components[1], out byte r) && ParseStringTools.TryParseByte(
				components[2], out byte g) && ParseStringTools.TryParseByte(
				components[3], out byte b))
#pragma warning restore CA1819 // PERFORMANCE: this is within scope
#pragma warning restore CA1062 // LANGUAGE: this is within scope
			{
				result = new ColorData(a, r, g, b);
				return true;
			}

			// Failure leaves result as Null, the all-zero color.
			result = Null;
			return false;
		}

		#endregion

		#region overrides

		/// <summary>
		/// string representation
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			// The invariant culture keeps the output parseable by TryParse regardless of the
			// current culture.
			return string.Format(
				CultureInfo.InvariantCulture, @"{0};{1};{2};{3}", a, r, g, b);
		}

		/// <summary>
		/// equality operator
		/// </summary>
		/// <param name="obj">instance to compare</param>
		/// <returns>true for equal</returns>
		public override bool Equals(object obj)
		{
			if (obj is ColorData)
			{
				ColorData color = (ColorData)obj;

				return this == color;
			}

			return false;
		}

		/// <summary>
		/// equality operator
		/// </summary>
		/// <param name="other">instance to compare</param>
		/// <returns>true for equal</returns>
		public bool Equals(ColorData other)
		{
			return this == other;
		}

		/// <summary>
		/// get hash code
		/// </summary>
		/// <returns>hash code</returns>
		public override int GetHashCode()
		{
			// Packs the four bytes into one int, e.g. (255,1,2,3) gives 0xFF010203; alpha above
			// 127 makes the hash negative, which is harmless.
			return (a << 24) + (r << 16) + (g << 8) + b;
		}

		#endregion

		#region cloning and transformation

		/// <summary>
		/// create dimmed color
		/// </summary>
		/// <param name="factor">factor</param>
		/// <returns>result</returns>
		public ColorData GetDimmed(double factor)
		{
			// Factors outside 0.0 to 1.0 are clamped rather than rejected; alpha is kept
			// unchanged.
			double dimming = factor.EnsureRange(0.0, 1.0);

			// The casts truncate toward zero, e.g. 0.5 * 255 gives 127, not 128.
			return new ColorData(
				a, (byte)(dimming * r), (byte)(dimming * g), (byte)(dimming * b));
		}

		/// <summary>
		/// change alpha value
		/// </summary>
		/// <param name="alpha">alpha</param>
		/// <returns>new color</returns>
		public ColorData ChangeAlpha(byte alpha) => IsNull ? Null : new ColorData(alpha, r, g, b);

		/// <summary>
		/// byte array
		/// </summary>
		/// <returns>alpha red green blue</returns>
		public byte[] ToByteArray()
		{
			// Byte order is alpha, red, green, blue, the same order as ToString.
			return new[] { a, r, g, b };
		}

		#endregion
	}
}

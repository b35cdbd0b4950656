/*
 * Builds ready-made materials for rendering: each method constructs and returns a new MaterialData
 * from fixed ambient, diffuse, specular and emissive colors plus a specular power. Byte colors are
 * given to the ColorData constructor as (alpha, red, green, blue), while the metal and crystal
 * groups pass fractional arguments to ColorData.CreateFromFactors. Nothing is cached, so each call
 * yields a fresh object, yet two calls to the same method still compare equal through
 * MaterialData.Equals and MaterialDataComparer, which check every color and the power. Every power
 * used here lies inside the 0 to 100 range the MaterialData constructor passes to EnsureRange.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Holds no state; since MaterialData fields are readonly and ChangeAlpha or RemoveSpecular
	/// build new instances, adjusting a returned preset never alters what later calls return.
	/// </summary>
	public static class MaterialDefinitions
	{
		#region Colors

		/// <summary>
		/// Plain colors share one layout: alpha 255 everywhere, ambient set by hand to roughly a
		/// third of diffuse, a dim specular and power 4. MaterialData.CreateDiffuse(255, 215, 0, 0)
		/// would instead give ambient 215/3 = 71, a null specular and power 0, while this gives
		/// ambient 75 and specular (20, 10, 10).
		/// </summary>
		public static MaterialData Red()
		{
			// With ambient alpha 255 above the 252 limit, IsTransparent returns false at its first
			// test for this and every other preset whose colors use alpha 255.
			return new MaterialData(
				new ColorData(255, 75, 0, 0), new ColorData(255, 215, 0, 0),
				new ColorData(255, 20, 10, 10), ColorData.Null, 4.0f);
		}

		public static MaterialData Green()
		{
			return new MaterialData(
				new ColorData(255, 0, 70, 0), new ColorData(255, 0, 210, 0),
				new ColorData(255, 10, 20, 10), ColorData.Null, 4.0f);
		}

		public static MaterialData Blue()
		{
			return new MaterialData(
				new ColorData(255, 0, 0, 80), new ColorData(255, 0, 0, 220),
				new ColorData(255, 10, 10, 20), ColorData.Null, 4.0f);
		}

		public static MaterialData Cyan()
		{
			return new MaterialData(
				new ColorData(255, 0, 75, 75), new ColorData(255, 0, 215, 215),
				new ColorData(255, 10, 20, 20), ColorData.Null, 4.0f);
		}

		public static MaterialData Magenta()
		{
			return new MaterialData(
				new ColorData(255, 75, 0, 75), new ColorData(255, 215, 0, 215),
				new ColorData(255, 20, 10, 20), ColorData.Null, 4.0f);
		}

		public static MaterialData Yellow()
		{
			return new MaterialData(
				new ColorData(255, 80, 80, 0), new ColorData(255, 220, 220, 0),
				new ColorData(255, 20, 20, 10), ColorData.Null, 4.0f);
		}

		public static MaterialData Brown()
		{
			return new MaterialData(
				new ColorData(255, 60, 20, 20), new ColorData(255, 160, 45, 45),
				new ColorData(255, 20, 10, 10), ColorData.Null, 4.0f);
		}

		public static MaterialData Orange()
		{
			return new MaterialData(
				new ColorData(255, 80, 50, 0), new ColorData(255, 230, 140, 0),
				new ColorData(255, 20, 10, 10), ColorData.Null, 4.0f);
		}

		/// <summary>
		/// Ambient 80 is exactly 240/3, the ratio CreateDiffuse applies, but the specular (16, 16,
		/// 16) and power 4 still set it apart from a CreateDiffuse result.
		/// </summary>
		public static MaterialData White()
		{
			return new MaterialData(
				new ColorData(255, 80, 80, 80), new ColorData(255, 240, 240, 240),
				new ColorData(255, 16, 16, 16), ColorData.Null, 4.0f);
		}

		/// <summary>
		/// Ambient 1 and diffuse 2 are near-black but not zero; its specular 40 is the highest
		/// among the power-4 presets, whose others range from 16 to 30.
		/// </summary>
		public static MaterialData Black()
		{
			return new MaterialData(
				new ColorData(255, 1, 1, 1), new ColorData(255, 2, 2, 2),
				new ColorData(255, 40, 40, 40), ColorData.Null, 4.0f);
		}

		/// <summary>
		/// Gray, LightGray, MediumLightGray and DarkGray differ mainly in diffuse (150, 210, 175,
		/// 80) while ambient stays between 60 and 80, so ambient over diffuse runs from 75/150 =
		/// 0.5 here to 60/80 = 0.75 for DarkGray.
		/// </summary>
		public static MaterialData Gray()
		{
			return new MaterialData(
				new ColorData(255, 75, 75, 75), new ColorData(255, 150, 150, 150),
				new ColorData(255, 20, 20, 20), ColorData.Null, 4.0f);
		}

		public static MaterialData LightGray()
		{
			return new MaterialData(
				new ColorData(255, 80, 80, 80), new ColorData(255, 210, 210, 210),
				new ColorData(255, 20, 20, 20), ColorData.Null, 4.0f);
		}

		public static MaterialData MediumLightGray()
		{
			return new MaterialData(
				new ColorData(255, 77, 77, 77), new ColorData(255, 175, 175, 175),
				new ColorData(255, 20, 20, 20), ColorData.Null, 4.0f);
		}

		public static MaterialData DarkGray()
		{
			return new MaterialData(
				new ColorData(255, 60, 60, 60), new ColorData(255, 80, 80, 80),
				new ColorData(255, 20, 20, 20), ColorData.Null, 4.0f);
		}

		/// <summary>
		/// Polished presets keep ambient and diffuse close to the plain color (70 and 210 against
		/// Red's 75 and 215) but use a bright specular between 180 and 220 and a power from 50 to
		/// 75 instead of 4; the specular leans toward the hue, here 215 red against 200 green and
		/// blue.
		/// </summary>
		public static MaterialData PolishedRed()
		{
			return new MaterialData(
				new ColorData(255, 70, 0, 0), new ColorData(255, 210, 0, 0),
				new ColorData(255, 215, 200, 200), ColorData.Null, 60);
		}

		public static MaterialData PolishedGreen()
		{
			return new MaterialData(
				new ColorData(255, 0, 65, 0), new ColorData(255, 0, 205, 0),
				new ColorData(255, 200, 210, 200), ColorData.Null, 65);
		}

		public static MaterialData PolishedBlue()
		{
			return new MaterialData(
				new ColorData(255, 0, 0, 75), new ColorData(255, 0, 0, 215),
				new ColorData(255, 200, 200, 220), ColorData.Null, 55);
		}

		public static MaterialData PolishedCyan()
		{
			return new MaterialData(
				new ColorData(255, 0, 70, 70), new ColorData(255, 0, 210, 210),
				new ColorData(255, 200, 215, 215), ColorData.Null, 65);
		}

		public static MaterialData PolishedMagenta()
		{
			return new MaterialData(
				new ColorData(255, 70, 0, 70), new ColorData(255, 210, 0, 210),
				new ColorData(255, 215, 200, 215), ColorData.Null, 65);
		}

		public static MaterialData PolishedYellow()
		{
			return new MaterialData(
				new ColorData(255, 75, 75, 0), new ColorData(255, 215, 215, 0),
				new ColorData(255, 220, 220, 200), ColorData.Null, 65);
		}

		public static MaterialData PolishedWhite()
		{
			return new MaterialData(
				new ColorData(255, 75, 75, 75), new ColorData(255, 230, 230, 230),
				new ColorData(255, 220, 220, 220), ColorData.Null, 75);
		}

		/// <summary>
		/// Same ambient 1 and diffuse 2 as Black, with specular 220 and power 50, which equals
		/// MaterialData.DefaultSpecularPower.
		/// </summary>
		public static MaterialData PolishedBlack()
		{
			return new MaterialData(
				new ColorData(255, 1, 1, 1), new ColorData(255, 2, 2, 2),
				new ColorData(255, 220, 220, 220), ColorData.Null, 50);
		}

		public static MaterialData PolishedGray()
		{
			return new MaterialData(
				new ColorData(255, 80, 80, 80), new ColorData(255, 150, 150, 150),
				new ColorData(255, 180, 180, 180), ColorData.Null, 60);
		}

		public static MaterialData PolishedLightGray()
		{
			return new MaterialData(
				new ColorData(255, 80, 80, 80), new ColorData(255, 200, 200, 200),
				new ColorData(255, 210, 210, 210), ColorData.Null, 75);
		}

		public static MaterialData PolishedDarkGray()
		{
			return new MaterialData(
				new ColorData(255, 60, 60, 60), new ColorData(255, 80, 80, 80),
				new ColorData(255, 180, 180, 180), ColorData.Null, 60);
		}

		/// <summary>
		/// The Light presets raise specular to 30 in the leading channel; LightRed keeps (30, 10,
		/// 10), whereas LightGreen and LightBlue set their specular red to 0.
		/// </summary>
		public static MaterialData LightRed()
		{
			return new MaterialData(
				new ColorData(255, 90, 20, 20), new ColorData(255, 245, 50, 50),
				new ColorData(255, 30, 10, 10), ColorData.Null, 4.0f);
		}

		public static MaterialData LightGreen()
		{
			return new MaterialData(
				new ColorData(255, 0, 90, 20), new ColorData(255, 0, 240, 50),
				new ColorData(255, 0, 30, 10), ColorData.Null, 4.0f);
		}

		public static MaterialData LightBlue()
		{
			return new MaterialData(
				new ColorData(255, 0, 40, 90), new ColorData(255, 0, 110, 240),
				new ColorData(255, 0, 10, 30), ColorData.Null, 4.0f);
		}

		/// <summary>
		/// Glass presets use alpha 120 for ambient, diffuse and specular, below the 252 limit
		/// IsTransparent tests, and ColorData.Null for emissive, whose alpha also enters that test;
		/// colors are pale, specular 200 to 220, power 55.
		/// </summary>
		public static MaterialData GreenGlass()
		{
			return new MaterialData(
				new ColorData(120, 140, 180, 160), new ColorData(120, 160, 220, 190),
				new ColorData(120, 200, 220, 200), ColorData.Null, 55);
		}

		public static MaterialData BlueGlass()
		{
			return new MaterialData(
				new ColorData(120, 140, 160, 180), new ColorData(120, 160, 190, 220),
				new ColorData(120, 200, 200, 220), ColorData.Null, 55);
		}

		public static MaterialData WhiteGlass()
		{
			return new MaterialData(
				new ColorData(120, 160, 160, 160), new ColorData(120, 190, 190, 190),
				new ColorData(120, 210, 210, 210), ColorData.Null, 55);
		}

		#endregion

		#region Metals

		/// <summary>
		/// Metals pass fractions instead of bytes and use 1.0 as the first argument of all three
		/// calls; brass red over blue is 0.329412 / 0.027451 = 12 in ambient but about 0.780392 /
		/// 0.113725 = 6.9 in diffuse and 1.2 in specular.
		/// </summary>
		public static MaterialData Brass()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(1.0, 0.329412, 0.223529, 0.027451),
				ColorData.CreateFromFactors(1.0, 0.780392, 0.568627, 0.113725),
				ColorData.CreateFromFactors(1.0, 0.992157, 0.941176, 0.807843),
				ColorData.Null, 28);
		}

		public static MaterialData Bronze()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(1.0, 0.2125, 0.1275, 0.054),
				ColorData.CreateFromFactors(1.0, 0.714, 0.4284, 0.18144),
				ColorData.CreateFromFactors(1.0, 0.393548, 0.271906, 0.166721),
				ColorData.Null, 26);
		}

		public static MaterialData Copper()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(1.0, 0.19125, 0.0735, 0.0225),
				ColorData.CreateFromFactors(1.0, 0.7038, 0.27048, 0.0828),
				ColorData.CreateFromFactors(1.0, 0.256777, 0.137622, 0.086014),
				ColorData.Null, 13);
		}

		public static MaterialData Gold()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(1.0, 0.24725, 0.1995, 0.0745),
				ColorData.CreateFromFactors(1.0, 0.75164, 0.60648, 0.22648),
				ColorData.CreateFromFactors(1.0, 0.628281, 0.555802, 0.366065),
				ColorData.Null, 51);
		}

		public static MaterialData Pewter()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(1.0, 0.105882, 0.058824, 0.113725),
				ColorData.CreateFromFactors(1.0, 0.427451, 0.470588, 0.541176),
				ColorData.CreateFromFactors(1.0, 0.333333, 0.333333, 0.521569),
				ColorData.Null, 10);
		}

		public static MaterialData Silver()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(1.0, 0.19225, 0.19225, 0.19225),
				ColorData.CreateFromFactors(1.0, 0.50754, 0.50754, 0.50754),
				ColorData.CreateFromFactors(1.0, 0.508273, 0.508273, 0.508273),
				ColorData.Null, 51);
		}

		/// <summary>
		/// Power 60 is the highest among the metals, where Pewter and BlackRubber have 10; unlike
		/// Silver, whose diffuse and specular are both near 0.508, Chrome's diffuse 0.4 sits well
		/// below its specular 0.774597.
		/// </summary>
		public static MaterialData Chrome()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(1.0, 0.25, 0.25, 0.25),
				ColorData.CreateFromFactors(1.0, 0.4, 0.4, 0.4),
				ColorData.CreateFromFactors(1.0, 0.774597, 0.774597, 0.774597),
				ColorData.Null, 60);
		}

		/// <summary>
		/// BlackPlastic and BlackRubber live in the metals region: plastic has zero ambient,
		/// diffuse 0.01 and specular 0.5 at power 32.
		/// </summary>
		public static MaterialData BlackPlastic()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(1.0, 0.0, 0.0, 0.0),
				ColorData.CreateFromFactors(1.0, 0.01, 0.01, 0.01),
				ColorData.CreateFromFactors(1.0, 0.50, 0.50, 0.50),
				ColorData.Null, 32);
		}

		/// <summary>
		/// Rubber's ambient 0.02 exceeds its own diffuse 0.01, and its specular 0.4 at power 10 is
		/// weaker than the plastic's.
		/// </summary>
		public static MaterialData BlackRubber()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(1.0, 0.02, 0.02, 0.02),
				ColorData.CreateFromFactors(1.0, 0.01, 0.01, 0.01),
				ColorData.CreateFromFactors(1.0, 0.4, 0.4, 0.4),
				ColorData.Null, 10);
		}
		#endregion

		#region Crystals
		/// <summary>
		/// Crystals pass a first argument below 1.0 (0.55, 0.9, 0.7, 0.8), equal across the three
		/// colors of each material; Emerald and Ruby share power 77, the highest of all presets,
		/// while Turquoise has 13.
		/// </summary>
		public static MaterialData Emerald()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(0.55, 0.0215, 0.1745, 0.0215),
				ColorData.CreateFromFactors(0.55, 0.07568, 0.61424, 0.07568),
				ColorData.CreateFromFactors(0.55, 0.633, 0.727811, 0.633),
				ColorData.Null, 77);
		}
		public static MaterialData Jade()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(0.9, 0.135, 0.2225, 0.1575),
				ColorData.CreateFromFactors(0.9, 0.54, 0.89, 0.63),
				ColorData.CreateFromFactors(0.9, 0.316228, 0.316228, 0.316228),
				ColorData.Null, 51);
		}
		public static MaterialData Ruby()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(0.7, 0.1745, 0.01175, 0.01175),
				ColorData.CreateFromFactors(0.7, 0.61424, 0.04136, 0.04136),
				ColorData.CreateFromFactors(0.7, 0.727811, 0.626959, 0.626959),
				ColorData.Null, 77);
		}
		public static MaterialData Turquoise()
		{
			return new MaterialData(
				ColorData.CreateFromFactors(0.8, 0.1, 0.18725, 0.1745),
				ColorData.CreateFromFactors(0.8, 0.396, 0.74151, 0.69102),
				ColorData.CreateFromFactors(0.8, 0.297254, 0.30829, 0.306678),
				ColorData.Null, 13);
		}
		#endregion
		#region Others
		/// <summary>
		/// The only preset with a non-null emissive: ambient, diffuse and emissive are all (150,
		/// 200, 31), with specular (20, 40, 10) and power 40.
		/// </summary>
		public static MaterialData HotGreenYellow()
		{
			// Alpha 255 makes IsTransparent return false here before its IsNull checks are
			// reached, despite the emissive color being set.
			return new MaterialData(
				new ColorData(255, 150, 200, 31), new ColorData(255, 150, 200, 31),
				new ColorData(255, 20, 40, 10), new ColorData(255, 150, 200, 31), 40);
		}
		#endregion
	}
}

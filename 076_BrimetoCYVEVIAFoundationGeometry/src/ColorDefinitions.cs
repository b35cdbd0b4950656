namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// container for common color definitions
	/// </summary>
	public static class ColorDefinitions
	{
		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData AliceBlue = new ColorData(255, 240, 248, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData AntiqueWhite = new ColorData(255, 250, 235, 215);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Aqua = new ColorData(255, 0, 255, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Aquamarine = new ColorData(255, 127, 255, 212);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Azure = new ColorData(255, 240, 255, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Beige = new ColorData(255, 245, 245, 220);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Bisque = new ColorData(255, 255, 228, 196);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Black = new ColorData(255, 0, 0, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData BlanchedAlmond = new ColorData(255, 255, 235, 205);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Blue = new ColorData(255, 0, 0, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData BlueViolet = new ColorData(255, 138, 43, 226);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Brown = new ColorData(255, 165, 42, 42);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData BurlyWood = new ColorData(255, 222, 184, 135);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData CadetBlue = new ColorData(255, 95, 158, 160);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Chartreuse = new ColorData(255, 127, 255, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Chocolate = new ColorData(255, 210, 105, 30);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Coral = new ColorData(255, 255, 127, 80);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData CornflowerBlue = new ColorData(255, 100, 149, 237);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData CornSilk = new ColorData(255, 255, 248, 220);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Crimson = new ColorData(255, 220, 20, 60);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Cyan = new ColorData(255, 0, 255, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkBlue = new ColorData(255, 0, 0, 139);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkCyan = new ColorData(255, 0, 139, 139);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkGoldenrod = new ColorData(255, 184, 134, 11);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkGray = new ColorData(255, 169, 169, 169);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkGreen = new ColorData(255, 0, 100, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkKhaki = new ColorData(255, 189, 183, 107);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkMagenta = new ColorData(255, 139, 0, 139);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkOliveGreen = new ColorData(255, 85, 107, 47);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkOrange = new ColorData(255, 255, 140, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkOrchid = new ColorData(255, 153, 50, 204);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkRed = new ColorData(255, 139, 0, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkSalmon = new ColorData(255, 233, 150, 122);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkSeaGreen = new ColorData(255, 143, 188, 143);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkSlateBlue = new ColorData(255, 72, 61, 139);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkSlateGray = new ColorData(255, 47, 79, 79);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkTurquoise = new ColorData(255, 0, 206, 209);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DarkViolet = new ColorData(255, 148, 0, 211);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DeepPink = new ColorData(255, 255, 20, 147);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DeepSkyBlue = new ColorData(255, 0, 191, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DimGray = new ColorData(255, 105, 105, 105);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData DodgerBlue = new ColorData(255, 30, 144, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Firebrick = new ColorData(255, 178, 34, 34);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData FloralWhite = new ColorData(255, 255, 250, 240);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData ForestGreen = new ColorData(255, 34, 139, 34);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Fuchsia = new ColorData(255, 255, 0, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Gainsboro = new ColorData(255, 220, 220, 220);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData GhostWhite = new ColorData(255, 248, 248, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Gold = new ColorData(255, 255, 215, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Goldenrod = new ColorData(255, 218, 165, 32);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Gray = new ColorData(255, 128, 128, 128);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Green = new ColorData(255, 0, 128, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData GreenYellow = new ColorData(255, 173, 255, 47);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Honeydew = new ColorData(255, 240, 255, 240);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData HotPink = new ColorData(255, 255, 105, 180);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData IndianRed = new ColorData(255, 205, 92, 92);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Indigo = new ColorData(255, 75, 0, 130);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Ivory = new ColorData(255, 255, 255, 240);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Khaki = new ColorData(255, 240, 230, 140);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Lavender = new ColorData(255, 230, 230, 250);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LavenderBlush = new ColorData(255, 255, 240, 245);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LawnGreen = new ColorData(255, 124, 252, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LemonChiffon = new ColorData(255, 255, 250, 205);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightBlue = new ColorData(255, 173, 216, 230);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightCoral = new ColorData(255, 240, 128, 128);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightCyan = new ColorData(255, 224, 255, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightGoldenrodYellow = new ColorData(255, 250, 250, 210);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightGray = new ColorData(255, 211, 211, 211);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightGreen = new ColorData(255, 144, 238, 144);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightPink = new ColorData(255, 255, 182, 193);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightSalmon = new ColorData(255, 255, 160, 122);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightSeaGreen = new ColorData(255, 32, 178, 170);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightSkyBlue = new ColorData(255, 135, 206, 250);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightSlateGray = new ColorData(255, 119, 136, 153);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightSteelBlue = new ColorData(255, 176, 196, 222);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LightYellow = new ColorData(255, 255, 255, 224);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Lime = new ColorData(255, 0, 255, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData LimeGreen = new ColorData(255, 50, 205, 50);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Linen = new ColorData(255, 250, 240, 230);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Magenta = new ColorData(255, 255, 0, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Maroon = new ColorData(255, 128, 0, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MediumAquamarine = new ColorData(255, 102, 205, 170);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MediumBlue = new ColorData(255, 0, 0, 205);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MediumOrchid = new ColorData(255, 186, 85, 211);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MediumPurple = new ColorData(255, 147, 112, 219);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MediumSeaGreen = new ColorData(255, 60, 179, 113);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MediumSlateBlue = new ColorData(255, 123, 104, 238);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MediumSpringGreen = new ColorData(255, 0, 250, 154);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MediumTurquoise = new ColorData(255, 72, 209, 204);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MediumVioletRed = new ColorData(255, 199, 21, 133);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MidnightBlue = new ColorData(255, 25, 25, 112);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MintCream = new ColorData(255, 245, 255, 250);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData MistyRose = new ColorData(255, 255, 228, 225);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Moccasin = new ColorData(255, 255, 228, 181);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData NavajoWhite = new ColorData(255, 255, 222, 173);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Navy = new ColorData(255, 0, 0, 128);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData OldLace = new ColorData(255, 253, 245, 230);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Olive = new ColorData(255, 128, 128, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData OliveDrab = new ColorData(255, 107, 142, 35);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Orange = new ColorData(255, 255, 165, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData OrangeRed = new ColorData(255, 255, 69, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Orchid = new ColorData(255, 218, 112, 214);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData PaleGoldenrod = new ColorData(255, 238, 232, 170);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData PaleGreen = new ColorData(255, 152, 251, 152);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData PaleTurquoise = new ColorData(255, 175, 238, 238);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData PaleVioletRed = new ColorData(255, 219, 112, 147);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData PapayaWhip = new ColorData(255, 255, 239, 213);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData PeachPuff = new ColorData(255, 255, 218, 185);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Peru = new ColorData(255, 205, 133, 63);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Pink = new ColorData(255, 255, 192, 203);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Plum = new ColorData(255, 221, 160, 221);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData PowderBlue = new ColorData(255, 176, 224, 230);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Purple = new ColorData(255, 128, 0, 128);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Red = new ColorData(255, 255, 0, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData RosyBrown = new ColorData(255, 188, 143, 143);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData RoyalBlue = new ColorData(255, 65, 105, 225);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData SaddleBrown = new ColorData(255, 139, 69, 19);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Salmon = new ColorData(255, 250, 128, 114);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData SandyBrown = new ColorData(255, 244, 164, 96);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData SeaGreen = new ColorData(255, 46, 139, 87);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Seashell = new ColorData(255, 255, 245, 238);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Sienna = new ColorData(255, 160, 82, 45);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Silver = new ColorData(255, 192, 192, 192);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData SkyBlue = new ColorData(255, 135, 206, 235);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData SlateBlue = new ColorData(255, 106, 90, 205);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData SlateGray = new ColorData(255, 112, 128, 144);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Snow = new ColorData(255, 255, 250, 250);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData SpringGreen = new ColorData(255, 0, 255, 127);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData SteelBlue = new ColorData(255, 70, 130, 180);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Tan = new ColorData(255, 210, 180, 140);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Teal = new ColorData(255, 0, 128, 128);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Thistle = new ColorData(255, 216, 191, 216);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Tomato = new ColorData(255, 255, 99, 71);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Transparent = new ColorData(0, 255, 255, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Turquoise = new ColorData(255, 64, 224, 208);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Violet = new ColorData(255, 238, 130, 238);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Wheat = new ColorData(255, 245, 222, 179);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData White = new ColorData(255, 255, 255, 255);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData WhiteSmoke = new ColorData(255, 245, 245, 245);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData Yellow = new ColorData(255, 255, 255, 0);

		/// <summary>
		/// color definition (w3.org)
		/// </summary>
		public static readonly ColorData YellowGreen = new ColorData(255, 154, 205, 50);
	}
}

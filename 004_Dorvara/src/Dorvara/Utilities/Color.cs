/*
 * Converts System.Drawing.Color to and from HSV, with hue in degrees and saturation and value as
 * fractions from 0 to 1, and swaps red and blue channels. ConvertHsvToRgb and ConvertRgbToHsv use
 * the same ranges, so one's output can be passed to the other.
 */
using System;
using System.Drawing;

namespace Dorvara.Utilities {
	public static class Color {
		#region methods

		public static System.Drawing.Color ConvertRgbToBgr(System.Drawing.Color color) {
			// Alpha is kept while the red and blue channels trade places.
			return System.Drawing.Color.FromArgb(color.A, color.B, color.G, color.R);
		}
		public static System.Drawing.Color ConvertHsvToRgb(float hue, float saturation, float value) {
			// A hue of 360 is folded to 0 so the sector index below stays within 0–5.
			if (hue == 360f) {
				hue = 0f;
			}
			// Example: hue 90 gives newHue 1.5, sector 1 and fraction 0.5. With saturation 1 and
			// value 1 this gives v=0 and q=t=0.5, so the colour is R=q, G=value, B=v, which is
			// (127, 255, 0).
			var newHue = hue / 60f;
			var fractionHue = (float)Math.Floor(newHue);
			var fdifference = newHue - fractionHue;

			var v = value * (1f - saturation);
			var q = value * (1f - saturation * fdifference);
			var t = value * (1f - saturation * (1f - fdifference));

			float colorR = 0;
			float colorG = 0;
			float colorB = 0;

			switch ((int)fractionHue) {
				case 0:
					colorR = value;
					colorG = t;
					colorB = v;
					break;
				case 1:
					colorR = q;
					colorG = value;
					colorB = v;
					break;
				case 2:
					colorR = v;
					colorG = value;
					colorB = t;
					break;
				case 3:
					colorR = v;
					colorG = q;
					colorB = value;
					break;
				case 4:
					colorR = t;
					colorG = v;
					colorB = value;
					break;
				case 5:
					colorR = value;
					colorG = v;
					colorB = q;
					break;
			}

			// Channels are truncated, not rounded, so 0.5 becomes 127.
			return System.Drawing.Color.FromArgb((int)(colorR * 255), (int)(colorG * 255), (int)(colorB * 255));
		}
		public static void ConvertRgbToHsv(System.Drawing.Color color, out float hue, out float saturation, out float value) {
			int max;
			int min;
			if (color.R > color.G) {
				max = color.R;
				min = color.G;
			} else {
				max = color.G;
				min = color.R;
			}
			if (color.B > max) {
				max = color.B;
			} else if (color.B < min) {
				min = color.B;
			}

			// Example: (255, 128, 0) gives max 255, min 0 and diff 255, so value is 1 and
			// saturation is 1.
			var diff = max - min;
			var sum = max + min;

			// value
			value = max/255f;

			// saturation
			if (max == 0) {
				saturation = 0f;
			} else {
				saturation = (float)diff / (float)max;
			}

			// hue
			double dH;
			if (diff == 0) {
				dH = 0f;
			} else {
				dH = 60d / diff;
			}

			if (max == color.R) {
				if (color.G < color.B) {
					// Adding 360 keeps the hue positive when blue exceeds green under a red
					// maximum.
					hue = (float)(360 + dH * (color.G - color.B))/360f;
				} else {
					hue = (float)(dH * (color.G - color.B))/360f;
				}
			} else if (max == color.G) {
				hue = (float)(120 + dH * (color.B - color.R))/360f;
			} else if (max == color.B) {
				hue = (float)(240 + dH * (color.R - color.G))/360f;
			} else {
				hue = 0;
			}

			// Dividing by 360 above and multiplying here cancel out, so hue comes out in degrees;
			// (255, 128, 0) yields about 30.1.
			hue *= 360f;
		}

		#endregion
	}
}

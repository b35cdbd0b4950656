/*
 * Adds an extension that moves a control back inside the virtual screen, less a margin, when its
 * top-left corner lies outside it. Only the corner's position is tested and changed, and the
 * control's size is left alone.
 */
namespace Dorvara.Utilities {
	using System.Windows.Forms;
	using System;

	public static class Gui {




		public static void FitWithinScreenBounds(this Control control, int borderMargins = 0) {
			if (
				control.Bounds.X < borderMargins ||
				control.Bounds.Y < borderMargins ||
				control.Bounds.X > SystemInformation.VirtualScreen.Width - borderMargins ||
				control.Bounds.Y > SystemInformation.VirtualScreen.Height - borderMargins) {

				// Each coordinate is clamped into [margin, extent - margin]. With a width of 1920
				// and a margin of 10, X = 2000 becomes 1910 and X = -5 becomes 10. The -1 width
				// and height are ignored because only Location is specified.
				control.SetBounds(
					Math.Min(Math.Max(control.Bounds.X, borderMargins), SystemInformation.VirtualScreen.Width - borderMargins),
					Math.Min(Math.Max(control.Bounds.Y, borderMargins), SystemInformation.VirtualScreen.Height - borderMargins),
					-1,
					-1,
					BoundsSpecified.Location);
			}
		}
	}
}

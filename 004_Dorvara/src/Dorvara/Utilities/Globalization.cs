/*
 * Provides one shared en-US CultureInfo for formatting and parsing under fixed culture rules.
 */
namespace Dorvara.Utilities {
	using System.Globalization;
	
	public static class Globalization {
		public static readonly CultureInfo EnUsFormatter = new CultureInfo("en-US");
	}
}

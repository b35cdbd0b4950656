/*
 * Stores one string per CultureInfo in a dictionary created on first SetValue. GetValue returns
 * null when nothing is stored for a culture. AsXml emits one element per culture, named by its
 * two-letter ISO code and tagged with xml:lang.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;

namespace Dorvara.Utilities.Database {
	public class MultiCultureParameter {
		#region methods

		public string GetValue(CultureInfo culture) {
			if (Values != null) {
				string result;
				// TryGetValue sets result to null when the culture is absent, so a missing culture
				// and a null stored value look the same.
				Values.TryGetValue(culture, out result);

				return result != null ? result : null;
			} else {
				return null;
			}
		}
		public void SetValue(CultureInfo culture, string value) {
			if (Values == null) {
				Values = new Dictionary<CultureInfo, string>();
			}

			// Setting a culture again overwrites its earlier value.
			if (Values.ContainsKey(culture)) {
				Values[culture] = value;
			} else {
				Values.Add(culture, value);
			}
		}
		public string AsXml() {
			StringBuilder builder = new StringBuilder();

			if (Values != null) {
				foreach (CultureInfo culture in Values.Keys) {
					// Values are HTML-encoded so markup characters cannot break the surrounding
					// XML.
					string value = HttpUtility.HtmlEncode(Values[culture]);
					// Null or empty values become &#160; so the element is never empty. Cultures
					// sharing a two-letter code, such as en-US and en-GB, produce elements with
					// the same name.
					builder.Append('<').Append(culture.TwoLetterISOLanguageName).Append(" xml:lang=\"").Append(culture.TwoLetterISOLanguageName).Append("\">")
						.Append(value != null && value.Length > 0 ? value : "&#160;")
						.Append("</").Append(culture.TwoLetterISOLanguageName).Append('>');
				}
			} else {
				builder.Append(' ');
			}

			return builder.ToString();
		}

		#endregion
		#region properties

		public Dictionary<CultureInfo, string> Values {
			get { return values; }
			private set { values = value; }
		}

		#endregion
		#region fields

		private Dictionary<CultureInfo, string> values;

		#endregion
	}
}

/*
 * Holds named parameters, each mapping cultures to strings through a MultiCultureParameter. The
 * dictionary and each entry are created on the first SetValue. GetValue returns null when the
 * dictionary, the name or the culture is missing. AsXml wraps each parameter's culture elements in
 * an element named after the parameter.
 */
using System.Collections.Generic;
using System.Text;

namespace Dorvara.Utilities.Database {
	public class CustomParameters {
		#region methods

		public string GetValue(ParamSpecifier cp) {
			if (Parameters != null) {
				MultiCultureParameter mcp;

				if (Parameters.TryGetValue(cp.ParameterName, out mcp)) {
					return mcp.GetValue(cp.Culture);
				}
			}

			return null;
		}
		public void SetValue(ParamSpecifier cp, string value) {
			MultiCultureParameter mcp = null;

			if (Parameters == null) {
				Parameters = new Dictionary<string, MultiCultureParameter>();
			} else {
				// When the name is missing, TryGetValue leaves mcp null, and the block below
				// creates and registers a new entry.
				Parameters.TryGetValue(cp.ParameterName, out mcp);
			}

			if (mcp == null) {
				mcp = new MultiCultureParameter();
				Parameters.Add(cp.ParameterName, mcp);
			}

			// register the new value
			mcp.SetValue(cp.Culture, value);
		}
		public string AsXml() {
			StringBuilder builder = new StringBuilder();

			if (Parameters != null) {
				foreach (string paramName in Parameters.Keys) {
					MultiCultureParameter multiCultureParam = Parameters[paramName];
					// The parameter name is written raw as the element name. For example, "title"
					// with English "Hi" becomes <title><en xml:lang="en">Hi</en></title>. Element
					// order follows dictionary enumeration.
					builder.Append('<').Append(paramName).Append('>')
						.Append(multiCultureParam.AsXml())
						.Append("</").Append(paramName).Append('>');
				}
			} else {
				// With no parameters set, a single space is returned rather than an empty string.
				builder.Append(' ');
			}

			return builder.ToString();
		}

		#endregion
		#region properties

		public IDictionary<string, MultiCultureParameter> Parameters {
			get { return parameters; }
			private set { parameters = value; }
		}

		#endregion
		#region fields

		private IDictionary<string, MultiCultureParameter> parameters;
		
		#endregion
	}
}

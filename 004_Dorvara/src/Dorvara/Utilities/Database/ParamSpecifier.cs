using System.Globalization;

namespace Dorvara.Utilities.Database {
	/// <summary>
	/// Names one value to read or write: a column (FieldName), optionally a custom parameter inside
	/// that column's XML (ParameterName), and the culture of a multi-culture value. A value type,
	/// so two specifiers with equal parts are the same dictionary key.
	/// </summary>
	public struct ParamSpecifier {
		public ParamSpecifier(string fieldName, string parameterName, CultureInfo culture) : this() {
			FieldName = fieldName;
			ParameterName = parameterName;
			Culture = culture;
		}

		public string FieldName { get; set; }
		public string ParameterName { get; set; }
		public CultureInfo Culture { get; set; }
	}
}

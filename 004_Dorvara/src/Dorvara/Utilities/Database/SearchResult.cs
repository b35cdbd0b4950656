namespace Dorvara.Utilities.Database {
	/// <summary>
	/// The values of a select, row after row.
	/// </summary>
	public class SearchResult {
		public SearchResult(string[] fields, int totalCount) {
			Fields = fields;
		}

		public string[] Fields { get; private set; }
	}
}

namespace Dorvara.Utilities.Database {
	/// <summary>
	/// The values of a select, row after row, and the total row count of a paged search (0 when
	/// not paged).
	/// </summary>
	public class SearchResult {
		public SearchResult(string[] fields, int totalCount) {
			Fields = fields;
			TotalCount = totalCount;
		}

		public string[] Fields { get; private set; }
		public int TotalCount { get; private set; }
	}
}

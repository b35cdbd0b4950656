namespace Dorvara.Utilities.Database {
	/// <summary>
	/// A paged search: rows StartIndex to EndIndex (1-based, inclusive) of the result ordered by
	/// OrderByField.
	/// </summary>
	public class SearchContext {
		public SearchContext(string keywords, string category, int startIndex, int endIndex, int page, string orderByField, bool? sortDescending) {
			StartIndex = startIndex;
			EndIndex = endIndex;
			OrderByField = orderByField;
			SortDescending = sortDescending;
		}

		public int StartIndex { get; private set; }
		public int EndIndex { get; private set; }
		public string OrderByField { get; private set; }
		public bool? SortDescending { get; private set; }
	}
}

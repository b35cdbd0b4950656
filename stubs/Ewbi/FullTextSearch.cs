// Stands in for the outside full-text query library (namespace Ewbi): turns a user's search
// words into the condition of a SQL Server CONTAINS predicate.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Ewbi {
    public class FullTextSearch {
        // A quoted phrase, or a word with an optional leading '-'.
        private static readonly Regex TermPattern = new Regex("-?\"[^\"]*\"|\\S+", RegexOptions.Compiled);

        public FullTextSearch(string search) {
            NormalForm = Normalize(search);
        }

        /// <summary>
        /// Terms are quoted and joined with AND; "or" between two terms joins them with OR
        /// instead; a leading '-' gives AND NOT. "red car -blue" becomes
        /// "red" AND "car" AND NOT "blue".
        /// </summary>
        public string NormalForm { get; private set; }

        private static string Normalize(string search) {
            var parts = new List<string>();
            string op = null;
            foreach (Match m in TermPattern.Matches(search ?? string.Empty)) {
                var term = m.Value;
                if (term.ToUpperInvariant() == "OR" || term.ToUpperInvariant() == "AND") {
                    if (parts.Count > 0)
                        op = term.ToUpperInvariant();
                    continue;
                }
                var negate = term.StartsWith("-") && term.Length > 1;
                if (negate)
                    term = term.Substring(1);
                term = term.Trim('"').Replace("\"", string.Empty);
                if (term.Length == 0)
                    continue;
                var quoted = "\"" + term + "\"";
                if (parts.Count == 0)
                    parts.Add(quoted);
                else
                    parts.Add((negate ? "AND NOT " : (op ?? "AND") + " ") + quoted);
                op = null;
            }
            return string.Join(" ", parts);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ZensaRix.VELTETEC.Logic.SDK.Comparers
{
    /// <summary>
    /// Natural order of names: digit runs compare as numbers, so "Tray 2" sorts before "Tray 10";
    /// other text compares culture-aware, ignoring case.
    /// </summary>
    public class AComparer : IComparer<string>
    {
        private static readonly Regex Chunks = new Regex(@"\d+|\D+");

        public int Compare(string x, string y)
        {
            if (ReferenceEquals(x, y)) return 0;
            if (x == null) return -1;
            if (y == null) return 1;

            var a = Chunks.Matches(x);
            var b = Chunks.Matches(y);
            for (var i = 0; i < a.Count && i < b.Count; i++)
            {
                var left = a[i].Value;
                var right = b[i].Value;
                int result;
                if (char.IsDigit(left[0]) && char.IsDigit(right[0]))
                {
                    var l = left.TrimStart('0');
                    var r = right.TrimStart('0');
                    result = l.Length != r.Length ? l.Length.CompareTo(r.Length) : string.CompareOrdinal(l, r);
                }
                else
                    result = string.Compare(left, right, StringComparison.CurrentCultureIgnoreCase);

                if (result != 0) return result;
            }
            return a.Count.CompareTo(b.Count);
        }
    }
}

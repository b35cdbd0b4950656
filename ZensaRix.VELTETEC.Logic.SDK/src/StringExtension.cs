using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// Reads numbers out of texts (ids, sizes, versions, names) and writes them back invariantly.
    /// A minus belongs to a number only when no letter or digit stands before it ("100-200" holds
    /// 100 and 200). A text without the number asked for gives 0.
    /// </summary>
    public static class StringExtension
    {
        private static readonly Regex IntPattern = new Regex(@"(?:(?<!\w)-)?\d+");
        private const string ProhibitedSymbols = @"\:{}[]|;<>?`~";

        /// <summary> The first whole number in the text: "Version 2019" gives 2019. </summary>
        public static int FirstInt(this string text) => ParseInt(Ints(text).FirstOrDefault());

        /// <summary> The last whole number in the text. </summary>
        public static int LastInt(this string text) => ParseInt(Ints(text).LastOrDefault());

        /// <summary> The whole number the text ends with: "Spec 12" gives 12, "Spec" gives 0. </summary>
        public static int EndInt(this string text)
        {
            var match = text == null ? null : Regex.Match(text, @"\d+$");
            return match is { Success: true } ? ParseInt(match.Value) : 0;
        }

        /// <summary> The text without the number it ends with, trimmed: "Spec 12" gives "Spec". </summary>
        public static string TextWithoutEndInt(this string text) => text == null ? null : Regex.Replace(text, @"\d+$", string.Empty).TrimEnd();

        /// <summary>
        /// The first number in the text; a point or <paramref name="decimalSeparator"/> marks the
        /// decimals: "B=100,5" with ',' gives 100.5.
        /// </summary>
        public static double FirstDouble(this string text, char decimalSeparator = '.') => ParseDouble(Doubles(text, decimalSeparator).FirstOrDefault());

        /// <summary> The last number in the text, as <see cref="FirstDouble"/> reads it. </summary>
        public static double LastDouble(this string text, char decimalSeparator = '.') => ParseDouble(Doubles(text, decimalSeparator).LastOrDefault());

        /// <summary>
        /// The number written after "<paramref name="parameter"/>=" in the text: "B=100\tH=50" with
        /// 'H' gives 50.
        /// </summary>
        public static double GetParameterValue(this string text, char parameter, char decimalSeparator = '.')
        {
            if (string.IsNullOrEmpty(text))
                return 0;
            var index = text.IndexOf(parameter + "=", StringComparison.Ordinal);
            return index < 0 ? 0 : text.Substring(index + 2).FirstDouble(decimalSeparator);
        }

        /// <summary>
        /// Writes the value invariantly with <paramref name="significantDigits"/> significant
        /// digits, or with at most <paramref name="digits"/> decimals when given; trailing zeros
        /// are dropped.
        /// </summary>
        public static string ToStringInvariant(this double value, int significantDigits, int? digits = null)
        {
            var decimals = digits ?? (value == 0 ? 0 : Math.Max(0, significantDigits - (int)Math.Floor(Math.Log10(Math.Abs(value))) - 1));
            decimals = Math.Min(decimals, 15);
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString(decimals == 0 ? "0" : "0." + new string('#', decimals), CultureInfo.InvariantCulture);
        }

        /// <summary> Drops the characters the host refuses in element names. </summary>
        public static string RemoveRevitProhibitedSymbols(this string text) => text == null ? null : new string(text.Where(c => ProhibitedSymbols.IndexOf(c) < 0).ToArray());

        /// <summary> "Class.Method" of the method that created the stack trace. </summary>
        public static string NameOfClassMethod(this StackTrace stackTrace)
        {
            var method = stackTrace?.GetFrame(0)?.GetMethod();
            return method == null ? string.Empty : $"{method.DeclaringType?.Name}.{method.Name}";
        }

        private static string[] Ints(string text) => text == null ? new string[0] : IntPattern.Matches(text).Cast<Match>().Select(m => m.Value).ToArray();

        private static string[] Doubles(string text, char decimalSeparator)
        {
            if (text == null)
                return new string[0];
            var separators = Regex.Escape("." + decimalSeparator);
            return Regex.Matches(text, $@"(?:(?<!\w)-)?\d+(?:[{separators}]\d+)?").Cast<Match>().Select(m => m.Value).ToArray();
        }

        private static int ParseInt(string value) => int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : 0;

        private static double ParseDouble(string value)
        {
            if (value == null)
                return 0;
            var digits = value.Select(c => char.IsDigit(c) || c == '-' ? c : '.').ToArray();
            return double.TryParse(new string(digits), NumberStyles.Float, CultureInfo.InvariantCulture, out var result) ? result : 0;
        }
    }
}

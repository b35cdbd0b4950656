using System;
using System.Collections.Generic;
using System.Text;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	public static class StringTools
	{
		/// <summary>
		///     Splits the specified string into string and property pair
		///     Ex: Control12 =&gt; string = Control, int = 12
		/// </summary>
		/// <param name="text">Text to be split</param>
		/// <returns>String and Property pair. Or <c>null</c> if text does not end with a value convertable into an int.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="text" /> is <c>null</c>.</exception>
		public static Tuple<string, int> SplitToStringNumberPair(this string text)
		{
			if (text == null) throw new ArgumentNullException(nameof(text), "text must not be null");
			var startIndex = -1;
			// The loop walks back from the end while the characters are digits, so startIndex ends
			// at the first digit of the trailing run. For example "Control12" gives index 7.
			for (var index = text.Length - 1; index >= 0; index--)
			{
				if (!char.IsDigit(text[index])) break;
				startIndex = index;
			}
			// Returns null when there is no trailing digit. This includes an empty string.
			if (startIndex < 0) return null;
			var newString = text.Substring(0, startIndex);
			// Parsing can still fail even when every character is a digit, for example when the
			// trailing number overflows an int. The method then returns null.
			if (!ParseStringTools.TryParseInteger(text.Substring(startIndex, text.Length - startIndex),
				out int newInt)) return null;
			return new Tuple<string, int>(newString, newInt);
		}

        /// <summary>
        /// Remove any white space from the given string.
        /// </summary>
        /// <param name="text">Text to be modified.</param>
        /// <returns>A non-null string corresponding to <paramref name="text"/> but with any whitespace will be removed.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="text" /> is <c>null</c>.</exception>
        public static string RemoveWhiteSpaces(string text)
        {
            if (text == null)
                throw new ArgumentNullException(nameof(text), "text must not be null");
            StringBuilder finalText = new StringBuilder(text.Length);
            foreach (char iChar in text)
            {
                if (char.IsWhiteSpace(iChar))
                    continue;
                finalText.Append(iChar);
            }
            return finalText.ToString();
        }
        /// <summary>
        /// Finds the first String in the <paramref name="list"/> which is equal to the given <paramref name="value"/>
        /// starting from <paramref name="startIndex"/> position and using <paramref name="comparisonMode"/>.
        /// </summary>
        /// <param name="list">Targeted list of strings. Elements of the list may be null ones.</param>
        /// <param name="value">String value which we are looking for in the <paramref name="list"/>.</param>
        /// <param name="startIndex">Start location of function's search.</param>
        /// <param name="comparisonMode">
        ///     Compare modes. <see cref="StringComparison.Ordinal" />,
        ///     <see cref="StringComparison.InvariantCulture" />,
        ///     <see cref="StringComparison.OrdinalIgnoreCase" />,
        ///     <see cref="StringComparison.InvariantCultureIgnoreCase" />,
        ///     <see cref="StringComparison.CurrentCultureIgnoreCase" />,
        ///     <see cref="StringComparison.CurrentCulture" />.
        /// </param>
        /// <returns>Zero-or-Positive index if <paramref name="value"/> is found in <paramref name="list"/> or -1 otherwise.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="list"/>  or <paramref name="value"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException"><paramref name="startIndex"/> is negative.</exception>
        public static int FindString(this IList<string> list, string value, int startIndex,
			StringComparison comparisonMode)
		{
            if (list == null)
                throw new ArgumentNullException(nameof(list), "list must not be null");
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");
            if (startIndex < 0)
                throw new ArgumentException("start index must not be negative", nameof(startIndex));
            for (int ii = startIndex; ii < list.Count; ii++)
            {
                // Null entries are skipped, so a null element never matches and never throws.
                if (list[ii] == null)
                    continue;
                if (string.Equals(list[ii], value, comparisonMode))
                    return ii;
            }
            return -1;
		}

        /// <summary>
        ///     Check if a string contains another substring.
        /// </summary>
        /// <param name="value">String value whose content must be checked.</param>
        /// <param name="subString">String value which we need to find in the <paramref name="value"/>.</param>
        /// <param name="comparisonMode">
        ///     Compare modes. <see cref="StringComparison.Ordinal" />,
        ///     <see cref="StringComparison.InvariantCulture" />,
        ///     <see cref="StringComparison.OrdinalIgnoreCase" />,
        ///     <see cref="StringComparison.InvariantCultureIgnoreCase" />,
        ///     <see cref="StringComparison.CurrentCultureIgnoreCase" />,
        ///     <see cref="StringComparison.CurrentCulture" />.
        /// </param>
        /// <returns>True if <paramref name="value"/> contains <paramref name="subString"/>. False otherwise or if <paramref name="subString"/> is null.</returns>
        public static bool Contains(this string value, string subString,
			StringComparison comparisonMode)
		{
			// A null value gives null from the ?. operator, and a null compared with 0 is false.
			// So both a null value and a null substring return false.
			return subString != null && value?.IndexOf(subString, comparisonMode) >= 0;
		}
	}
}

/*
 * Provides string and byte helpers: random codes, hashing, relative date text, file-name cleaning,
 * line splitting and indentation, hex dumps and substring counting. Indent builds on ReadLines,
 * ToHexDump and ReadHexDump are inverse formats, and ReadHexDump decodes each digit with
 * HexDigitToNumber. The random generator and the SHA-1 instance are static fields shared by every
 * call.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Text;
using System.Web.Security;
using Dorvara.Utilities.Collections;
using Dorvara.Annotations;
using Microsoft.JScript;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Dorvara.Utilities
{
	public static class StringExtensions
	{
		private static readonly Random RandomGenerator = new Random();

		public static string GenerateRandomString(int length)
		{
			StringBuilder sb = new StringBuilder();
			char c = '?';

			for (int x = 0; x < length; x++)
			{
				// Values 0 and 1 both choose a letter, so each character is an uppercase A–Z with
				// probability 2/3 or a digit 0–9 with probability 1/3.
				switch (RandomGenerator.Next(0, 3))
				{
					case 0:
					case 1: c = (char) RandomGenerator.Next(65, 91); break;
					case 2: c = (char) RandomGenerator.Next(48, 58); break;
				}
				sb.Append(c);
			}

			return sb.ToString();
		}

		// We're just doing a random bunch of simple things here to get a letter permutation
		// comparable to the output by the 3DSMax-specific crash reporter library
		public static string Hash(string pwd)
		{
			// The input needs at least two characters, because Substring(0, 2) throws on shorter
			// strings. The salted text is hashed with MD5, and the uppercase hex digest is then
			// hashed again.
			pwd = "x0R3" + pwd.Substring(0, 2) + "$#g2Z" + pwd.Substring(2, pwd.Length - 2) + "6%$";
			pwd = FormsAuthentication.HashPasswordForStoringInConfigFile(pwd, "MD5");
			return FormsAuthentication.HashPasswordForStoringInConfigFile(pwd, "MD5");
		}

		private static readonly SHA1Managed Sha1 = new SHA1Managed();

		public static int SHA1Hash(IEnumerable<char> value)
		{
			// Each char is cast to byte, so only its low 8 bits are hashed.
			return SHA1Hash(value.Select(c => (byte) c));
		}

		public static int SHA1Hash(IEnumerable<byte> value)
		{
			byte[] hash = Sha1.ComputeHash(new EnumerableByteStream(value));

			int result = 0;
			// The digest is folded into 32 bits: byte i is shifted to byte position i % 4 and
			// XORed in, so bytes 0, 4, 8… all land in the low byte.
			for (int i = 0; i != hash.Length; ++i)
				result ^= (hash[i] << ((i % 4) * 8));

			return result;
		}

		public static string NewlineToHtmlLineBreaks(string str)
		{
			return str?.Replace("\n", "<br/>");
		}

		public static string LiteralDateDifference(System.DateTime date1, System.DateTime date2)
		{
			const string sameYearFormat = "d MMMM";
			const string differentYearFormat = "d MMMM yyyy";

			var delta = date2 - date1;
			string result;
			// Two or more days apart gives a date, with the year shown only across years.
			// Otherwise, 30 hours gives round(1.25) = "1 day ago", 90 minutes gives round(1.5) =
			// "2 hours ago", and negative deltas give "Less than a minute ago".
			if (delta.TotalDays >= 2) {
				result = date1.ToString(date1.Year == date2.Year ? sameYearFormat : differentYearFormat);
			} else if (delta.TotalHours > 24) {
				var days = (int) Math.Round(delta.TotalDays);
				result = days + (days == 1 ? " day" : " days") + " ago";
			} else if (delta.TotalMinutes > 60) {
				var hours = (int) Math.Round(delta.TotalHours);
				result = hours + (hours == 1 ? " hour" : " hours") + " ago";
			} else if (delta.TotalSeconds > 60) {
				result = delta.Minutes + (delta.Minutes == 1 ? " minute" : " minutes") + " ago";
			} else {
				result = "Less than a minute ago";
			}

			return result;
		}

		// The .NET Path class provides:
		// Path.GetFileName() for getting the file name including the file extension.
		// Path.GetFileNameWithoutExtension() for getting the file name excluding the file extension.
		// Path.GetInvalidFileNameChars() for getting the invalid charaters used in file paths.
		// Path.GetInvalidPathChars() for getting the invalid charaters used in directory paths.
		// Path.GetExtension() for getting the file's extension.
		// Path.GetDirectoryName() for getting the path to the file's parent directory.

		private static readonly HashSet<char> InvalidFileNameChars = new HashSet<char>(Path.GetInvalidFileNameChars());

		// replaces the invalid charaters used in file names with underscores.
		public static string GetValidFilePath(string arbitraryString)
		{
			var sb = new StringBuilder(arbitraryString);
			for (var i = 0; i < sb.Length; i++)
			{
				// This replaces characters that are invalid in file names, path separators
				// included, so the result is a single name rather than a path.
				if ( InvalidFileNameChars.Contains(sb[i]) )
				{
					sb[i] = '_';
				}
			}

			return sb.ToString();
		}

		public static IEnumerable<string> ReadLines([NotNull] this string value)
		{
			using var stringReader = new StringReader(value);
			// Lines are yielded lazily and end at "\r\n", "\n" or "\r", without the terminators.
			while (stringReader.ReadLine() is { } line)
				yield return line;
		}

		[NotNull]
		public static string Indent([NotNull] this string text, int levels)
		{
			if (text == null)
				throw new ArgumentNullException(nameof(text));
			if (levels <= 0) return text;
			
			var stringBuilder = new StringBuilder();
			foreach (var line in text.ReadLines())
			{
				// Empty lines get no tabs, and every line, the last included, ends with
				// Environment.NewLine. On Windows, "a\nb" at level 1 becomes "\ta\r\n\tb\r\n".
				if (line.Length > 0) {
					stringBuilder.Append(new string('\t', levels));
					stringBuilder.Append(line);
				}
				stringBuilder.Append(Environment.NewLine);
			}

			return stringBuilder.ToString() ?? throw new SystemException(nameof(Indent) + " returned null value");
		}
		
		[NotNull]
		public static string ToHexDump([NotNull] this byte[] buffer, int maxColumns = -1, bool spaceBetweenBytes = true)
		{
			if (buffer == null) throw new ArgumentNullException(nameof(buffer));
			if (maxColumns < 0) maxColumns = 140;
			
			// The capacity estimate allows two hex digits and an optional space per byte plus one
			// line break per maxColumns bytes. A negative maxColumns means 140, and 0 means no
			// wrapping.
			var stringBuilder = new StringBuilder(buffer.Length * (2 + (spaceBetweenBytes ? 1 : 0)) + (maxColumns > 0 ? buffer.Length / maxColumns : 0));
			var column = 0;
			foreach (var b in buffer)
			{
				var leadingSpace = spaceBetweenBytes && column > 0 ? 1 : 0;
				var text = $"{b:X2}";
				// A byte moves to a new line when it would pass maxColumns. With maxColumns 5, "AB
				// CD" fills exactly 5 columns, so the next byte would need 8 and starts a new line
				// without a leading space.
				if (maxColumns > 0 && column + leadingSpace + text.Length > maxColumns) {
					stringBuilder.AppendLine();
					column = leadingSpace = 0;
				}
				if (leadingSpace > 0) {
					stringBuilder.Append(new string(' ', leadingSpace));
				}
				stringBuilder.Append(text);
				column += leadingSpace + text.Length;
			}
			return stringBuilder.ToString() ?? throw new SystemException(nameof(ToHexDump) + " returned null value");
		}
		
		[NotNull]
		public static byte[] ReadHexDump([NotNull] string hexDump)
		{
			if (hexDump == null) throw new ArgumentNullException(nameof(hexDump));
			if (hexDump.Length == 0) return new byte[0];
			
			var result = new List<byte>(hexDump.Length/2);
			int NextSymbol(int pos) {
				while (pos < hexDump.Length && char.IsWhiteSpace(hexDump[pos]))
					pos ++;
				return pos;
			}
			
			// Whitespace is skipped only between pairs, so "0a 1B" gives {0x0A, 0x1B}. A lone
			// trailing digit is ignored ("abc" gives {0xAB}), and whitespace inside a pair throws.
			for (var pos = NextSymbol(0); pos + 1 < hexDump.Length; pos = NextSymbol(pos + 2))
			{
				var hi = HexDigitToNumber(hexDump[pos]);
				var lo = HexDigitToNumber(hexDump[pos + 1]);
				if (hi < 0 || lo < 0)
					throw new ArgumentException(nameof(hexDump));
				
				result.Add((byte) ((hi << 4) + lo));
			}
			
			return result.ToArray();
		}

		private static int HexDigitToNumber(char c) {
			if (c >= '0' && c <= '9') return c - '0';
			if (c >= 'a' && c <= 'f') return 10 + (c - 'a');
			if (c >= 'A' && c <= 'F') return 10 + (c - 'A');
			return -1;
		}

		public static int GetOccurrenceCount([NotNull] this string source, [NotNull] string target)
		{
			if (target == null) throw new ArgumentNullException(nameof(target));
			if (source == null) throw new ArgumentNullException(nameof(source));
			// Matches are counted at every start position, so overlapping ones count: "aaa" holds
			// "aa" twice. An empty target matches at each position and returns source.Length.
			return source.Select((c, i) => source.Substring(i)).Count(sub => sub.StartsWith(target));
		}
	}
}

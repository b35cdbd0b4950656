/*
 * Describes a stored file by key and name, and derives readable date-time text from the digits in
 * names such as "Wall-<digits>-new.json".
 */
using System;
using System.Text.RegularExpressions;

namespace QUAVADOR.Models
{
    public class ServerFileInfo
    {
        /// <summary>
        /// Recomputed from FileName on every read.
        /// </summary>
        public string Version => GetVersionFromName();

        private string GetVersionFromName()
        {
            var regexObj = new Regex(@"^\w+-(\d+)(-new)?.json$");

            if (string.IsNullOrEmpty(FileName)) return null;

            var match = regexObj.Match(FileName);

            // Null when the name lacks the "-<digits>" part.
            if (!match.Success) return null;

            var timeStr = match.Groups[1].Value;
            return FormatDateTime(timeStr);
        }

        public string FileKey { get; set; }

        public string FileName { get; set; }

        public static string FormatDateTime(string timeStr)
        {
            var rg = new Regex(@"^(\d{4})(\d{2})(\d{2})(\d{2})(\d{2})(\d{2})");
            return rg.Replace(timeStr, "$1-$2-$3 $4:$5:$6");
        }
    }
}

/*
 * Loads one language's translations from disk when constructed. The file path is built from a base
 * folder and a language id, the file is read through StreamSourceReader, and the result is stored
 * in Translations.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Telmelia.Framework.Translation.Windows
{
    public class FileLanguageSource : LanguageSource
    {
        private const string FileName = "Localizable.strings";

        public FileLanguageSource(string filePath, string languageId)
        {
            // Empty strings are rejected the same way as null, both with ArgumentNullException.
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath", "Filename cannot be empty.");
            }

            if (string.IsNullOrEmpty(languageId))
            {
                throw new ArgumentNullException("languageId", "LanguageId cannot be empty.");
            }

            Translations = Load(filePath, languageId);
        }

        private IDictionary<string, string> Load(string filePath, string languageId)
        {
            // FileMode.Open throws if the file is missing. The stream is disposed as soon as
            // LoadFromStream returns.
            using (var fs = new FileStream(BuildPathWithLanguageId(filePath, languageId), FileMode.Open, FileAccess.Read))
            {
                return new StreamSourceReader().LoadFromStream(fs);
            }
        }

        private string BuildPathWithLanguageId(string filePath, string languageId)
        {
            // For example, "C:\Res" and "fr" give "C:\Res\fr.lproj\Localizable.strings".
            return Path.Combine(filePath, languageId + ".lproj", FileName);
        }
    }
}

#nullable enable
using System;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Dialogs.EnhancedMessageBox;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.Elevation.Import
{
    public static class ProjectUtils
    {
        /// <summary>
        /// Field initializers run in declaration order, so Sab and L2B are set before the extension
        /// fields that embed them; if they were declared the other way round, an extension would
        /// become just a dot. The extensions are computed once and do not follow later changes to
        /// Sab or L2B.
        /// </summary>
        public static class Formats
        {
            public static string Sab = "SAB";

            public static string SabExtension = $".{Sab}";

            public static string L2B = "L2B";

            public static string L2BExtension = $".{L2B}";
        }

        public static Metadata CreateL2BMetadata(Version documentVersion,
            string fileVersion,
            string productVersion,
            DateTime exportTimestamp,
            string productName)
        {
            if (fileVersion == null)
                throw new ArgumentNullException(nameof(fileVersion));
            if (productVersion == null)
                throw new ArgumentNullException(nameof(productVersion));
            if (productName == null)
                throw new ArgumentNullException(nameof(productName));


            return new Metadata(new Version(1, 12, 0, 0),
                documentVersion,
                Formats.L2B,
                fileVersion,
                productVersion,
                exportTimestamp,
                productName);
        }

        /// <summary>
        /// Should only be used for passing to the L2B-importer to indicate that the deprecated import is choosen
        /// </summary>
        public static Metadata CreateDeprecatedL2BMetadata()
        {
            // This goes through CreateL2BMetadata, so the empty strings pass its null checks.
            return CreateL2BMetadata(new Version(1, 0, 0, 0),
                string.Empty,
                string.Empty,
                DateTime.MinValue,
                string.Empty);
        }


        public static Metadata CreateSabMetadata(Version documentVersion,
            string fileVersion,
            string productVersion,
            DateTime exportTimestamp,
            string productName)
        {
            if (fileVersion == null)
                throw new ArgumentNullException(nameof(fileVersion));
            if (productVersion == null)
                throw new ArgumentNullException(nameof(productVersion));
            if (productName == null)
                throw new ArgumentNullException(nameof(productName));

            return new Metadata(new Version(2, 0, 0, 0),
                documentVersion,
                Formats.Sab,
                fileVersion,
                productVersion,
                exportTimestamp,
                productName);
        }

        /// <summary>
        /// Should only be used for passing to the SabImporter to indicate that the deprecated import is choosen
        /// </summary>
        public static Metadata CreateDeprecatedSabMetadata()
        {
            return CreateSabMetadata(new Version(1, 0, 0, 0),
                string.Empty,
                string.Empty,
                DateTime.MinValue,
                string.Empty);
        }

        public static void ShowMessageIfDeprecated(Guid configurationKey, Metadata metadata)
        {
            if (metadata == null) throw new ArgumentNullException(nameof(metadata));
            if (!metadata.IsDeprecated()) return;

            // For DocumentFormat SAB this gives *sab, which fills the #1 placeholder of the
            // message and yields the dialog key DeprecatedFileImport*sab, so each format gets its
            // own key.
            string deprecatedFormat = $"*{metadata.DocumentFormat.ToLower()}";
            string deprecationMessage =
                GlobalTranslation.Instance.Tx(
                    "Es wird versucht eine veraltete #1 zu importieren. Unter " +
                    "Umständen stehen nicht alle Funktionen des Plugins für diesen Import zur Verfügung. " +
                    "Der Import kann dennoch ausgeführt werden.", 1000, 496, deprecatedFormat);
            string settingsKey = $"DeprecatedFileImport{deprecatedFormat}";
            string settingsTitle = GlobalTranslation.Instance.Tx("Wichtiger Hinweis!", 999, 2);
            EnhancedMessageBoxViewFactory.ShowDialog(configurationKey,
                settingsKey,
                deprecationMessage,
                settingsTitle,
                false);
        }
    }
}

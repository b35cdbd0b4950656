using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using Telmelia.BIM.Shared.Dialogs.Models;
using Telmelia.BIM.Shared.Dialogs.ViewModels;
using Telmelia.Framework.LegalNotes;

namespace Telmelia.BIM.Shared.Dialogs.ViewModels
{
    /// <summary>What the information dialog lists: licence and version rows and the licence text.</summary>
    public sealed class InfoViewModel
    {
        public InfoViewModel(string title, string licenseInformationTitle, string licenseText)
        {
            Title = title;
            LicenseText = licenseText;
        }

        public string Title { get; }

        public string LicenseText { get; }

        public List<TextWithTitle> LicenseInformations { get; } = new List<TextWithTitle>();

        public List<TextWithTitle> VersionInformations { get; } = new List<TextWithTitle>();
    }

    public sealed class InfoDialogViewModel
    {
        public InfoDialogViewModel(string title, InfoViewModel info, LegalNotesDialogViewModel legalNotes)
        {
            Title = title;
            Info = info ?? throw new ArgumentNullException(nameof(info));
            LegalNotes = legalNotes ?? throw new ArgumentNullException(nameof(legalNotes));
        }

        public string Title { get; }

        public InfoViewModel Info { get; }

        public LegalNotesDialogViewModel LegalNotes { get; }

        public string LogText { get; set; }

        public string LegalNotesText { get; set; }

        public string OkText { get; set; }
    }
}

namespace Telmelia.BIM.Shared.Dialogs
{
    public static class InfoDialogViewFactory
    {
        /// <summary>Shows the information and, below it, the third-party notices.</summary>
        public static void ShowDialog(InfoDialogViewModel dialog, LegalNotesDialogViewModel legalNotes)
        {
            if (dialog == null) throw new ArgumentNullException(nameof(dialog));
            if (legalNotes == null) throw new ArgumentNullException(nameof(legalNotes));
            MessageBox.Show(Describe(dialog, legalNotes), dialog.Title ?? string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        internal static string Describe(InfoDialogViewModel dialog, LegalNotesDialogViewModel legalNotes)
        {
            var text = new StringBuilder();
            foreach (var row in dialog.Info.VersionInformations.Concat(dialog.Info.LicenseInformations))
                text.AppendLine(row.Title + " " + row.Text);
            text.AppendLine().AppendLine(dialog.Info.LicenseText).AppendLine().AppendLine(dialog.LegalNotesText);
            foreach (var license in legalNotes.LegalNotes.ThirdPartyLicense)
                text.AppendLine(license.ToString());
            return text.ToString();
        }
    }
}

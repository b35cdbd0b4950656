using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Telmelia.Framework.LegalNotes
{
    /// <summary>The programs whose third-party notices are shown.</summary>
    public enum ApplictionIdEnum
    {
        IFCConverter
    }

    /// <summary>A third-party component, its licence and the licence text.</summary>
    public sealed class ThirdPartyLicense
    {
        public ThirdPartyLicense(string name, string version, string licenseName)
        {
            Name = name;
            Version = version;
            LicenseName = licenseName;
        }

        public string Name { get; }

        public string Version { get; }

        public string LicenseName { get; }

        public override string ToString() => Name + " " + Version + " (" + LicenseName + ")";
    }

    /// <summary>The third-party components a program ships.</summary>
    public sealed class LegalNotesList : IEnumerable<ThirdPartyLicense>
    {
        private readonly List<ThirdPartyLicense> _licenses = new List<ThirdPartyLicense>();

        public LegalNotesList(ApplictionIdEnum application)
        {
            switch (application)
            {
                case ApplictionIdEnum.IFCConverter:
                    _licenses.Add(new ThirdPartyLicense("Newtonsoft.Json", "13.0.3", "MIT"));
                    _licenses.Add(new ThirdPartyLicense("Svg", "3.4.7", "MS-PL"));
                    _licenses.Add(new ThirdPartyLicense("Microsoft.IdentityModel.Tokens", "8.23.0", "MIT"));
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(application), application, null);
            }
        }

        public IEnumerator<ThirdPartyLicense> GetEnumerator() => _licenses.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A list that takes many items at once, in place of its items or after them.</summary>
    public sealed class LicenseCollection : ObservableCollection<ThirdPartyLicense>
    {
        public void AddRange(IEnumerable<ThirdPartyLicense> licenses, bool replace)
        {
            if (licenses == null) throw new ArgumentNullException(nameof(licenses));
            var added = new List<ThirdPartyLicense>(licenses);
            if (replace)
                Clear();
            foreach (var license in added)
                Add(license);
        }
    }

    public sealed class LegalNotesViewModel
    {
        public LicenseCollection ThirdPartyLicense { get; } = new LicenseCollection();

        public ThirdPartyLicense SelectedLicense { get; set; }
    }

    public sealed class LegalNotesDialogViewModel
    {
        public LegalNotesDialogViewModel(LegalNotesViewModel legalNotes, string title, string okText)
        {
            LegalNotes = legalNotes ?? throw new ArgumentNullException(nameof(legalNotes));
            Title = title;
            OkText = okText;
        }

        public LegalNotesViewModel LegalNotes { get; }

        public string Title { get; }

        public string OkText { get; }
    }
}

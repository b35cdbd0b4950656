using System.Collections.Generic;

namespace ZensaRix.VELTETEC.UI.AddFamilies.Model
{
    /// <summary>
    /// A VELTETEC type in the type filter: its name, the codes its family files carry and the kind
    /// of families it picks.
    /// </summary>
    public class Item
    {
        public Item(string name, FamilyFileType familyFileType, params string[] codes)
        {
            Name = name;
            FamilyFileType = familyFileType;
            Codes = new List<string>(codes);
        }

        public string Name { get; }

        public List<string> Codes { get; }

        public FamilyFileType FamilyFileType { get; }

        public override string ToString() => Name;
    }
}

/*
 * Fills the three list boxes of the cable tray view. Each call replaces the list's ItemsSource
 * completely, so callers call again after any change to the document. Files come from the
 * Families.FamilyNameFile dictionary, families are matched by name, and types are matched by cable
 * tray category and name.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using ZensaRix.VELTETEC.Resources.Common;

namespace ZensaRix.VELTETEC.UI.AddCableTrayTypes
{
    public static class CableTrayTypeListBoxes
    {
        public static void SetCableTrayFiles(System.Windows.Controls.ListBox listBoxCableTrayFiles)
        {
            var familyNameFile = Families.FamilyNameFile;
            // The query is lazy, so its rows are built when the ListBox enumerates it.
            var itemCableTrayFiles = familyNameFile.Keys.Select(n => new ItemCableTrayFile {Name = n, File = familyNameFile[n]});
            listBoxCableTrayFiles.ItemsSource = itemCableTrayFiles;
        }

        public static void SetCableTrayFamilies(Document doc, System.Windows.Controls.ListBox listBoxCalbeTrayFamilies)
        {
            // Families match by the "veltetec - #" fragment in any letter case and are ordered
            // with AComparer.
            var families = new FilteredElementCollector(doc)
                .OfClass(typeof(Family))
                .Where(n => n.Name.ToLower().Contains("veltetec - #")).OfType<Family>()
                .OrderBy(n=>n.Name, new AComparer());
            
            // Builds one flat list in which each family row is followed by its own types, for
            // example family A, A's types, family B, B's types; the margins set on the rows make
            // the types look nested.
            var cableTrayElements = new System.Collections.ObjectModel.ObservableCollection<ItemCableTrayElement>();
            foreach (var items in families)
                AddCableTrayElements(cableTrayElements, items);
            listBoxCalbeTrayFamilies.ItemsSource = cableTrayElements;
        }

        /// <summary>
        /// Adds the family row first, then its symbols sorted by name with AComparer.
        /// </summary>
        private static void AddCableTrayElements(System.Collections.Generic.ICollection<ItemCableTrayElement> cableTrayElements,
            Family family)
        {
            var document = family.Document;
            var familyElement = new ItemCableTrayElement(family);
            cableTrayElements.Add(familyElement);
            var cableTrayTypesElements = family.GetFamilySymbolIds()
                .Select(n => new ItemCableTrayElement(document.GetElement(n))).OrderBy(n=>n.Name, new AComparer()).ToList();
            foreach (var cableTrayTypesElement in cableTrayTypesElements)
            {
                cableTrayElements.Add(cableTrayTypesElement);
            }
        }

        public static void SetCableTrayTypes(Document doc, System.Windows.Controls.ListBox listBoxCableTrayTypes)
        {
            // Only cable tray element types whose name contains "veltetec", in any letter case.
            var elements = new FilteredElementCollector(doc)
                .OfCategory(BuiltInCategory.OST_CableTray)
                .WhereElementIsElementType()
                .Where(n => n.Name.ToLower().Contains("veltetec"))
                .OrderBy(n=>n.Name, new AComparer());

            // Also lazy, so the collector query runs when the list box reads its items.
            var itemCableTrayTypes = elements.Select(n => new ItemCableTrayType { Name = n.Name, Id = n.Id});
            listBoxCableTrayTypes.ItemsSource = itemCableTrayTypes;
        }


    }

}

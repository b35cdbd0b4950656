/*
 * Lists the document's cable tray types whose names carry the marker string, wrapping each with
 * the fitting family symbols grouped by compatibility code. Choosing an item writes it back as the
 * document's default cable tray type. The static ViewModelParameters holds the document and the
 * IsBlock flag that the constructor and the setter share. The constructor also hands the caller a
 * delegate that rebuilds the list. Errors are logged and not rethrown.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using ZensaRix.VELTETEC.UI.CableTrayTypes.Properties;

namespace ZensaRix.VELTETEC.UI.CableTrayTypes
{
    public sealed class ViewModel : INotifyPropertyChanged
    {
        private ItemCableTrayType _selectedCableTrayType;
        private ObservableCollection<ItemCableTrayType> _itemsCableTrayTypes;

        public ItemCableTrayType SelectedCableTrayType
        {
            get => _selectedCableTrayType;
            set
            {
                try
                {
                    _selectedCableTrayType = value;
                    OnPropertyChanged();
                    // While IsBlock is set, the constructor's preselection only updates the
                    // binding and does not open a transaction that would set the default to
                    // itself.
                    if (ViewModelParameters.IsBlock)
                        return;
                    ElementId id = _selectedCableTrayType?.Id;
                    // id is null when the selection is cleared, and the GetElement check skips a
                    // type deleted since the list was built.
                    if (id != null && ViewModelParameters.Document.GetElement(id) != null)
                        ViewModelParameters.Document.Transaction(() => ViewModelParameters.Document.SetDefaultElementTypeId(ElementTypeGroup.CableTrayType, id), null);
                }
                catch (Exception exception)
                {
                    Logger.Error(exception);
                }
            }
        }

        public ObservableCollection<ItemCableTrayType> ItemsCableTrayTypes
        {
            get => _itemsCableTrayTypes;
            set
            {
                // Replacing the whole collection raises the change that makes a bound list pick up
                // a refreshed set.
                _itemsCableTrayTypes = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The caller receives the refresh delegate through the ref parameter.
        /// </summary>
        public ViewModel(Document doc, ref Action refreshCableTrayTypes)
        {
            try
            {
                ViewModelParameters.Document = doc;
                ViewModelParameters.IsBlock = true;
                ItemsCableTrayTypes = GetItemsCableTrayTypes(doc);
                // The delegate replaces only the collection and leaves SelectedCableTrayType as it
                // was.
                refreshCableTrayTypes = () => ItemsCableTrayTypes = GetItemsCableTrayTypes(doc);
                ElementId idCurrentCableTrayType = doc.GetDefaultElementTypeId(ElementTypeGroup.CableTrayType);
                // If the current default type is not in the filtered list, nothing is preselected.
                ItemCableTrayType itemCableTrayType = ItemsCableTrayTypes.FirstOrDefault(n => n.Id == idCurrentCableTrayType);
                if (itemCableTrayType != null)
                    SelectedCableTrayType = itemCableTrayType;
                ViewModelParameters.IsBlock = false;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        private static ObservableCollection<ItemCableTrayType> GetItemsCableTrayTypes(Document doc)
        {
            try
            {
                ObservableCollection<ItemCableTrayType> itemsCableTrayTypes = new ObservableCollection<ItemCableTrayType>();
                List<CableTrayType> cableTrayTypes = ViewModel.GetCableTrayTypes(doc);
                // Built once per list build and shared by every item rather than collected again
                // for each type.
                Dictionary<string, List<FamilySymbol>> compatibilityFamilySymbols = ViewModel.GetCodeCompatibilityFamilySymbols(doc);
                cableTrayTypes.ForEach(n => itemsCableTrayTypes.Add(new ItemCableTrayType(n, compatibilityFamilySymbols)));
                return itemsCableTrayTypes;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                // Returns an empty collection so the binding gets a list, not null.
                return new ObservableCollection<ItemCableTrayType>();
            }
        }

        private static Dictionary<string, List<FamilySymbol>> GetCodeCompatibilityFamilySymbols(Document doc)
        {
            // Keeps fitting types with a filled compatibility parameter whose manufacturer equals
            // the marker exactly, ignoring case, unlike the substring match used for tray type
            // names.
            var lsFam = new FilteredElementCollector(doc)
                .OfCategory(BuiltInCategory.OST_CableTrayFitting)
                .WhereElementIsElementType()
                .OfType<FamilySymbol>()
                .Where(n => n.get_Parameter(Guids.CodeCompatibility) is { HasValue: true }
                && n.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER).AsString()?.ToLower() == "veltetec")
                .ToList();

            Dictionary<string, List<FamilySymbol>> dicCodeCompatibilityFamilySymbols = new Dictionary<string, List<FamilySymbol>>();
            foreach (var fam in lsFam)
            {
                string codeCompatibility = fam.get_Parameter(Guids.CodeCompatibility).AsString();

                // HasValue alone lets blank text through, so blank codes are dropped here.
                if (string.IsNullOrWhiteSpace(codeCompatibility)) continue;
                // For example, two symbols coded "A1" and one coded "B2" give {"A1": [s1, s2],
                // "B2": [s3]}. Keys use the default case-sensitive comparison.
                if (dicCodeCompatibilityFamilySymbols.ContainsKey(codeCompatibility))
                    dicCodeCompatibilityFamilySymbols[codeCompatibility].Add(fam);
                else
                    dicCodeCompatibilityFamilySymbols.Add(codeCompatibility, new List<FamilySymbol> { fam });
            }

            return dicCodeCompatibilityFamilySymbols;
        }

        /// <summary>
        /// The name match ignores case and matches a substring, so "Tray VELTETEC 100" qualifies.
        /// The result is ordered by name through AComparer.
        /// </summary>
        private static List<CableTrayType> GetCableTrayTypes(Document doc)
        {
            // The name filter runs on every element type in the category, and OfType then keeps
            // only the cable tray types.
            return new FilteredElementCollector(doc)
                    .OfCategory(BuiltInCategory.OST_CableTray)
                    .WhereElementIsElementType()
                    .Where(n => n.Name.ToLower().Contains("veltetec"))
                    .OfType<CableTrayType>()
                    .OrderBy(n => n.Name, new AComparer())
                    .ToList();
        }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/*
 * Drives a dialog for choosing one CSV entry for a family. The full list is kept in _csv,
 * FilterText narrows it into the bound Csv array, and choosing an entry fills DataTable with its
 * fields. The three commands only forward to OkAction, ResetAction and CloseAction, which the
 * owning window supplies, so the view model itself never closes anything. A setter raises a change
 * only when the value differs by Equals or by ordinal string comparison.
 */
using ZensaRix.VELTETEC.UI.SDK;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Model;
using System.Data;
using System;
using System.Linq;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.ViewModels
{
    public class SelectCsvViewModel : ViewModel
    {
        /// <summary>
        /// Unfiltered source list. Every filter pass starts from it, never from the current
        /// filtered result.
        /// </summary>
        private readonly Csv[] _csv;
        private string _familyName;
        private Csv[] _filteredCsv;
        private Csv _selectedCsv;
        private DataTable _dataTable;
        private string _filterText;
        private Action<Csv> _ok;
        private Action _reset;
        private Action _close;
        
        public SelectCsvViewModel(
            string familyName,
            Csv[] csv,
            Csv selectedCsv)
        {
            FamilyName = familyName;
            
            _csv = csv;
            // The visible list starts as the full list, so before any filter text is typed both
            // refer to the same array.
            Csv = _csv;
            
            SelectedCsv = selectedCsv;
        }
        
        public string FamilyName
        {
            get => _familyName;
            set
            {
                if (string.Equals(_familyName, value, StringComparison.Ordinal)) return;
                _familyName = value;
                OnPropertyChanged();
            }
        }

        public Csv[] Csv
        {
            get => _filteredCsv;
            set
            {
                if (Equals(_filteredCsv, value)) return;
                _filteredCsv = value;
                OnPropertyChanged();
            }
        }

        public Csv SelectedCsv
        {
            get => _selectedCsv;
            set
            {
                if (Equals(_selectedCsv, value)) return;
                _selectedCsv = value;
                
                // OkCommand is built anew on every get, so this notification makes bindings pick
                // up a fresh command after the selection changes.
                OnPropertyChanged(nameof(OkCommand));
                
                OnSelectedCsvChanged();
                OnPropertyChanged();
            }
        }

        public DataTable DataTable
        {
            get => _dataTable;
            set
            {
                if (Equals(_dataTable, value)) return;
                _dataTable = value;
                OnPropertyChanged();
            }
        }
        
        public string FilterText
        {
            get => _filterText;
            set
            {
                if (string.Equals(_filterText, value, StringComparison.Ordinal)) return;
                _filterText = value;
                OnFilterTextChanged();
                OnPropertyChanged();
            }
        }

        private void OnFilterTextChanged()
        {
            // Blank text or a single character shows the whole list. Otherwise the lower-cased
            // text is split on whitespace, and an entry is kept only when its Key contains every
            // word: "ab cd" keeps a Key of "ABC-CD1" but drops "ABC-1". Filtering looks at Key
            // only, not at the fields shown in DataTable.
            if (string.IsNullOrWhiteSpace(FilterText) || FilterText.Length < 2)
            {
                Csv = _csv;
            }
            else
            {
                var filterWords = FilterText.ToLower().Split();
                // Each pass assigns a new array, so Csv raises a change even when the matches are
                // the same as before.
                Csv = _csv.Where(item => filterWords.All(x => item.Key.ToLower().Contains(x))).ToArray();
            }
        }

        private void OnSelectedCsvChanged()
        {
            DataTable = SelectedCsv != null
                ? CsvUtils.GetDataTable("Key", SelectedCsv.Id, SelectedCsv.PartNr, SelectedCsv.Type, SelectedCsv.Name)
                : null;
        }

        /// <summary>
        /// Each get returns a new Command, and a null action makes the command do nothing.
        /// </summary>
        public Command OkCommand => new Command(() => { OkAction?.Invoke(SelectedCsv); });
        public Command ResetCommand => new Command(() => { ResetAction?.Invoke(); });
        public Command CancelCommand => new Command(() => { CloseAction?.Invoke(); });

        public Action<Csv> OkAction
        {
            get => _ok;
            set
            {
                if (Equals(_ok, value)) return;
                _ok = value;
                OnPropertyChanged(nameof(OkCommand));
                OnPropertyChanged();
            }
        }

        public Action ResetAction
        {
            get => _reset;
            set
            {
                if (Equals(_reset, value)) return;
                _reset = value;
                OnPropertyChanged(nameof(ResetCommand));
                OnPropertyChanged();
            }
        }

        public Action CloseAction
        {
            get => _close;
            set
            {
                if (Equals(_close, value)) return;
                _close = value;
                OnPropertyChanged(nameof(CancelCommand));
                OnPropertyChanged();
            }
        }
    }
}

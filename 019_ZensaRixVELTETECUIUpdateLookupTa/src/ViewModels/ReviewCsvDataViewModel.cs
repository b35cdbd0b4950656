/*
 * Backs a review window listing CSV entries. Picking one in SelectedCsv rebuilds DataTables from
 * four of its fields, and the first of those tables becomes SelectedDataTable. Each setter skips
 * work when Equals finds the value unchanged, so an array counts as changed only when a different
 * instance is assigned.
 */
using ZensaRix.VELTETEC.UI.SDK;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Model;
using System.Data;
using System.Linq;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.ViewModels
{
    public class ReviewCsvDataViewModel : ViewModel
    {
        private Csv[] _csv;
        private Csv _selectedCsv;
        private DataTable[] _dataTables;
        private DataTable _selectedDataTable;

        /// <summary>
        /// Only the list is set here. SelectedCsv starts null, so DataTables and SelectedDataTable
        /// stay null until a selection is made.
        /// </summary>
        public ReviewCsvDataViewModel(Csv[] csv)
            => Csv = csv;

        public Csv[] Csv
        {
            get => _csv;
            set
            {
                if (Equals(_csv, value)) return;
                _csv = value;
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
                // Runs before this property's own notification, so DataTables and
                // SelectedDataTable have already raised their changes when listeners see
                // SelectedCsv change.
                OnSelectedCsvChanged();
                OnPropertyChanged();
            }
        }

        public DataTable[] DataTables
        {
            get => _dataTables;
            set
            {
                if (Equals(_dataTables, value)) return;
                _dataTables = value;
                OnPropertyChanged();
            }
        }

        public DataTable SelectedDataTable
        {
            get => _selectedDataTable;
            set
            {
                if (Equals(_selectedDataTable, value)) return;
                _selectedDataTable = value;
                OnPropertyChanged();
            }
        }

        private void OnSelectedCsvChanged()
        {
            // Builds one table per field in the order Id, Name, PartNr, Type. Clearing the
            // selection sets both DataTables and SelectedDataTable to null.
            DataTables = SelectedCsv != null
                ? new[]
                    {
                        CsvUtils.GetDataTable("Id", SelectedCsv.Id),
                        CsvUtils.GetDataTable("Name", SelectedCsv.Name),
                        CsvUtils.GetDataTable("PartNr", SelectedCsv.PartNr),
                        CsvUtils.GetDataTable("Type", SelectedCsv.Type)
                    }
                : null;
            SelectedDataTable = DataTables?.FirstOrDefault();
        }
    }
}

/*
 * Drives the lookup-table update window for a Revit document. Construction finds or opens a data
 * file and reads it into a Context. The Context's family proxies become FamilyViewModels, each
 * matched to a CSV row where the context finds one. _allFamilies holds every family,
 * _allFilteredFamilies holds the subset chosen by a Show* command, and Families is that subset
 * narrowed by FilterText. Selection changes recompute CanUpdate, and UpdateData pushes each
 * selected family through the context under a progress window. Command properties build a new
 * Command on every get, so setters raise their names to make bindings read them again.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.UI.ProgressBar;
using ZensaRix.VELTETEC.UI.SDK;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Logic;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Model;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Views;
using Document = Autodesk.Revit.DB.Document;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.ViewModels
{
    public class UpdateLookupTablesViewModel : ViewModel
    {
        public event EventHandler Close;

        private readonly Document _document;
        /// <summary>
        /// Replaced on every Initialize, so callbacks and commands always use the context of the
        /// current data file.
        /// </summary>
        private Context _context;
        /// <summary>
        /// FilterText is applied on top of _allFilteredFamilies to produce Families; each Show*
        /// command replaces _allFilteredFamilies.
        /// </summary>
        private FamilyViewModel[] _allFamilies;
        private FamilyViewModel[] _allFilteredFamilies;


        /// <summary>
        /// Fills the list with fixed sample families and sets no document or context; Family 1
        /// carries one lookup table named PartNr with Value and Id columns.
        /// </summary>
        public UpdateLookupTablesViewModel()
        {
            _allFamilies = _allFilteredFamilies = new[]
            {
                new FamilyViewModel(new FamilyProxy(1, "Family 1")
                {
                    LookupTables = new System.Collections.Generic.List<DataTable>()
                    {
                        new DataTable("PartNr")
                        {
                            Columns =
                            {
                                new DataColumn("Value"),
                                new DataColumn("Id"),
                            }
                        }
                    }
                }),
                new FamilyViewModel(new FamilyProxy(2, "Family 2")),
                new FamilyViewModel(new FamilyProxy(3, "Family 3")),
                new FamilyViewModel(new FamilyProxy(4, "Family 4")),
                new FamilyViewModel(new FamilyProxy(5, "Family 5")),
                new FamilyViewModel(new FamilyProxy(6, "Family with very very very very very very very very long name")),
            };
            Families = _allFilteredFamilies;
        }

        public UpdateLookupTablesViewModel(Document document)
        {
            _document = document;
            // FindDataFile is tried first, and OpenDataFile is used only when it returns null.
            DataFile = CsvFileEditor.FindDataFile() ?? CsvFileEditor.OpenDataFile();

            Initialize(_document);
        }

        /// <summary>
        /// Runs at construction and again after a new data file is chosen; it resets the Show*
        /// subset to all families and sets Families without reapplying FilterText.
        /// </summary>
        private void Initialize(Document document)
        {
            var csvData = CsvFileEditor.Read(DataFile);
            _context = new Context(document, csvData.Csv);

            _allFamilies = _allFilteredFamilies = _context.FamilyProxies.Select(x => new FamilyViewModel(x))
                .ToArray();

            // Matched families get the row key on both proxy and view model, plus a ProductName
            // from the proxy's Model; unmatched ones keep their constructor key (proxy key or
            // empty) and a null ProductName.
            foreach (var family in _allFamilies)
            {
                var familyProxy = family.FamilyProxy;
                var csv = _context.GetCsv(familyProxy);
                if (csv == null)
                    continue;
                familyProxy.CsvKey = csv.Key;
                family.CsvKey = csv.Key;
                family.ProductName = familyProxy.Model;
            }

            Families = _allFamilies;
        }


        FamilyViewModel[] _families;

        /// <summary>
        /// Arrays compare by reference, so every filter pass, which builds a new array with
        /// ToArray, raises a change even when the contents are the same.
        /// </summary>
        public FamilyViewModel[] Families
        {
            get => _families;
            set
            {
                if (Equals(_families, value))
                    return;

                _families = value;
                OnPropertyChanged(nameof(Families));
            }
        }


        FamilyViewModel _selectedFamily;

        public FamilyViewModel SelectedFamily
        {
            get => _selectedFamily;
            set
            {
                if (Equals(_selectedFamily, value))
                    return;

                _selectedFamily = value;
                // The command names are raised so that bindings get a fresh Command, and then
                // CanUpdate is recomputed before SelectedFamily itself notifies.
                OnPropertyChanged(nameof(UnselectAllCommand));
                OnPropertyChanged(nameof(UpdateDataCommand));
                OnSelectedFamilyChanged();
                OnPropertyChanged(nameof(SelectedFamily));
            }
        }


        IList _selectedFamilies;

        /// <summary>
        /// Entries that are not FamilyViewModel are ignored by both UpdateCanUpdate and UpdateData
        /// through OfType.
        /// </summary>
        public IList SelectedFamilies
        {
            get => _selectedFamilies;
            set
            {
                if (Equals(_selectedFamilies, value))
                    return;

                _selectedFamilies = value;
                OnPropertyChanged(nameof(UnselectAllCommand));
                OnPropertyChanged(nameof(UpdateDataCommand));
                OnSelectedFamiliesChanged();
                OnPropertyChanged(nameof(SelectedFamilies));
            }
        }

        string _dataFile;

        public string DataFile
        {
            get => _dataFile;
            set
            {
                if (string.Equals(_dataFile, value, StringComparison.Ordinal))
                    return;

                _dataFile = value;
                OnPropertyChanged(nameof(OpenDataFileCommand));
                OnPropertyChanged(nameof(DataFile));
            }
        }


        string _filterText;

        public string FilterText
        {
            get => _filterText;
            set
            {
                if (string.Equals(_filterText, value, StringComparison.Ordinal))
                    return;

                _filterText = value;
                OnPropertyChanged(nameof(ShowAllCommand));
                OnPropertyChanged(nameof(ShowHaveUpdateCommand));
                OnPropertyChanged(nameof(ShowUpdatedCommand));
                OnFilterTextChanged();
                OnPropertyChanged(nameof(FilterText));
            }
        }


        /// <summary>
        /// Three-state flag; null is used as an intermediate value by the select and unselect
        /// commands.
        /// </summary>
        bool? _selectAll;

        public bool? SelectAll
        {
            get => _selectAll;
            set
            {
                if (_selectAll == value)
                    return;

                _selectAll = value;
                OnPropertyChanged(nameof(SelectAll));
            }
        }


        bool _canUpdate;

        public bool CanUpdate
        {
            get => _canUpdate;
            set
            {
                if (_canUpdate == value)
                    return;

                _canUpdate = value;
                OnPropertyChanged(nameof(CanUpdate));
            }
        }

        bool _showFamilyInfo;

        public bool ShowFamilyInfo
        {
            get => _showFamilyInfo;
            set
            {
                if (_showFamilyInfo == value)
                    return;

                _showFamilyInfo = value;
                OnPropertyChanged(nameof(ShowFamilyInfoCommand));
                OnPropertyChanged(nameof(ShowFamilyInfo));
            }
        }


        /// <summary>
        /// Each getter returns a new Command instance, so there is no cached command to invalidate.
        /// </summary>
        public Command<FamilyViewModel> SelectCsvCommand => new Command<FamilyViewModel>(SelectCsv);
        public Command OpenDataFileCommand => new Command(OpenDataFile);
        public Command<FamilyViewModel> OpenFamilyCommand => new Command<FamilyViewModel>(OpenFamily);
        public Command ReviewDataCommand => new Command(ReviewData);
        public Command<FamilyViewModel> ShowParametersCommand => new Command<FamilyViewModel>(ShowParameters);
        /// <summary>
        /// Each Show* command swaps the subset and then reapplies FilterText on top of it;
        /// ShowHaveUpdate keeps families whose IsUpdated is false, and ShowUpdated keeps those
        /// where it is true.
        /// </summary>
        public Command ShowAllCommand => new Command(() =>
        {
            _allFilteredFamilies = _allFamilies;
            OnFilterTextChanged();
        });
        public Command ShowHaveUpdateCommand => new Command(() =>
        {
            _allFilteredFamilies = _allFamilies.Where(x => !x.IsUpdated).ToArray();
            OnFilterTextChanged();
        });
        public Command ShowUpdatedCommand => new Command(() =>
        {
            _allFilteredFamilies = _allFamilies.Where(x => x.IsUpdated).ToArray();
            OnFilterTextChanged();
        });
        public Command SelectAllCommand => new Command(() =>
        {
            // Setting null first makes the following true a real change even if SelectAll was
            // already true, so the view is notified every time the command runs.
            SelectAll = null;
            SelectAll = true;
        });
        public Command UnselectAllCommand => new Command(() =>
        {
            SelectAll = null;
            SelectAll = false;
            // SelectedFamilies is not replaced here, so CanUpdate is recomputed directly.
            OnSelectedFamiliesChanged();
        });
        public Command UpdateDataCommand => new Command(UpdateData);
        public Command ShowFamilyInfoCommand => new Command(() => ShowFamilyInfo = !ShowFamilyInfo);

        private void OnSelectedFamilyChanged() => UpdateCanUpdate();

        private void OnSelectedFamiliesChanged() => UpdateCanUpdate();

        /// <summary>
        /// Text that is null, whitespace only or under two characters shows the whole subset.
        /// Otherwise the text is lower-cased and split on whitespace, and a family stays only if
        /// every word occurs in its name or product name. Example: "pipe 50" keeps a family named
        /// "Pipe DN50", since both words are substrings of "pipe dn50". A null ProductName never
        /// matches, and an empty word from doubled spaces matches everything.
        /// </summary>
        private void OnFilterTextChanged()
        {
            if (string.IsNullOrWhiteSpace(FilterText) || FilterText.Length < 2)
            {
                Families = _allFilteredFamilies;
                return;
            }

            var filterWords = FilterText.ToLower().Split();

            Families = _allFilteredFamilies.Where(item =>
                filterWords.All(x => item.Name.ToLower().Contains(x) || item.ProductName?.ToLower().Contains(x) == true)).ToArray();
        }

        /// <summary>
        /// True when a single family is selected or the multi-selection holds at least one
        /// FamilyViewModel.
        /// </summary>
        private void UpdateCanUpdate() => CanUpdate = SelectedFamily != null || SelectedFamilies?.OfType<FamilyViewModel>().Any() == true;

        private void OpenDataFile()
        {
            var path = CsvFileEditor.OpenDataFile();
            // A null or blank path leaves the current file, context and list untouched.
            if (string.IsNullOrWhiteSpace(path))
                return;

            DataFile = path;

            Initialize(_document);
        }

        private void SelectCsv(FamilyViewModel familyViewModel)
        {
            // Preselects a row by the family's stored key when it has one, and otherwise by the
            // context's own match for the proxy. The callback given a Csv stores that row's key on
            // the view model and proxy and writes it through the context. The parameterless
            // callback clears the key and writes that instead.
            var viewModel = new SelectCsvWindow(familyViewModel.Name, _context.Csv, !string.IsNullOrWhiteSpace(familyViewModel.CsvKey) ? _context.GetCsv(familyViewModel.CsvKey) : _context.GetCsv(familyViewModel.FamilyProxy),
                csv =>
                {
                    Logger.Debug($"selectCsv => csv.Key: {csv}");
                    familyViewModel.CsvKey = csv.Key;
                    familyViewModel.FamilyProxy.CsvKey = csv.Key;
                    _context.WriteFamilyCsv(familyViewModel.FamilyProxy);
                },
                () =>
                {
                    familyViewModel.CsvKey = string.Empty;
                    familyViewModel.FamilyProxy.CsvKey = null;
                    _context.WriteFamilyCsv(familyViewModel.FamilyProxy);
                });

            viewModel.ShowDialog();
        }

        private void OpenFamily(FamilyViewModel familyViewModel)
        {
            _context.OpenFamily(familyViewModel.FamilyProxy);
            // Raised after the context has opened the family; with no handler attached nothing
            // else happens.
            Close?.Invoke(this, EventArgs.Empty);
        }

        private void ReviewData()
        {
            var viewModel = new ReviewCsvDataWindow(_context.Csv);
            viewModel.ShowDialog();
        }

        private void ShowParameters(FamilyViewModel familyViewModel)
        {
            // Runs first so that UpdateParameters copies the freshly pulled list from the proxy.
            _context.PullParameters(familyViewModel.FamilyProxy);
            familyViewModel.UpdateParameters();
        }

        private void UpdateData()
        {
            // A non-null SelectedFamilies is used even when it holds no families; only when it is
            // null is the single SelectedFamily used, and a null entry is later skipped.
            var selectedFamilies = SelectedFamilies?.OfType<FamilyViewModel>().ToArray() ?? new[] { SelectedFamily };
            try
            {
                UpdateCanUpdate();

                // Counts the null entries too, so the total shown can exceed the families actually
                // processed.
                var allCount = selectedFamilies.Length;
                var index = 0;

                ProgressBarController.ShowWindow(allCount);

                // Families run in name order. Example with three selected: the progress window is
                // sized 3 and shows "1 / 3: A", then "2 / 3: B", and so on.
                foreach (var family in selectedFamilies.Where(x => x != null).OrderBy(x => x.Name))
                {
                    // Checked before each family; returning here still runs the finally block,
                    // which closes the progress window and recomputes CanUpdate.
                    if (ProgressBarController.IsCanceled)
                        return;

                    ProgressBarController.Description1 = $"{++index} / {allCount}: {family.Name}";

                    _context.UpdateData(family.FamilyProxy);
                    // Copies the proxy's flag after the update so the ShowUpdated and
                    // ShowHaveUpdate filters see the new state.
                    family.IsUpdated = family.FamilyProxy.IsUpdated;
                    ProgressBarController.Value1++;
                }
            }
            finally
            {
                ProgressBarController.CloseWindow();
                UpdateCanUpdate();
            }
        }
    }
}

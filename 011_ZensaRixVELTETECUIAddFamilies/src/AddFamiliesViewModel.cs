/*
 * Backs a WPF window for picking family files from a folder and loading them into the current
 * document. Setting RevitVersion resolves a folder; assigning it scans files into AllFamilyFiles
 * and flags those already loaded. Choosing a type narrows that list into
 * FamilyFilesOfSelectedItem, and the family search text narrows it again into FoundFamilyFiles,
 * which select-all and load act on. IsSelected and IsLoaded live on the FamilyFileItem objects
 * that all three lists hold, so a change made through one list shows in the others. Setters raise
 * PropertyChanged so bound controls refresh, and most commands just call those setters or helpers.
 */
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Windows.Commands;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Families;
using ZensaRix.VELTETEC.UI.AddFamilies.Helpers;
using ZensaRix.VELTETEC.UI.AddFamilies.Model;
using ZensaRix.VELTETEC.UI.AddFamilies.Properties;
using ZensaRix.VELTETEC.UI.ProgressBar;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZensaRix.VELTETEC.UI.AddFamilies
{
    public class AddFamiliesViewModel : INotifyPropertyChanged
    {
        #region fields
        private string _familiesPath;
        private string _findTypeText;
        private string _findFamilyText;
        private Item _selectedVeltetecType;
        private System.Collections.ObjectModel.ObservableCollection<FamilyFileItem> _foundFamilyFiles;
        private System.Collections.ObjectModel.ObservableCollection<FamilyFileItem> _familyFilesOfSelectedItem;
        private FamilyFileItem _selectedFamilyFile;
        private Visibility _cleanFindFamilyVisibility;
        private Visibility _cleanFindTypeVisibility;
        private Visibility _loadVisibility;
        private Control _progressBarContent;
        private string _revitVersion;

        #endregion
        public AddFamiliesViewModel()
        {
            // OfType<Item>() keeps only the elements of the enumerated collection that are Item
            // instances and silently drops any others.
            VeltetecTypes = new System.Collections.ObjectModel.ObservableCollection<Item>(new VeltetecTypes().OfType<Item>());
            CleanFindFamilyVisibility = Visibility.Collapsed;
            CleanFindTypeVisibility = Visibility.Collapsed;
            LoadVisibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Assigning a version triggers a full folder resolve and file scan through FamiliesPath.
        /// RevitVersion itself raises no PropertyChanged, so bindings to it do not refresh.
        /// </summary>
        public string RevitVersion
        {
            get => _revitVersion;
            set
            {
                _revitVersion = value;
                FamiliesPath = GetFamilyPath(RevitVersion);
            }
        }
        /// <summary>
        /// Tries candidate folders in order and returns the first that is non-blank and exists: the
        /// saved user path, the install path for this version, the older install path, then a fixed
        /// folder. If none of these exists, it returns an empty string.
        /// </summary>
        private static string GetFamilyPath(string revitVersion)
        {
            var filesPath = FilesHelper.GetFamiliesPath();

            if (!string.IsNullOrWhiteSpace(filesPath) &&
                System.IO.Directory.Exists(filesPath)) return filesPath;

            var installFamiliesPath = InstallInfo.GetInstallFamiliesPath(revitVersion);

            if (!string.IsNullOrWhiteSpace(installFamiliesPath) &&
                System.IO.Directory.Exists(installFamiliesPath))
                return installFamiliesPath;

            var oldInstallFamiliesPath = InstallInfo.GetOldInstallFamiliesPath(revitVersion);

            if (!string.IsNullOrWhiteSpace(oldInstallFamiliesPath) &&
                System.IO.Directory.Exists(oldInstallFamiliesPath))
                return oldInstallFamiliesPath;

            if (System.IO.Directory.Exists(@"c:\YanDisk\#veltetec\Source Files\v.21.0\Families"))
                return @"c:\YanDisk\#veltetec\Source Files\v.21.0\Families";

            return string.Empty;
        }

        public string FamiliesPath
        {
            get => _familiesPath;
            set
            {
                _familiesPath = value;
                // GetFiles takes the backing field by ref, so it may rewrite _familiesPath before
                // the notification below reports it.
                AllFamilyFiles = FilesHelper.GetFiles(ref _familiesPath, RevitVersion);
                // This also resets FoundFamilyFiles to the full list. Any selected type or search
                // text is not reapplied here.
                FamilyFilesOfSelectedItem = new System.Collections.ObjectModel.ObservableCollection<FamilyFileItem>(AllFamilyFiles);
                CheckLoadedFamilies();
                OnPropertyChanged(nameof(FamiliesPath));
            }
        }

        /// <summary>
        /// Only ever sets IsLoaded to true, never back to false. Names are matched exactly, and
        /// where two files share a name only the first is flagged. A missing or unloadable assembly
        /// behind FamilyLoader is swallowed, which leaves all flags unchanged.
        /// </summary>
        private void CheckLoadedFamilies()
        {
            try
            {
                var loadedFamilies =
                    FamilyLoader.GetLoadedFileNames(AllFamilyFiles.Select(n => n.Name)).ToList();
                foreach (var loadedFileName in loadedFamilies)
                {
                    var foundFamilyFile = AllFamilyFiles.FirstOrDefault(n => n.Name == loadedFileName);
                    if (foundFamilyFile != null) foundFamilyFile.IsLoaded = true;
                }
            }
            catch (System.IO.FileLoadException)
            {
            }
            catch (System.IO.FileNotFoundException)
            {
            }
        }

        public string FindTypeText
        {
            get => _findTypeText;
            set
            {
                _findTypeText = value;
                OnPropertyChanged(nameof(FindTypeText));
                // The clear button shows only while there is non-blank search text.
                CleanFindTypeVisibility = string.IsNullOrWhiteSpace(FindTypeText) ? Visibility.Collapsed : Visibility.Visible;

                SelectFoundType();
            }
        }

        /// <summary>
        /// Lower-cases both sides for a case-insensitive match and prefers a prefix match over a
        /// substring match. For example, with types "Pipe" and "Tee pipe", text "pi" selects "Pipe"
        /// by prefix, while "ee" finds no prefix and selects "Tee pipe". Empty text selects the
        /// first type, because every name starts with "". Null text throws, and the exception is
        /// logged.
        /// </summary>
        private void SelectFoundType()
        {
            try
            {
                SelectedVeltetecType = VeltetecTypes.FirstOrDefault(
                                        n => n.Name.ToLower().StartsWith(FindTypeText.ToLower()))
                                    ?? VeltetecTypes.FirstOrDefault(
                                        n => n.Name.ToLower().Contains(FindTypeText.ToLower()));
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        public string FindFamilyText
        {
            get => _findFamilyText;
            set
            {
                _findFamilyText = value;
                OnPropertyChanged(nameof(FindFamilyText));
                CleanFindFamilyVisibility = string.IsNullOrWhiteSpace(FindFamilyText) ? Visibility.Collapsed : Visibility.Visible;
                SetFoundFamilyFiles();
            }
        }

        private void SetFoundFamilyFiles()
        {
            try
            {
                // The search runs over FamilyFilesOfSelectedItem, so it only narrows the current
                // type's files and never brings back files that the type filter removed.
                FoundFamilyFiles = new System.Collections.ObjectModel.ObservableCollection<FamilyFileItem>(
                    FamilyFilesOfSelectedItem.Where(n =>
                        n.Name.ToLower().Contains(FindFamilyText.ToLower())));
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }


        public System.Collections.ObjectModel.ObservableCollection<Item> VeltetecTypes { get; set; }
        public System.Collections.Generic.List<FamilyFileItem> AllFamilyFiles { get; set; }

        public System.Collections.ObjectModel.ObservableCollection<FamilyFileItem> FamilyFilesOfSelectedItem
        {
            get => _familyFilesOfSelectedItem;
            set
            {
                _familyFilesOfSelectedItem = value;
                // Replacing the type-filtered list drops the family search filter.
                // FindFamilyCommand reapplies it.
                FoundFamilyFiles = FamilyFilesOfSelectedItem;
                OnPropertyChanged(nameof(FamilyFilesOfSelectedItem));
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<FamilyFileItem> FoundFamilyFiles
        {
            get => _foundFamilyFiles;
            set
            {
                _foundFamilyFiles = value;
                OnPropertyChanged(nameof(FoundFamilyFiles));
            }
        }

        public Item SelectedVeltetecType
        {
            get => _selectedVeltetecType;
            set
            {
                _selectedVeltetecType = value;
                // Clears every selection before the visible list changes, so no file hidden by the
                // new type stays selected.
                UnselectAllFamilyFiles.Execute(null);
                // With no type, or a type that has no codes, all files are shown. Otherwise a file
                // is kept if it passes the fitting or the mounting rule, and at most one of those
                // can apply because each checks a different FamilyFileType.
                FamilyFilesOfSelectedItem = SelectedVeltetecType?.Codes.Any() == true
                    ? new System.Collections.ObjectModel.ObservableCollection<FamilyFileItem>(AllFamilyFiles.Where(n =>
                        FileIsFitting(n) || FileIsMounting(n)))
                    : new System.Collections.ObjectModel.ObservableCollection<FamilyFileItem>(AllFamilyFiles);
                OnPropertyChanged(nameof(SelectedVeltetecType));
            }
        }

        /// <summary>
        /// Called only after the setter has checked that the selected type is non-null and has
        /// codes. The Split length check guards the [1] index for names that contain no hyphen.
        /// </summary>
        private bool FileIsFitting(FamilyFileItem familyFileItem)
        {
            // Example: "VELTETEC_A-0123-X" splits to ["VELTETEC_A","0123","X"]. Code "12" matches
            // because only the second segment is searched, and the search is case-sensitive.
            return SelectedVeltetecType.FamilyFileType == FamilyFileType.Fitting &&
                   (familyFileItem.Name.StartsWith("VELTETEC_A") ||
                    familyFileItem.Name.StartsWith("VELTETEC_C")) &&
                   familyFileItem.Name.Split('-').Length > 1 &&
                   SelectedVeltetecType.Codes.Any(c => familyFileItem.Name.Split('-')[1].Contains(c));
        }
        /// <summary>
        /// Mounting codes are matched against the name of the file's parent folder, not the file
        /// name. A file in folder "M12" matches code "12", and the match is case-sensitive. A file
        /// with no parent directory never matches.
        /// </summary>
        private bool FileIsMounting(FamilyFileItem familyFileItem)
        {
            return SelectedVeltetecType.FamilyFileType == FamilyFileType.Mounting &&
                   familyFileItem.Name.StartsWith("VELTETEC_M") &&
                   SelectedVeltetecType.Codes.Any(c => (familyFileItem.FileInfo.Directory?.Name.Contains(c) ?? false));
        }

        public FamilyFileItem SelectedFamilyFile
        {
            get => _selectedFamilyFile;
            set
            {
                _selectedFamilyFile = value;
                OnPropertyChanged(nameof(SelectedFamilyFile));
            }
        }

        /// <summary>
        /// Expression-bodied, so each read of the property builds a new handler. The same holds for
        /// every command below.
        /// </summary>
        public ICommand BrowsePathCommand => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = () =>
            {
                var dialog = new CommonOpenFileDialog()
                {
                    InitialDirectory =
                        (!string.IsNullOrWhiteSpace(FamiliesPath) && System.IO.Directory.Exists(FamiliesPath)
                            ? FamiliesPath
                            : Environment.GetFolderPath(Environment.SpecialFolder.UserProfile)),
                    IsFolderPicker = true
                };

                if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
                {
                    // Assigning the path rescans at once. What gets saved is FamiliesPath after
                    // GetFiles may have adjusted it, not necessarily the raw dialog result.
                    FamiliesPath = dialog.FileName;

                    FilesHelper.SaveFamiliesPath(FamiliesPath);
                }
            }
        };

        public ICommand FindTypeCommand => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = SelectFoundType
        };

        public ICommand FindFamilyCommand => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = SetFoundFamilyFiles
        };

        public ICommand ClearTypeCommand => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = () => FindTypeText = string.Empty
        };

        public ICommand ClearFamilyCommand => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = () => FindFamilyText = string.Empty
        };
        public ICommand ClearTypeSelectionCommand => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = () => SelectedVeltetecType = VeltetecTypes.FirstOrDefault()
        };

        public ICommand ClearFamilyFileSelectionCommand => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = () => UnselectAllFamilyFiles.Execute(null)
        };

        public ICommand SelectAllFamilyFiles => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = () =>
            {
                try
                {
                    // Clears all files first so that only the currently visible ones end up
                    // selected.
                    UnselectAllFamilyFiles.Execute(null);
                    foreach (var foundFamilyFile in FoundFamilyFiles)
                    {
                        foundFamilyFile.IsSelected = true;
                    }
                }
                catch (Exception exception)
                {
                    Logger.Error(exception);
                }
            }
        };

        public ICommand UnselectAllFamilyFiles => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = () =>
            {
                try
                {
                    SelectedFamilyFile = null;
                    // Iterates AllFamilyFiles, not just the visible list, so hidden selections are
                    // cleared too. If no folder has been scanned yet, the collection is null and
                    // the exception is logged.
                    foreach (var foundFamilyFile in AllFamilyFiles)
                    {
                        foundFamilyFile.IsSelected = false;
                    }
                }
                catch (Exception exception)
                {
                    Logger.Error(exception);
                }
            }
        };

        public ICommand LoadSelectedFamilies => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = () =>
            {
                try
                {
                    try
                    {
                        // Only files in the currently visible list count, and files already loaded
                        // are skipped. A selected file hidden by the search text is not loaded.
                        var familyFiles = FoundFamilyFiles.Where(n => n.IsSelected && !n.IsLoaded)
                            .Select(n => n.FileInfo.FullName).ToList();

                        // The early return still runs the finally block, so CloseWindow is called
                        // even though no window was shown.
                        if (!familyFiles.Any()) return;

                        // The window is sized by the number of files to load. For example, three
                        // selected files that are not yet loaded give a count of 3.
                        ProgressBarController.ShowWindow(familyFiles.Count, 0, 0);
                        
                        FamilyLoader.LoadInDocument(familyFiles);

                        // Refreshes IsLoaded so that files loaded just now are skipped on the next
                        // load.
                        CheckLoadedFamilies();
                    }
                    catch (System.IO.FileLoadException)
                    {
                    }
                    catch (System.IO.FileNotFoundException)
                    {
                    }
                    catch (Exception exception)
                    {
                        Logger.Error(exception);
                    }
                }
                finally
                {
                    try
                    {
                        // Kept in its own try so that a failure while closing is logged and does
                        // not hide an earlier outcome.
                        ProgressBarController.CloseWindow();
                    }
                    catch (Exception exception)
                    {
                        Logger.Error(exception);
                    }
                }
            }
        };

        public Control ProgressBarContent
        {
            get => _progressBarContent;
            set
            {
                _progressBarContent = value;
                OnPropertyChanged(nameof(ProgressBarContent));
            }
        }
        public ICommand CleanFindFamilyText => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = () => FindFamilyText = string.Empty
        };

        public ICommand CleanFindTypeText => new CommandHandler()
        {
            CanExecuteFunc = () => true,
            CommandAction = () => FindTypeText = string.Empty
        };

        public Visibility CleanFindFamilyVisibility
        {
            get => _cleanFindFamilyVisibility;
            set
            {
                // The equality check skips the event when the value has not changed. This matters
                // because the search setters assign this on every keystroke.
                if (value == _cleanFindFamilyVisibility) return;
                _cleanFindFamilyVisibility = value;
                OnPropertyChanged(nameof(CleanFindFamilyVisibility));
            }
        }

        public Visibility CleanFindTypeVisibility
        {
            get => _cleanFindTypeVisibility;
            set
            {
                if (value == _cleanFindTypeVisibility) return;
                _cleanFindTypeVisibility = value;
                OnPropertyChanged(nameof(CleanFindTypeVisibility));
            }
        }

        public Visibility LoadVisibility
        {
            get => _loadVisibility;
            set
            {
                // Unlike the two clear-button visibilities, this raises PropertyChanged even when
                // the value has not changed.
                _loadVisibility = value;
                OnPropertyChanged(nameof(LoadVisibility));
            }
        }

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional skips raising when no view has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}

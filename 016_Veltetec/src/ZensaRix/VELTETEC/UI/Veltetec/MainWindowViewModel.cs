/*
 * Holds a view model that swaps the content shown in the main window among eight kinds of pages,
 * selected by a WindowContent value. Each page is built on first request from
 * DocumentResources.Document, stored in a dictionary and reused on later requests, so a page keeps
 * its state while the window is open. Navigation commands call SetContent, which either reuses the
 * stored page or goes through SetWindowContent and a per-page builder. Each builder sets
 * MainWindowView, and that raises PropertyChanged so the bound view can refresh. The help command
 * instead runs HelpStart and lowers the owning window out of topmost mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK.Windows.Commands;
using ZensaRix.VELTETEC.Revit.Logic.CableTrayTools;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Families;
using ZensaRix.VELTETEC.UI.About;
using ZensaRix.VELTETEC.UI.AddCableTrayTypes;
using ZensaRix.VELTETEC.UI.AddFamilies;
using ZensaRix.VELTETEC.UI.CableTrayTypes;
using ZensaRix.VELTETEC.UI.CableTrayTypes.Properties;
using ZensaRix.VELTETEC.UI.ExportToExcel.View;
using ZensaRix.VELTETEC.UI.Filters;
using ZensaRix.VELTETEC.UI.Help;
using ZensaRix.VELTETEC.UI.SDK;
using ZensaRix.VELTETEC.UI.Setting;

namespace ZensaRix.VELTETEC.UI.Veltetec
{
    public class MainWindowViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for MainWindowView; null until the constructor builds the first page.
        /// </summary>
        private ContentControl _mainWindowView;
        /// <summary>
        /// Cache of built pages, one per WindowContent key; builders use Add, which throws on a
        /// duplicate key, so they must only run for keys not yet present.
        /// </summary>
        private readonly System.Collections.Generic.IDictionary<WindowContent, ContentControl> _contents;
        /// <summary>
        /// Shared between the cable tray type pages: both constructors receive it by ref, so either
        /// can read or assign this field itself rather than a copy.
        /// </summary>
        private Action _refreshCableTrayTypes;

        /// <summary>
        /// The dictionary must exist before SetWindowContent runs, because the builder adds the
        /// first page to it.
        /// </summary>
        public MainWindowViewModel(WindowContent windowContent)
        {
            _contents = new System.Collections.Generic.Dictionary<WindowContent, ContentControl>();
            SetWindowContent(windowContent);
        }

        /// <summary>
        /// Routes all command navigation. For example, a second AboutCommand shows the stored
        /// AboutContent instead of building a new one, which would otherwise make Add throw.
        /// </summary>
        private void SetContent(WindowContent windowContent)
        {
            if (_contents.ContainsKey(windowContent))
                MainWindowView = _contents[windowContent];
            else
                SetWindowContent(windowContent);
        }

        /// <summary>
        /// Maps each enum value to its builder; a value not listed here throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetWindowContent(WindowContent windowContent)
        {
            switch (windowContent)
            {
                case WindowContent.About:
                    SetAboutContent();
                    break;
                case WindowContent.AddCableTrayTypes:
                    SetAddCableTrayTypesContent();
                    break;
                case WindowContent.AddFamilies:
                    SetAddFamiliesContent();
                    break;
                case WindowContent.CableTrayTypes:
                    SetCableTrayTypesContent();
                    break;
                case WindowContent.ExportToExcel:
                    SetExportToExcelContent();
                    break;
                case WindowContent.Filters:
                    SetFiltersContent();
                    break;
                case WindowContent.Help:
                    SetHelpContent();
                    break;
                case WindowContent.Settings:
                    SetSettingsContent();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(windowContent), windowContent, null);
            }
        }

        private void SetAboutContent()
        {
            var aboutContent = new AboutContent(DocumentResources.Document);

            MainWindowView = aboutContent;

            _contents.Add(WindowContent.About, aboutContent);
        }

        /// <summary>
        /// Passing the field by ref lets this page and the cable tray types page share one refresh
        /// action.
        /// </summary>
        private void SetAddCableTrayTypesContent()
        {
            var addCableTrayTypesView = new AddCableTrayTypesView(DocumentResources.Document, ref _refreshCableTrayTypes);

            MainWindowView = addCableTrayTypesView;

            _contents.Add(WindowContent.AddCableTrayTypes, addCableTrayTypesView);
        }

        private void SetAddFamiliesContent()
        {
            // The static FamilyLoader.Document is set before the page is created so the loader
            // works against the current document.
            FamilyLoader.Document = DocumentResources.Document;

            // The Revit version number is read through a UIDocument wrapping the current document
            // and handed to the page.
            var addFamiliesView = new AddFamiliesView {RevitVersion = new UIDocument(DocumentResources.Document).Application.Application.VersionNumber};

            MainWindowView = addFamiliesView;

            _contents.Add(WindowContent.AddFamilies, addFamiliesView);
        }

        private void SetCableTrayTypesContent()
        {
            var cableTrayTypesView = new CableTrayTypesView(DocumentResources.Document, ref _refreshCableTrayTypes);

            MainWindowView = cableTrayTypesView;

            _contents.Add(WindowContent.CableTrayTypes, cableTrayTypesView);
        }

        private void SetExportToExcelContent()
        {
            var exportToExcelView = new ExportToExcelView(DocumentResources.Document);

            MainWindowView = exportToExcelView;

            _contents.Add(WindowContent.ExportToExcel, exportToExcelView);
        }

        private void SetFiltersContent()
        {
            var filtersView = new FiltersView(DocumentResources.Document);

            MainWindowView = filtersView;

            _contents.Add(WindowContent.Filters, filtersView);
        }

        private void SetHelpContent()
        {
            var helpView = new HelpView(DocumentResources.Document);

            MainWindowView = helpView;

            _contents.Add(WindowContent.Help, helpView);
        }

        private void SetSettingsContent()
        {
            var settingsView = new SettingView(DocumentResources.Document);

            MainWindowView = settingsView;

            _contents.Add(WindowContent.Settings, settingsView);
        }

        public ContentControl MainWindowView
        {
            get => _mainWindowView;
            set
            {
                // Skips the assignment and the notification when the same page is set again, such
                // as when a cached page is already shown.
                if (Equals(value, _mainWindowView)) return;
                _mainWindowView = value;
                // CallerMemberName fills in "MainWindowView" as the property name.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each read of this property returns a new CommandHandler whose CanExecute is always true;
        /// the same pattern repeats for the other navigation commands.
        /// </summary>
        public ICommand AboutCommand
        {
            get
            {
                return new CommandHandler
                {
                    CanExecuteFunc = () => true,
                    CommandAction = () => SetContent(WindowContent.About)
                };
            }
        }

        public ICommand AddCableTrayTypesCommand
        {
            get
            {
                return new CommandHandler
                {
                    CanExecuteFunc = () => true,
                    CommandAction = () => SetContent(WindowContent.AddCableTrayTypes)
                };
            }
        }

        public ICommand AddFamiliesCommand
        {
            get
            {
                return new CommandHandler
                {
                    CanExecuteFunc = () => true,
                    CommandAction = () => SetContent(WindowContent.AddFamilies)
                };
            }
        }

        public ICommand CableTrayTypesCommand
        {
            get
            {
                return new CommandHandler
                {
                    CanExecuteFunc = () => true,
                    CommandAction = () => SetContent(WindowContent.CableTrayTypes)
                };
            }
        }

        public ICommand ExportToExcelCommand
        {
            get
            {
                return new CommandHandler
                {
                    CanExecuteFunc = () => true,
                    CommandAction = () => SetContent(WindowContent.ExportToExcel)
                };
            }
        }

        public ICommand FiltersCommand
        {
            get
            {
                return new CommandHandler
                {
                    CanExecuteFunc = () => true,
                    CommandAction = () => SetContent(WindowContent.Filters)
                };
            }
        }

        /// <summary>
        /// Uses CommandParameterHandler so the command parameter reaches ShowHelp's action as obj.
        /// </summary>
        public ICommand HelpCommand
        {
            get
            {
                return new CommandParameterHandler
                {
                    CanExecuteFunc = () => true,
                    CommandAction = ShowHelp()
                };
            }
        }

        /// <summary>
        /// Returns the help action rather than running it, so the work happens each time the
        /// command executes.
        /// </summary>
        private static Action<object> ShowHelp()
        {
            return obj =>
            {
                // Stops if starting help reports false; the window is only changed once help has
                // started.
                if (!HelpStart.Execute()) return;
                // A parameter that is null or not a DependencyObject leaves the window untouched.
                if (!(obj is System.Windows.DependencyObject dependencyObject)) return;

                // Walks up the Parent chain from the parameter until a Window is found or the
                // chain ends with null.
                while (true)
                {
                    if (dependencyObject == null) return;

                    if (dependencyObject is System.Windows.Window window)
                    {
                        // Turning off Topmost lets the help that was started appear above this
                        // window.
                        window.Topmost = false;
                        return;
                    }

                    // Each step casts to FrameworkElement, since Parent is read from that type.
                    dependencyObject = ((System.Windows.FrameworkElement)dependencyObject).Parent;
                }
            };
        }

        public ICommand SettingCommand
        {
            get
            {
                return new CommandHandler
                {
                    CanExecuteFunc = () => true,
                    CommandAction = () => SetContent(WindowContent.Settings)
                };
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property; with no subscribers the null-conditional
        /// call does nothing.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

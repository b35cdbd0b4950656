/*
 * View model for the window that turns a Revit schedule into a sheets report. On construction it
 * refreshes the proxy caches, pulls schedules and sheet and report symbols, and preselects a
 * schedule and default symbols. Selecting a schedule builds a ReportDefinition from the four
 * current symbol selections, plus a preview DataTable, and later symbol choices are copied into
 * that definition. Commands create schedules, load missing families and re-pull the lists, build
 * and open the report, or export to Excel. Every property setter raises PropertyChanged for WPF
 * binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK.Windows.Commands;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;
using ZensaRix.VELTETEC.UI.ProgressBar;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic;
using ZensaRix.VELTETEC.Revit.Logic.Reports;
using ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories;
using ZensaRix.VELTETEC.Resources.Common.Properties;
using ZensaRix.VELTETEC.UI.Sheets.Properties;
using FilterElementCollector = ZensaRix.VELTETEC.Revit.Logic.SDK.FilterElementCollector;
using ReportFactories = ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories;

namespace ZensaRix.VELTETEC.UI.Sheets
{
    public class CreateScheduleViewModel : INotifyPropertyChanged
    {
        public CreateScheduleViewModel()
        {
            IsAdskProject = RevitServices.IsAdskProject();
            
            // The three caches are refreshed before any Pull call or family list below is read, so
            // the lists come from the refreshed state.
            RevitServices.RevitProxyService.RefreshSheetSymbols(true);
            RevitServices.RevitProxyService.RefreshScheduleHeaderReportFamilies(true);
            RevitServices.RevitProxyService.RefreshScheduleDataReportFamilies(true);

            Schedules = RevitServices.RevitProxyService.PullSchedules();
            SheetSymbols = RevitServices.RevitProxyService.PullSheetSymbols();

            // Preselects the first schedule whose name contains "veltetec" in any letter case. If
            // none matches, it stays null and no definition or preview is built.
            SelectedSchedule = Schedules.FirstOrDefault(n => n.Name.ToLower().Contains("veltetec"));
            // Flattens every symbol of every data-report family into one list; the header list on
            // the next line is built the same way.
            DataReportSymbols = RevitServices.RevitProxyService.ScheduleDataReportFamilies.SelectMany(n => n.SymbolProxies).ToList();
            HeaderReportSymbols = RevitServices.RevitProxyService.ScheduleHeaderReportFamilies.SelectMany(n => n.SymbolProxies).ToList();

            // These run after SelectedSchedule is set, so a preselected schedule's
            // ReportDefinition starts with null symbols and each symbol setter then copies its
            // value into it. With no schedule, the symbols are only stored until one is selected.
            SetFirstSheetSymbol();
            SetNextSheetSymbol();
            SetDataSymbol();
            SetHeaderSymbol();
        }

        /// <summary>
        /// Null until a schedule is selected, and replaced by a new instance on each schedule
        /// change rather than updated in place.
        /// </summary>
        public ReportDefinition ReportDefinition { get; set; }

        #region Setters

        /// <summary>
        /// Takes the first sheet family whose parameter description matches the first-sheet filter
        /// strings, then the first symbol in it matching the same strings, falling back to the
        /// family's first symbol. If no family matches, the current selection is left as it is.
        /// </summary>
        private void SetFirstSheetSymbol()
        {
            var sheetsFamily = BimEdElementFilter<FamilyProxy>.GetFirstFilteredElement
                (RevitServices.RevitProxyService.SheetFamilies, ReportFactories.FilterMode.ParameterDescription, ReportDefinition.FirstA3FilterStrings);
            if (sheetsFamily is null) return;
            SelectedFirstSheetSymbol = BimEdElementFilter<SymbolProxy>.GetFirstFilteredElement
                                           (sheetsFamily.SymbolProxies, ReportFactories.FilterMode.ParameterDescription, ReportDefinition.FirstA3FilterStrings) ??
                                       sheetsFamily.SymbolProxies.FirstOrDefault();
        }

        /// <summary>
        /// Same search as SetFirstSheetSymbol, using the next-sheet filter strings.
        /// </summary>
        private void SetNextSheetSymbol()
        {
            var sheetsFamily = BimEdElementFilter<FamilyProxy>.GetFirstFilteredElement
                (RevitServices.RevitProxyService.SheetFamilies, ReportFactories.FilterMode.ParameterDescription, ReportDefinition.NextA3FilterStrings);
            if (sheetsFamily is null) return;
            SelectedNextSheetSymbol = BimEdElementFilter<SymbolProxy>.GetFirstFilteredElement
                                          (sheetsFamily.SymbolProxies, ReportFactories.FilterMode.ParameterDescription, ReportDefinition.NextA3FilterStrings) ??
                                      sheetsFamily.SymbolProxies.FirstOrDefault();
        }

        /// <summary>
        /// Null when the list is null or empty.
        /// </summary>
        private void SetDataSymbol() => SelectedDataSymbol = DataReportSymbols?.FirstOrDefault();

        private void SetHeaderSymbol() => SelectedHeaderSymbol = HeaderReportSymbols?.FirstOrDefault();

        #endregion

        #region Properties

        private bool _isAdskProject;
        /// <summary>
        /// Unlike the other properties, this raises PropertyChanged on every set, even when the
        /// value is unchanged.
        /// </summary>
        public bool IsAdskProject
        {
            get => _isAdskProject;
            set
            {
                _isAdskProject = value;
                OnPropertyChanged();
            }
        }

        private List<ScheduleProxy> _schedules;

        public List<ScheduleProxy> Schedules
        {
            get => _schedules;
            set
            {
                // List<T> does not override Equals, so this compares references: assigning a
                // freshly pulled list always notifies, even if its contents are the same.
                if (Equals(value, _schedules)) return;
                _schedules = value;

                OnPropertyChanged();
            }
        }

        private List<SymbolProxy> _sheetSymbols;

        public List<SymbolProxy> SheetSymbols
        {
            get => _sheetSymbols;
            set
            {
                if (Equals(value, _sheetSymbols)) return;
                _sheetSymbols = value;

                OnPropertyChanged();
            }
        }

        private List<SymbolProxy> _dataReportSymbols;

        public List<SymbolProxy> DataReportSymbols
        {
            get => _dataReportSymbols;
            set
            {
                if (Equals(value, _dataReportSymbols)) return;
                _dataReportSymbols = value;

                OnPropertyChanged();
            }
        }

        private List<SymbolProxy> _headerReportSymbols;

        public List<SymbolProxy> HeaderReportSymbols
        {
            get => _headerReportSymbols;
            set
            {
                if (Equals(value, _headerReportSymbols)) return;
                _headerReportSymbols = value;

                OnPropertyChanged();
            }
        }

        private ScheduleProxy _selectedSchedule;

        public ScheduleProxy SelectedSchedule
        {
            get => _selectedSchedule;
            set
            {
                if (Equals(value, _selectedSchedule)) return;
                _selectedSchedule = value;

                OnPropertyChanged();

                // Setting null keeps the previous ReportDefinition and preview table.
                if (SelectedSchedule is null) return;
                // Built from the current symbol selections, so choices made before a schedule was
                // picked carry over; any that are still null keep CreateScheduleSheetsCommand
                // disabled until they are filled.
                ReportDefinition = new ReportDefinition(SelectedSchedule)
                {
                    FirstSheetSymbol = SelectedFirstSheetSymbol, 
                    NextSheetSymbol = SelectedNextSheetSymbol, 
                    DataSymbol = SelectedDataSymbol,
                    HeaderSymbol = SelectedHeaderSymbol
                };
                // The preview table is rebuilt for each newly selected schedule.
                ScheduleDataTable = new ReportDirector().GetScheduleDataTable(ReportDefinition);
            }
        }

        private DataTable _scheduleDataTable;

        public DataTable ScheduleDataTable
        {
            get => _scheduleDataTable;
            set
            {
                if (Equals(value, _scheduleDataTable)) return;
                _scheduleDataTable = value;

                OnPropertyChanged();
            }
        }

        private SymbolProxy _selectedFirstSheetSymbol;

        public SymbolProxy SelectedFirstSheetSymbol
        {
            get => _selectedFirstSheetSymbol;
            set
            {
                if (Equals(value, _selectedFirstSheetSymbol)) return;
                _selectedFirstSheetSymbol = value;

                OnPropertyChanged();

                // Copies the choice into the live definition so CreateScheduleSheetsCommand can
                // see it. A null value is stored here but leaves the definition's existing symbol
                // unchanged; without a definition, the value waits for the SelectedSchedule setter
                // to pick it up.
                if (_selectedFirstSheetSymbol is null || ReportDefinition is null) return;
                ReportDefinition.FirstSheetSymbol = _selectedFirstSheetSymbol;
            }
        }

        private SymbolProxy _selectedNextSheetSymbol;

        public SymbolProxy SelectedNextSheetSymbol
        {
            get => _selectedNextSheetSymbol;
            set
            {
                if (Equals(value, _selectedNextSheetSymbol)) return;
                _selectedNextSheetSymbol = value;

                OnPropertyChanged();

                // Same rule as SelectedFirstSheetSymbol, for the next-sheet symbol.
                if (_selectedNextSheetSymbol is null || ReportDefinition is null) return;
                ReportDefinition.NextSheetSymbol = _selectedNextSheetSymbol;
            }
        }

        private SymbolProxy _selectedHeaderSymbol;

        public SymbolProxy SelectedHeaderSymbol
        {
            get => _selectedHeaderSymbol;
            set
            {
                if (Equals(value, _selectedHeaderSymbol)) return;
                _selectedHeaderSymbol = value;

                OnPropertyChanged();

                // Same rule as SelectedFirstSheetSymbol, for the header symbol.
                if (_selectedHeaderSymbol is null || ReportDefinition is null) return;
                ReportDefinition.HeaderSymbol = _selectedHeaderSymbol;
            }
        }

        private SymbolProxy _selectedDataSymbol;

        public SymbolProxy SelectedDataSymbol
        {
            get => _selectedDataSymbol;
            set
            {
                if (Equals(value, _selectedDataSymbol)) return;
                _selectedDataSymbol = value;

                OnPropertyChanged();

                // Same rule as SelectedFirstSheetSymbol, for the data symbol.
                if (_selectedDataSymbol is null || ReportDefinition is null) return;
                ReportDefinition.DataSymbol = _selectedDataSymbol;
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Creates a default schedule, refreshes and re-pulls the list, then selects the schedule
        /// with the largest Id, which builds a new definition and preview through the
        /// SelectedSchedule setter. If the list is empty, the selection becomes null and the old
        /// definition stays.
        /// </summary>
        public ICommand CreateDefaultScheduleCommand => new CommandHandler(() =>
        {
            ScheduleService.CreateDefaultSpecificationSchedule();
            RevitServices.RevitProxyService.RefreshSchedules();

            Schedules = RevitServices.RevitProxyService.PullSchedules();
            SelectedSchedule = Schedules.OrderBy(n => n.Id).LastOrDefault();
        });

        /// <summary>
        /// Same flow as CreateDefaultScheduleCommand, but using the ADSK schedule creator.
        /// </summary>
        public ICommand CreateScheduleForAdskCommand => new CommandHandler(() =>
        {
            ScheduleService.CreateSpecificationForAdskSchedule();
            RevitServices.RevitProxyService.RefreshSchedules();

            Schedules = RevitServices.RevitProxyService.PullSchedules();
            SelectedSchedule = Schedules.OrderBy(n => n.Id).LastOrDefault();
        });

        public ICommand LoadSheetFamilyCommand => new CommandHandler(() =>
        {
            // Names of the families already loaded in the title-block category, so families that
            // are already present are not loaded again.
            var familyNames = FilterElementCollector.GetFamilies(BuiltInCategory.OST_TitleBlocks).Select(n => n.Name).ToList();

            if (!familyNames.Contains(Families.FirstSheetA3A))
                FamilyService.LoadFamily(Families.FirstSheetA3A, Families.FirstSheetA3A_file);

            if (!familyNames.Contains(Families.NextSheetA3A))
                FamilyService.LoadFamily(Families.NextSheetA3A, Families.NextSheetA3A_file);
                
            // The refresh has to come before the pull so that newly loaded symbols are included.
            RevitServices.RevitProxyService.RefreshSheetSymbols(true);
            SheetSymbols = RevitServices.RevitProxyService.PullSheetSymbols();
                
            // Only empty selections are filled, so a symbol the user has already chosen is kept.
            if (SelectedFirstSheetSymbol is null) SetFirstSheetSymbol();
            if (SelectedNextSheetSymbol is null) SetNextSheetSymbol();
        });
        
        public ICommand LoadReportFamilyCommand => new CommandHandler(() =>
        {
            // Same check-then-load flow for the report family in the generic-annotation category.
            // Both the header and data caches are refreshed afterwards, because the two lists are
            // pulled from separate family collections.
            var familyNames = FilterElementCollector.GetFamilies(BuiltInCategory.OST_GenericAnnotation).Select(n => n.Name).ToList();
                    
            if (!familyNames.Contains(Families.Report_Schedule_Specification))
                FamilyService.LoadFamily(Families.Report_Schedule_Specification, Families.Report_Schedule_Specification_file);
            
            RevitServices.RevitProxyService.RefreshScheduleHeaderReportFamilies(true);
            RevitServices.RevitProxyService.RefreshScheduleDataReportFamilies(true);
            
            DataReportSymbols = RevitServices.RevitProxyService.ScheduleDataReportFamilies.SelectMany(n => n.SymbolProxies).ToList();
            HeaderReportSymbols = RevitServices.RevitProxyService.ScheduleHeaderReportFamilies.SelectMany(n => n.SymbolProxies).ToList();
                    
            if (SelectedDataSymbol is null) SetDataSymbol();
            if (SelectedHeaderSymbol is null) SetHeaderSymbol();
        });
        
        /// <summary>
        /// Enabled only when a definition exists and all four symbols are set on it; the check
        /// reads ReportDefinition, not the Selected properties.
        /// </summary>
        public ICommand CreateScheduleSheetsCommand => new CommandHandler()
        {
            CanExecuteFunc = () => ReportDefinition?.FirstSheetSymbol != null
                                   && ReportDefinition.NextSheetSymbol != null
                                   && ReportDefinition.DataSymbol != null
                                   && ReportDefinition.HeaderSymbol != null,
            CommandAction = () =>
            {
                // Builds the report and then opens it; any exception is logged instead of
                // propagating.
                try
                {
                    new ScheduleReportBuilder(ReportDefinition).CreateReport();
                    new ReportDirector().OpenReport(ReportDefinition); 
                }
                catch (Exception e) { Logger.Error(e);}
                finally
                {
                    // Runs whether or not the build succeeded, so both the progress window and the
                    // schedule window also close after a failure.
                    ProgressBarController.CloseWindow();
                    ScheduleWindow.CloseWindow();
                }
            } 
        };

        /// <summary>
        /// Hands the current ReportDefinition to ReportDirector for the Excel export; that
        /// definition is null while no schedule is selected.
        /// </summary>
        public ICommand ExportToExcelCommand => new CommandHandler(() =>
        {
            new ReportDirector().ConvertToExcel(ReportDefinition);
        });
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the setters call this with no
        /// argument.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

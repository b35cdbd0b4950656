/*
 * Backs a WPF form that picks the title-block and report annotation symbols for a Revit schedule
 * report, then builds and opens that report. The constructor refreshes the proxy service's cached
 * families, fills the three symbol lists and chooses default selections. Each selection setter
 * copies its non-null value into the shared ReportDefinition, which the create command later
 * reads. The two load commands load families whose names are missing, rebuild the lists and fill
 * only the selections that are still empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Windows.Commands;
using ZensaRix.VELTETEC.Resources.Common.Properties;
using ZensaRix.VELTETEC.Revit.Logic.Reports;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;
using ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.UI.ProgressBar;

namespace ZensaRix.VELTETEC.UI.ExportToExcel.ViewModel
{
	public class CreateSheetsViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the bindable properties below; they are meant to change only through
		/// their setters so that PropertyChanged is raised.
		/// </summary>
		private List<SymbolProxy> _sheetSymbols;
		private List<SymbolProxy> _dataReportSymbols;
		private List<SymbolProxy> _headerReportSymbols;
		private SymbolProxy _selectedFirstSheetSymbol;
		private SymbolProxy _selectedNextSheetSymbol;
		private SymbolProxy _selectedHeaderSymbol;
		private SymbolProxy _selectedDataSymbol;

		public CreateSheetsViewModel()
		{
			// ReportDefinition must exist before the Set* calls below, because those calls read
			// its filter strings and the selection setters write into it; if it were null,
			// SetFirstSheetSymbol would throw.
			ReportDefinition = new ReportDefinition(new BimEdElement(0, "Спецификация кабельных лотков"));
			// The refreshes run before the pulls below so that the lists are built from freshly
			// refreshed data.
			RevitServices.RevitProxyService.RefreshSheetSymbols(true);
			RevitServices.RevitProxyService.RefreshScheduleHeaderReportFamilies(true);
			RevitServices.RevitProxyService.RefreshScheduleDataReportFamilies(true);
			SheetSymbols = RevitServices.RevitProxyService.PullSheetSymbols();
			// Flattens every symbol of every data report family into one list; a family with no
			// symbols adds nothing.
			DataReportSymbols = RevitServices.RevitProxyService.ScheduleDataReportFamilies.SelectMany(n => n.SymbolProxies).ToList();
			HeaderReportSymbols = RevitServices.RevitProxyService.ScheduleHeaderReportFamilies.SelectMany(n => n.SymbolProxies).ToList();
			// Defaults are chosen only after the lists are filled, because SetDataSymbol and
			// SetHeaderSymbol take the first entry of those lists.
			SetFirstSheetSymbol();
			SetNextSheetSymbol();
			SetDataSymbol();
			SetHeaderSymbol();
		}

		public ReportDefinition ReportDefinition { get; set; }

		public List<SymbolProxy> SheetSymbols
		{
			get => _sheetSymbols;
			set
			{
				// List<T> does not override Equals, so notification is skipped only when the same
				// instance is assigned again, or null twice; a new list with equal contents still
				// notifies.
				if (Equals(value, _sheetSymbols)) return;
				_sheetSymbols = value;
				OnPropertyChanged(nameof(SheetSymbols));
			}
		}

		public List<SymbolProxy> DataReportSymbols
		{
			get => _dataReportSymbols;
			set
			{
				if (Equals(value, _dataReportSymbols)) return;
				_dataReportSymbols = value;
				OnPropertyChanged(nameof(DataReportSymbols));
			}
		}

		public List<SymbolProxy> HeaderReportSymbols
		{
			get => _headerReportSymbols;
			set
			{
				if (Equals(value, _headerReportSymbols)) return;
				_headerReportSymbols = value;
				OnPropertyChanged(nameof(HeaderReportSymbols));
			}
		}

		public SymbolProxy SelectedFirstSheetSymbol
		{
			get => _selectedFirstSheetSymbol;
			set
			{
				if (Equals(value, _selectedFirstSheetSymbol)) return;
				_selectedFirstSheetSymbol = value;
				OnPropertyChanged(nameof(SelectedFirstSheetSymbol));
				// A null selection is stored and announced, but ReportDefinition keeps its
				// previous FirstSheetSymbol, so CanExecute for the create command still sees the
				// earlier symbol.
				if (SelectedFirstSheetSymbol == null || ReportDefinition == null) return;
				ReportDefinition.FirstSheetSymbol = SelectedFirstSheetSymbol;
			}
		}

		public SymbolProxy SelectedNextSheetSymbol
		{
			get => _selectedNextSheetSymbol;
			set
			{
				if (Equals(value, _selectedNextSheetSymbol)) return;
				_selectedNextSheetSymbol = value;
				OnPropertyChanged(nameof(SelectedNextSheetSymbol));
				if (SelectedNextSheetSymbol == null || ReportDefinition == null) return;
				ReportDefinition.NextSheetSymbol = SelectedNextSheetSymbol;
			}
		}

		public SymbolProxy SelectedHeaderSymbol
		{
			get => _selectedHeaderSymbol;
			set
			{
				if (Equals(value, _selectedHeaderSymbol)) return;
				_selectedHeaderSymbol = value;
				OnPropertyChanged(nameof(SelectedHeaderSymbol));
				if (SelectedHeaderSymbol == null || ReportDefinition == null) return;
				ReportDefinition.HeaderSymbol = SelectedHeaderSymbol;
			}
		}

		public SymbolProxy SelectedDataSymbol
		{
			get => _selectedDataSymbol;
			set
			{
				if (Equals(value, _selectedDataSymbol)) return;
				_selectedDataSymbol = value;
				OnPropertyChanged(nameof(SelectedDataSymbol));
				if (SelectedDataSymbol == null || ReportDefinition == null) return;
				ReportDefinition.DataSymbol = SelectedDataSymbol;
			}
		}

		/// <summary>
		/// The expression-bodied getter builds a new CommandHandler on each read. Each of the two
		/// title-block families is loaded only when no OST_TitleBlocks family already has that
		/// name.
		/// </summary>
		public ICommand LoadSheetFamilyCommand => new CommandHandler(() =>
		{
			var types = FilterElementCollector.GetFamilies(Autodesk.Revit.DB.BuiltInCategory.OST_TitleBlocks).Select(n => n.Name).ToList();
			if (!types.Contains(Families.FirstSheetA3A))
			{
				FamilyService.LoadFamily(Families.FirstSheetA3A, Families.FirstSheetA3A_file);
			}

			if (!types.Contains(Families.NextSheetA3A))
			{
				FamilyService.LoadFamily(Families.NextSheetA3A, Families.NextSheetA3A_file);
			}

			RevitServices.RevitProxyService.RefreshSheetSymbols(true);
			SheetSymbols = RevitServices.RevitProxyService.PullSheetSymbols();
			// Defaults are applied only to empty selections, so a choice the user already made
			// survives the reload.
			if (SelectedFirstSheetSymbol == null) SetFirstSheetSymbol();
			if (SelectedNextSheetSymbol == null) SetNextSheetSymbol();
		});

		public ICommand LoadReportFamilyCommand => new CommandHandler(() =>
		{
			// Same pattern for the report family, checked against names in the
			// OST_GenericAnnotation category.
			var types = FilterElementCollector.GetFamilies(Autodesk.Revit.DB.BuiltInCategory.OST_GenericAnnotation).Select(n => n.Name).ToList();

			if (!types.Contains(Families.Report_Schedule_Specification))
			{
				FamilyService.LoadFamily(Families.Report_Schedule_Specification, Families.Report_Schedule_Specification_file);
			}

			// Both caches are refreshed because both lists below are rebuilt from them.
			RevitServices.RevitProxyService.RefreshScheduleHeaderReportFamilies(true);
			RevitServices.RevitProxyService.RefreshScheduleDataReportFamilies(true);
			DataReportSymbols = RevitServices.RevitProxyService.ScheduleDataReportFamilies.SelectMany(n => n.SymbolProxies).ToList();
			HeaderReportSymbols = RevitServices.RevitProxyService.ScheduleHeaderReportFamilies.SelectMany(n => n.SymbolProxies).ToList();


			if (SelectedDataSymbol == null) SetDataSymbol();
			if (SelectedHeaderSymbol == null) SetHeaderSymbol();
		});

		private void SetFirstSheetSymbol()
		{
			// Two-step pick. Take the first sheet family that matches FirstA3FilterStrings, then
			// the first symbol inside it that matches, or else its first symbol. If no family
			// matches, the current selection is left unchanged.
			var fam = BimEdElementFilter<FamilyProxy>.GetFirstFilteredElement(RevitServices.RevitProxyService.SheetFamilies, FilterMode.Contains, ReportDefinition.FirstA3FilterStrings);
			if (fam != null) SelectedFirstSheetSymbol = BimEdElementFilter<SymbolProxy>.GetFirstFilteredElement(fam.SymbolProxies, FilterMode.Contains, ReportDefinition.FirstA3FilterStrings) ?? fam.SymbolProxies.FirstOrDefault();
		}

		private void SetNextSheetSymbol()
		{
			// Same two-step pick as SetFirstSheetSymbol, using NextA3FilterStrings.
			var fam = BimEdElementFilter<FamilyProxy>.GetFirstFilteredElement(RevitServices.RevitProxyService.SheetFamilies, FilterMode.Contains, ReportDefinition.NextA3FilterStrings);
			if (fam != null) SelectedNextSheetSymbol = BimEdElementFilter<SymbolProxy>.GetFirstFilteredElement(fam.SymbolProxies, FilterMode.Contains, ReportDefinition.NextA3FilterStrings) ?? fam.SymbolProxies.FirstOrDefault();
		}

		private void SetDataSymbol()
		{
			// The null-conditional avoids a throw when the list is unset; a null or empty list
			// sets the selection to null.
			SelectedDataSymbol = DataReportSymbols?.FirstOrDefault();
		}

		private void SetHeaderSymbol()
		{
			SelectedHeaderSymbol = HeaderReportSymbols?.FirstOrDefault();
		}

		public ICommand CreateSheetsCommand => new CommandHandler
		{
			CanExecuteFunc = () => ReportDefinition?.FirstSheetSymbol != null && ReportDefinition.NextSheetSymbol != null && ReportDefinition.DataSymbol != null && ReportDefinition.HeaderSymbol != null,
			CommandAction = () =>
			{
				try
				{
					// The report is built before it is opened. If building throws, opening and
					// CloseAction are skipped and the exception is only logged.
					ReportBuilder<ScheduleItem> builder = new VeltetecScheduleReportBuilder(ReportDefinition);
					builder.CreateReport();
					new ReportDirector().OpenReport(ReportDefinition);
					CloseAction?.Invoke();
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
				finally
				{
					// The progress window is closed whether the build succeeded or failed.
					ProgressBarController.CloseWindow();
				}
			}
		};

		/// <summary>
		/// Invoked only after the report has been built and opened; when it is null, nothing is
		/// closed.
		/// </summary>
		public Action CloseAction { get; set; }

		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// CallerMemberName supplies the name when it is omitted, though the setters above pass
			// nameof explicitly.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}

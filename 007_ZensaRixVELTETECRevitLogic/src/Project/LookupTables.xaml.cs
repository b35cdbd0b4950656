/*
 * WPF panel that prepares lookup table CSV files and starts batch edits on the Revit document it
 * was given. Folder choices are made by picking any file in a WinForms dialog and keeping that
 * file's folder. The chosen folders are shown in the text boxes. CreateCsvFiles reads the folders
 * back from those text boxes and turns every .xlsx under the source folder into CSV files for the
 * sheets in _tableNames. The document buttons run FixFamilies, FixFamilies2,
 * AddFamilyCableTrayTable or AddKeySchedule, but only when a document was passed in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Docs.Excel;
using Application = System.Windows.Application;
using Parameter = Autodesk.Revit.DB.Parameter;
using UserControl = System.Windows.Controls.UserControl;

namespace ZensaRix.VELTETEC.Revit.Logic.Project
{
	/// <summary>
	/// Логика взаимодействия для LookupTables.xaml
	/// </summary>
	public partial class LookupTables : UserControl
	{
		private readonly Document _doc;
		/// <summary>
		/// These are the sheet names exported to CSV. They equal the column constants in
		/// FixFamilies.
		/// </summary>
		private readonly List<string> _tableNames = new List<string> { "Adsk_PartNr", "Type", "Name" };

		/// <summary>
		/// The document is optional. When it is null, every button that acts on the model does
		/// nothing.
		/// </summary>
		public LookupTables(Document doc = null)
		{
			_doc = doc;
			InitializeComponent();
		}

		private void ButtonClose_OnClick(object sender, RoutedEventArgs e)
		{
			// Parent is a Window only when this control is the window's direct content, as in
			// LookupTablesWindow.
			if(Parent is Window window)
				window.Close();
		}

		private void ButtonCreateCvs_OnClick(object sender, RoutedEventArgs e)
		{
			if(SelectDirectoryExcel())
				CreateCsvFiles();
		}

		private bool SelectDirectoryExcel()
		{
			var dialog = new OpenFileDialog
			{
				InitialDirectory =
					@"D:\YanDisk\!_Veltetec\Setup\Source Files\Families 2\2015\!_Excel"
			};


			if(dialog.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(dialog.FileName))
				return false;

			var fileDir = Path.GetDirectoryName(dialog.FileName);
			if(fileDir == null)
				return false;

			// A "csv" folder is created beside the chosen file if it is missing. Both text boxes
			// are updated only after that succeeds.
			var csvDir = Path.Combine(fileDir, @"csv\");
			if(!Directory.Exists(csvDir))
				Directory.CreateDirectory(csvDir);

			TextBoxDirectory.Text = fileDir;
			TextBoxDirectoryCsv.Text = csvDir;

			return true;
		}

		/// <summary>
		/// Recursive. The top call reads the source folder from the text box, and each subfolder
		/// call passes its own path. All output goes to the same CSV folder. Each call catches its
		/// own errors, so a failing subfolder is logged and its siblings are still processed.
		/// </summary>
		private void CreateCsvFiles(string directory = null)
		{
			try
			{
				if(directory == null)
					directory = TextBoxDirectory.Text;

				var directoryCsv = TextBoxDirectoryCsv.Text;

				foreach(var filePath in Directory.GetFiles(directory))
				{
					var extension = Path.GetExtension(filePath);
					// The extension check is exact and case-sensitive, so ".XLSX" or ".xls" files
					// are skipped.
					if(extension != ".xlsx")
						continue;

					var tables = ExcelToCsv.Create_SheetName_CsvFile(filePath, _tableNames, directoryCsv);
				}

				foreach(var subdir in Directory.GetDirectories(directory))
				{
					CreateCsvFiles(subdir);
				}
			}
			catch(Exception e)
			{
				Logger.Error(e);
			}
		}

		private void ButtonSelectCvs_OnClick(object sender, RoutedEventArgs e)
		{
			SelectCsvDirectory();
		}

		/// <summary>
		/// Only the CSV text box is changed. No folder is created here, unlike
		/// SelectDirectoryExcel.
		/// </summary>
		private void SelectCsvDirectory()
		{
			var dialog = new OpenFileDialog
			{
				InitialDirectory =
					@"D:\YanDisk\!_Veltetec\Setup\Source Files\Families 2\2015\!_Excel\Детали\csv\"
			};


			if(dialog.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(dialog.FileName))
				return;

			var fileDir = Path.GetDirectoryName(dialog.FileName);
			if(fileDir == null)
				return;

			TextBoxDirectoryCsv.Text = fileDir;
		}

		private void ButtonAddLookupTablesToFamilies_OnClick(object sender, RoutedEventArgs e)
		{
			if(_doc != null)
				AddFamilyCableTrayTable.Execute(_doc);
		}

		private void ButtonFixFamilies_OnClick(object sender, RoutedEventArgs e)
		{
			if(_doc != null)
				FixFamilies.Execute(_doc);
		}

		private void ButtonSelectXlsx_OnClick(object sender, RoutedEventArgs e)
		{
			SelectXlsxDirectory();
		}

		private void SelectXlsxDirectory()
		{
			var dialog = new OpenFileDialog
			{
				InitialDirectory =
					@"D:\YanDisk\!_Veltetec\Setup\Source Files\Families 2\2015\!_Excel\Лотки\"
			};


			if(dialog.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(dialog.FileName))
				return;

			var fileDir = Path.GetDirectoryName(dialog.FileName);
			if(fileDir == null)
				return;

			TextBoxDirectoryXlsx.Text = fileDir;
		}

		private void ButtonAddKeySchedule_OnClick(object sender, RoutedEventArgs e)
		{
			// The xlsx folder text is passed as it stands, so it is empty if no folder was picked.
			if(_doc != null)
				AddKeySchedule.Execute(_doc, TextBoxDirectoryXlsx.Text);
		}

		private void ButtonDeleteParameters_OnClick(object sender, RoutedEventArgs e)
		{
			if(_doc != null)
				FixFamilies2.Execute(_doc);
		}

		private void ButtonDeleteDataStorageSetting_OnClick(object sender, RoutedEventArgs e)
		{
			if(_doc is Document doc)
			{
				using(var transaction = new Transaction(doc, "DeleteDataStorageSetting"))
				{
					transaction.Start();

					transaction.Commit();
				}
			}
		}
	}
}

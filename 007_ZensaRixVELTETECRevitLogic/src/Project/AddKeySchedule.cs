/*
 * Checks that a directory exists and holds .xlsx files, showing a message box and stopping if not.
 * It then walks five fixed schedule names, finding or creating a cable tray key schedule for each
 * inside its own transaction, and reads that schedule's body section.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using System.Windows;



namespace ZensaRix.VELTETEC.Revit.Logic.Project
{
	internal static class AddKeySchedule
	{
		/// <summary>
		/// A static field that each Execute call overwrites, so its value is shared with, and
		/// replaced by, later calls.
		/// </summary>
		private static List<string> _xlsxFiles;

		internal static void Execute(Document doc, string xlsxDirectory)
		{
			Logger.Debug(new StackTrace().NameOfClassMethod());
			if (!Directory.Exists(xlsxDirectory))
			{
				MessageBox.Show($"Каталог не существует:\n\t{xlsxDirectory}");
				return;
			}
			
			// With no SearchOption given, GetFiles searches only the top directory, not
			// subdirectories.
			_xlsxFiles = Directory.GetFiles(xlsxDirectory, "*.xlsx")
				.ToList();
			if (!_xlsxFiles.Any())
			{ 
				 MessageBox.Show($"Каталог не содержит файлов XLSX:\n\t{xlsxDirectory}");
				 return;
			}

			var viewNames = new List<string>{
				"!_VELTETEC - ЛН, ЛП", "!_VELTETEC - УЛ", "!_VELTETEC - НЛО,ВЛЛ", "!_VELTETEC - ЛКР", "!_VELTETEC - ПЛМ"};
			foreach (var name in viewNames)
			{
				// Each name gets its own transaction. A commit for one name stands even if a later
				// name fails, because an uncommitted transaction is rolled back when it is
				// disposed.
				using (var transaction = new Transaction(doc, "AddKeySchedule"))
				{
					transaction.Start();
					Logger.Debug($"{transaction.GetName()}.Start()");
				
					var viewSchedule = GetVsCableTrays(doc, name);
					var tableSectionData = viewSchedule.GetTableData().GetSectionData(SectionType.Body);

					transaction.Commit();
					Logger.Debug($"{transaction.GetName()}.Commit()");
				}
			}
		}

		/// <summary>
		/// Returns the existing schedule whose name matches exactly. Otherwise it creates a key
		/// schedule for OST_CableTray, which needs the caller's open transaction. Any exception is
		/// logged and yields null.
		/// </summary>
		private static ViewSchedule GetVsCableTrays(Document doc, string name)
		{
			ViewSchedule viewSchedule;
			try
			{
				Logger.Debug(new StackTrace().NameOfClassMethod());
				
				var viewSchedules = SDK.ElementCollector.ElementGetter.GetViewSchedules(doc, false);
				viewSchedule = viewSchedules.FirstOrDefault(n => n.Name == name);
				if (viewSchedule != null) return viewSchedule;

				viewSchedule = ViewSchedule.CreateKeySchedule(doc, new ElementId(BuiltInCategory.OST_CableTray));
				{
					viewSchedule.Name = name;
				}
				// The key parameter gets the same text as the view name.
				viewSchedule.KeyScheduleParameterName = name;
				return viewSchedule;
			}
			catch (Exception e)
			{
				Logger.Error(e);
				return null;
			}
		}
	}
}

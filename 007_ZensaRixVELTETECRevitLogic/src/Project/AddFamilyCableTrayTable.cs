/*
 * Finds the family whose name equals the ЛНЛП constant, opens that family's FamilySizeTableManager
 * and fetches the size table with the same name. It then reads every cell of that table as display
 * text. If either the family or the table is missing, it logs a debug line and returns.
 */
using System.Diagnostics;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;

namespace ZensaRix.VELTETEC.Revit.Logic.Project
{
	internal static class AddFamilyCableTrayTable
	{
		/// <summary>
		/// This one value is matched twice, first against family names and then against that
		/// family's size table names.
		/// </summary>
		private const string ЛНЛП = "VELTETEC_# - ЛН, ЛП";

		internal static void Execute(Document doc)
		{
			var families = new FilteredElementCollector(doc)
				.OfClass(typeof(Family))
				.OfType<Family>()
				.ToList();
			
			var family = families.FirstOrDefault(n => n.Name == ЛНЛП);
			if (family == null)
			{
				Logger.Debug("familyЛНЛП == null");
				return;
			}

			Logger.Debug("Start");
			var familySizeTableManager = FamilySizeTableManager.GetFamilySizeTableManager(doc, family.Id);
			var tableNames = familySizeTableManager.GetAllSizeTableNames();
			Logger.Debug($"tables: {string.Join("; ", tableNames)}");
			
			var tableName = tableNames.FirstOrDefault(n => n == ЛНЛП);
			if (tableName == null)
			{
				Logger.Debug("tableЛНЛП == null");
				return;
			}
			var sizeTable = familySizeTableManager.GetSizeTable(tableName);

			// Each row's cells are read with AsValueString and joined with a trailing tab, so a
			// three-column row gives "a\tb\tc\t".
			for (var i = 0; i < sizeTable.NumberOfRows; i++)
			{
				var parameter = string.Empty;
				for (var j = 0; j < sizeTable.NumberOfColumns; j++)
				{
					var item = sizeTable.AsValueString(i, j);
					parameter += $"{item}\t";
				}
			}

			Logger.Debug("End");
		}
	}
}

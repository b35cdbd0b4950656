/*
 * Window whose content is a LookupTables panel. The parameterless constructor gives a panel with
 * no document, so its model actions do nothing.
 */
using System.Windows;
using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.Logic.Project
{
	public class LookupTablesWindow : Window
	{
		public LookupTablesWindow()
		{
			var lookupTablesView = new LookupTables();
			Content = lookupTablesView;
		}

		public LookupTablesWindow(Document doc)
		{
			var lookupTablesView = new LookupTables(doc);
			Content = lookupTablesView;
		}
	}
}

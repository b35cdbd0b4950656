/*
 * Code-behind for a WPF user control that only loads its XAML markup.
 */
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.ExportToExcel.View
{
	public partial class CreateSheetsView : UserControl
	{
		public CreateSheetsView()
		{
			InitializeComponent();
		}
	}
}

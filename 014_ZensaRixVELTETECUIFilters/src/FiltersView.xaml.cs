/*
 * Hosts the filters user control. It builds the control's view model from the Revit document and
 * passes tree view mouse wheel events to a shared scrolling helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK.Windows;

namespace ZensaRix.VELTETEC.UI.Filters
{
	public partial class FiltersView : UserControl
	{
		#region Methods

		public FiltersView(Document document)
		{
			InitializeComponent();

			// The view model's close action closes the window that contains this control, passing
			// true.
			DataContext = new FiltersViewModel(document)
			{
				CloseAction = () => this.CloseParentWindow(true)
			};
		}

		private void TreeViewElectricalPanels_OnMouseWheel(object sender, MouseWheelEventArgs e)
		{
			Scrolling.ScrollMouseWheel(sender, e);
		}

		#endregion
	}
}

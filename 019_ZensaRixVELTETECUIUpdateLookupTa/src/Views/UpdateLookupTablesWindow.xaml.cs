/*
 * Code-behind for the lookup-table update window. Each constructor binds a new
 * UpdateLookupTablesViewModel whose Close event closes the window, a button click also closes it,
 * and preview mouse-wheel events are handed to Scrolling.ScrollMouseWheel.
 */
using ZensaRix.VELTETEC.Logic.SDK.Windows;
using ZensaRix.VELTETEC.UI.SDK;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.ViewModels;
using System.Windows;
using System.Windows.Input;
using Window = System.Windows.Window;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Views
{
    public partial class UpdateLookupTablesWindow
    {
        public UpdateLookupTablesWindow()
        {
            InitializeComponent();
            
            var viewModel = new UpdateLookupTablesViewModel();
            viewModel.Close += (_, _) => Close();
            DataContext = viewModel;
            
            this.SetPositionAndSizes(0.9, 0.7);
        }

        /// <summary>
        /// Same wiring for a Revit document, which is passed to the view model, except that
        /// SetPositionAndSizes is not called here.
        /// </summary>
        public UpdateLookupTablesWindow(Autodesk.Revit.DB.Document document)
        {
            InitializeComponent();

            var viewModel = new UpdateLookupTablesViewModel(document);
            viewModel.Close += (_, _) => Close();
            DataContext = viewModel;
        }

        private void ButtonOnClick(object sender, RoutedEventArgs e)
            => Close();

        private void UIElement_OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
            => Scrolling.ScrollMouseWheel(sender, e);
    }
}

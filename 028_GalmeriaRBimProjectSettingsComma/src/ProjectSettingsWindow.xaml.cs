/*
 * Code-behind for the settings dialog. It binds the given view model as DataContext, lets the user
 * pick the families folder through a Windows Forms folder browser, and reports acceptance to the
 * caller through DialogResult.
 */
using System.Windows;
using System.Windows.Forms;

namespace Galmeria.RBim.ProjectSettings.Command
{
    public sealed partial class ProjectSettingsWindow
    {
        private readonly ProjectSettingsViewModel _viewModel;
        public ProjectSettingsWindow(ProjectSettingsViewModel viewModel)
        {
            Guard.ThrowIf.Argument.IsNull(viewModel, nameof(viewModel));

            InitializeComponent();

            _viewModel = viewModel;
            DataContext = _viewModel;
        }

        private void SelectButtonOnClick(object sender, RoutedEventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                var dialogResult = folderBrowserDialog.ShowDialog();

                // Fully qualified because both System.Windows and System.Windows.Forms are
                // imported; on cancel the folder is left unchanged.
                if (dialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    _viewModel.FamiliesFolder = folderBrowserDialog.SelectedPath;
                }
            }
        }

        private void OkButtonOnClick(object sender, RoutedEventArgs e)
        {
            // This is the path that makes ShowDialog return true to the caller.
            DialogResult = true;

            Close();
        }
    }
}

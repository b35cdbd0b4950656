using System.Windows;
using System.Windows.Controls;

namespace Lanvinia
{
    /// <summary>
    /// Interaction logic for AccountMergeWarning.xaml: asks before logging in merges the purchases
    /// into an account. The dialog's result is true only for Log In.
    /// </summary>
    public partial class AccountMergeWarning : UserControl
    {
        private Window _dialog;

        public AccountMergeWarning(Window dialog)
        {
            _dialog = dialog;
            InitializeComponent();
        }

        private void LogInButton_Click(object sender, RoutedEventArgs e)
        {
            _dialog.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            _dialog.DialogResult = false;
        }
    }
}

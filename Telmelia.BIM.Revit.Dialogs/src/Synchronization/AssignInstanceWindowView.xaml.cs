using System;
using System.Windows;
using System.Windows.Interop;

namespace Telmelia.BIM.Revit.Dialogs.Synchronization.Views
{
    public partial class AssignInstanceWindowView : Window
    {
        public AssignInstanceWindowView()
        {
            InitializeComponent();
        }

        /// <summary>Shows the dialog owned by the host's window; true when the user confirmed.</summary>
        public bool ShowDialog(IntPtr ownerWindowHandle)
        {
            if (ownerWindowHandle != IntPtr.Zero)
                new WindowInteropHelper(this) { Owner = ownerWindowHandle };
            return ShowDialog() == true;
        }

        private void OnOk(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

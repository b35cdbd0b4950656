using System;
using System.Windows;
using System.Windows.Interop;

namespace Telmelia.BIM.Revit.Dialogs.Synchronization.Views
{
    public partial class SynchronizationWindowView : Window
    {
        public SynchronizationWindowView()
        {
            InitializeComponent();
        }

        /// <summary>Shows the dialog owned by the host's window; true when the user accepted.</summary>
        public bool ShowDialog(IntPtr ownerWindowHandle)
        {
            if (ownerWindowHandle != IntPtr.Zero)
                new WindowInteropHelper(this) { Owner = ownerWindowHandle };
            return ShowDialog() == true;
        }

        private void OnAccept(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

using System;
using System.Windows;
using Telmelia.BIM.Shared.MVVM.Controller;

namespace Telmelia.BIM.Revit.Dialogs.Synchronization.Views
{
    public partial class SynchronizationWindowView : Window
    {
        public SynchronizationWindowView()
        {
            InitializeComponent();
        }

        /// <summary>Shows the dialog owned by the host's window; true when the user accepted.</summary>
        public bool ShowDialog(IntPtr ownerWindowHandle) => new ViewController<SynchronizationWindowView>(this).ShowDialog(ownerWindowHandle);

        private void OnAccept(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

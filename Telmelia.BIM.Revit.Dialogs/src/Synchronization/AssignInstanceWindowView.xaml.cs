using System;
using System.Windows;
using Telmelia.BIM.Shared.MVVM.Controller;

namespace Telmelia.BIM.Revit.Dialogs.Synchronization.Views
{
    public partial class AssignInstanceWindowView : Window
    {
        public AssignInstanceWindowView()
        {
            InitializeComponent();
        }

        /// <summary>Shows the dialog owned by the host's window; true when the user confirmed.</summary>
        public bool ShowDialog(IntPtr ownerWindowHandle) => new ViewController<AssignInstanceWindowView>(this).ShowDialog(ownerWindowHandle);

        private void OnOk(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

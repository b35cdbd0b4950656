/*
 * WPF window with no code-behind logic; its content comes from XAML.
 */
using System.Windows;

namespace Melterex.Revit.UI.Views
{
    public partial class SimpleInputWindow : Window
    {
        public SimpleInputWindow()
        {
            // Builds the XAML-declared content, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}

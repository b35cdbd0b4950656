/*
 * Code-behind for the window's content view, which loads its XAML and binds it to a view model
 * built from the supplied window content.
 */
using System.Windows.Controls;
using ZensaRix.VELTETEC.UI.SDK;

namespace ZensaRix.VELTETEC.UI.Veltetec
{
    /// <summary>
    /// Interaction logic for MainWindowContent.xaml
    /// </summary>
    public sealed partial class MainWindowContent
    {
        public MainWindowContent(WindowContent windowContent)
        {
            InitializeComponent();


            DataContext = new MainWindowViewModel(windowContent);
        }
    }
}

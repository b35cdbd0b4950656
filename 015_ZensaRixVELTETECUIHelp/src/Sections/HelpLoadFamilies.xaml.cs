/*
 * Code-behind for a WPF user control whose displayed content comes entirely from the paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Interaction logic for HelpLoadFamilies.xaml
    /// </summary>
    public partial class HelpLoadFamilies : UserControl
    {
        public HelpLoadFamilies()
        {
            InitializeComponent();
        }
    }
}

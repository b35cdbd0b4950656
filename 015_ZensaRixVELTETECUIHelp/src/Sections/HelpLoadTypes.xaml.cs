/*
 * Code-behind for a WPF user control defined wholly by its XAML.
 */
using System.Windows;
using System.Windows.Controls;


namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Interaction logic for HelpLoadTypes.xaml
    /// </summary>
    public partial class HelpLoadTypes : UserControl
    {
        public HelpLoadTypes()
        {
            // Builds the control's element tree from its XAML markup.
            InitializeComponent();
        }
    }
}

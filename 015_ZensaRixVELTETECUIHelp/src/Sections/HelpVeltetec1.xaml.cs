/*
 * WPF user control code-behind with no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;


namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Interaction logic for HelpVeltetec1.xaml
    /// </summary>
    public partial class HelpVeltetec1 : UserControl
    {
        public HelpVeltetec1()
        {
            // Must run first so the markup-defined elements exist.
            InitializeComponent();
        }
    }
}

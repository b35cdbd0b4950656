using System.Windows;
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Interaction logic for HelpCommon.xaml
    /// </summary>
    public partial class HelpCommon : UserControl
    {
        public HelpCommon()
        {
            // Builds the panel from its markup; without this call it stays empty.
            InitializeComponent();
        }
    }
}

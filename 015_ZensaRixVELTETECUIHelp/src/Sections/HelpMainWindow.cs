using System.Windows;
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Help section on the main window's menu.
    /// </summary>
    public class HelpMainWindow : UserControl
    {
        public HelpMainWindow()
        {
            Content = new TextBlock
            {
                Margin = new Thickness(10),
                TextWrapping = TextWrapping.Wrap,
                Text = string.Empty // placeholder: the product's help text is not in the tree
            };
        }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.Help.Sections.RibbonContent
{
    /// <summary>
    /// A help page on one ribbon panel (or the main window's menu): its text, wrapped. The text is
    /// a blank placeholder: the product's help text is not in the tree.
    /// </summary>
    public abstract class HelpRibbonSection : UserControl
    {
        protected HelpRibbonSection()
        {
            Content = new TextBlock { Margin = new Thickness(10), TextWrapping = TextWrapping.Wrap, Text = string.Empty };
        }
    }

    public class HelpManagement : HelpRibbonSection { }

    public class HelpCreation : HelpRibbonSection { }

    public class HelpTools : HelpRibbonSection { }

    public class HelpMountingSystem : HelpRibbonSection { }

    public class HelpExport : HelpRibbonSection { }
}

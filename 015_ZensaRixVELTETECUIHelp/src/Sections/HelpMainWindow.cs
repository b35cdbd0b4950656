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
                Text = "Меню окна: кабельные лотки, типы лотков, загрузка семейств, настройки, фильтр, экспорт в Excel, справка и сведения о программе."
            };
        }
    }
}

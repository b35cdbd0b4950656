using System.Windows;
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.Help.Sections.RibbonContent
{
    /// <summary>
    /// A help page on one ribbon panel: its text, wrapped.
    /// </summary>
    public abstract class HelpRibbonSection : UserControl
    {
        protected HelpRibbonSection(string text)
        {
            Content = new TextBlock { Margin = new Thickness(10), TextWrapping = TextWrapping.Wrap, Text = text };
        }
    }

    public class HelpManagement : HelpRibbonSection
    {
        public HelpManagement() : base("Управление: кабельные лотки, добавление типов лотков, загрузка семейств, обновление таблиц выбора.") { }
    }

    public class HelpCreation : HelpRibbonSection
    {
        public HelpCreation() : base("Создание: тип по образцу, создание лотка, выбор типа, размера, смещения и фитингов.") { }
    }

    public class HelpTools : HelpRibbonSection
    {
        public HelpTools() : base("Инструменты: фильтр лотков, разделение и объединение лотков.") { }
    }

    public class HelpMountingSystem : HelpRibbonSection
    {
        public HelpMountingSystem() : base("Система крепления: крепление к стене, потолку и полу, шаг креплений, обновление и удаление креплений.") { }
    }

    public class HelpExport : HelpRibbonSection
    {
        public HelpExport() : base("Экспорт: спецификации и экспорт в Excel.") { }
    }
}

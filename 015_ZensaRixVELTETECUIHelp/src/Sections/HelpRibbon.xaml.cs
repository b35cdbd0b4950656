/*
 * Provides nested help navigation for the ribbon. A second set of buttons swaps sub-sections into
 * ContentRibbonGrid, the same way the outer HelpView swaps sections into its own grid. The
 * creation sub-section is shown on construction, so opening this section lands on it.
 */
using System.Windows;
using System.Windows.Controls;
using ZensaRix.VELTETEC.UI.Help.Sections.RibbonContent;

namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Interaction logic for HelpRibbon.xaml
    /// </summary>
    public partial class HelpRibbon : UserControl
    {
        /// <summary>
        /// Инициализирует новый экземпляр элемента пользовательского интерфейса.
        /// </summary>
        public HelpRibbon()
        {
            // Создайте экземпляр компонентов и выполните их инициализацию
            InitializeComponent();

            // Заполнение главной вкладки
            SetContent( new HelpCreation() );
        }

        /// <summary>
        /// Applies the same clear-then-add rule as HelpView.SetContent, but to this control's own
        /// grid, so the outer and inner content never share a panel.
        /// </summary>
        private void SetContent( UIElement uiElement )
        {
            ContentRibbonGrid.Children.Clear();
            ContentRibbonGrid.Children.Add( uiElement );
        }

        private void ButtonManagement_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpManagement() );
        }

        private void ButtonCreation_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpCreation() );
        }

        private void ButtonTools_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpTools() );
        }

        private void ButtonMountingSystem_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpMountingSystem() );
        }

        private void ButtonExport_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpExport() );
        }
    }
}

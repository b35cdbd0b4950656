/*
 * Hosts a help window whose buttons swap one section control at a time into ContentGrid. The
 * constructor shows the general-information section first. Each Click handler builds a fresh
 * section instance and passes it to SetContent, which empties the grid before adding the new
 * section, so the grid never holds more than one.
 */
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.UI.Help.Sections;

namespace ZensaRix.VELTETEC.UI.Help
{
    /// <summary>
    /// Interaction logic for HelpView.xaml
    /// </summary>
    public partial class HelpView : UserControl
    {
        /// <summary>
        /// Инициализирует новый экземпляр элемента пользовательского интерфейса.
        /// </summary>
        public HelpView( Document doc )
        {
            // Создайте экземпляр компонентов и выполните их инициализацию
            InitializeComponent();

            // Заполнение главной вкладки
            SetContent( new HelpCommon() );
        }

        /// <summary>
        /// Clearing before adding keeps exactly one child in ContentGrid; without Clear each click
        /// would stack another section into the same grid on top of the earlier ones.
        /// </summary>
        private void SetContent( UIElement uiElement )
        {
            ContentGrid.Children.Clear();
            ContentGrid.Children.Add( uiElement );
        }

        #region ОбщиеСведения

        /// <summary>
        /// A new instance is built on every click instead of reusing one, so scroll position or
        /// selection from an earlier visit is lost; the same holds for every handler below.
        /// </summary>
        private void ButtonCommon_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpCommon() );
        }

        #endregion

        #region ЗагрузкаСемейств

        private void ButtonLoadFamilies_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpLoadFamilies() );
        }

        #endregion

        #region ЗагрузкаТипоразмеров

        private void ButtonLoadTypes_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpLoadTypes() );
        }

        #endregion

        #region Лента

        private void ButtonRibbon_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpRibbon() );
        }

        #endregion

        #region МенюОкна

        private void ButtonWindowMenu_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpMainWindow() );
        }

        #endregion

        #region ОбщиеПараметры

        private void ButtonSharedParameters_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpSharedParameters() );
        }

        #endregion

        #region Коды

        /// <summary>
        /// These three handlers open the tables that list material, compatibility and function
        /// codes.
        /// </summary>
        private void ButtonCodeMaterial_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpCodeMaterials() );
        }

        private void ButtonCodeCompatibility_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpCodeCompatibility() );
        }

        private void ButtonFunction_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpCodeFunction() );
        }

        #endregion

        private void ButtonVeltetec1_OnClick( object sender, RoutedEventArgs e )
        {
            SetContent( new HelpVeltetec1() );
        }
    }
}

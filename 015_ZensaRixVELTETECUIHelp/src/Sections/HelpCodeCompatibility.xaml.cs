/*
 * Shows a table of cable-tray compatibility codes with their descriptions. The constructor sets a
 * CodeCompatibilityViewModel as DataContext for the XAML bindings. As the grid generates a column
 * for each public property, DataGrid_OnAutoGeneratingColumn replaces the property names with
 * Russian headers.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Interaction logic for HelpCodeCompatibility.xaml
    /// </summary>
    public partial class HelpCodeCompatibility : UserControl
    {
        /// <summary>
        /// Инициализирует новый экземпляр элемента пользовательского интерфейса.
        /// </summary>
        public HelpCodeCompatibility()
        {
            // The view model is assigned before InitializeComponent, so bindings created while the
            // XAML loads already resolve against it.
            DataContext = new CodeCompatibilityViewModel();

            // Создайте экземпляр компонентов и выполните их инициализацию
            InitializeComponent();
        }

        #region Methods

        private void DataGrid_OnAutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            // Only Code and Description are renamed; any other property would keep its property
            // name as its header.
            switch( e.PropertyName )
            {
                case "Code":
                    e.Column.Header = "Код совместимости";
                    break;

                case "Description":
                    e.Column.Header = "Описание";
                    break;
            }
        }

        #endregion

        #region Вложенные типы

        /// <summary>
        /// Builds the fixed list of seven codes once, in its constructor; entries reach the grid in
        /// the order listed.
        /// </summary>
        public sealed class CodeCompatibilityViewModel
        {
            public IList<CodeCompatibilityDescription> Compatibilities { get; set; }

            public CodeCompatibilityViewModel()
            {
                Compatibilities = new List<CodeCompatibilityDescription>()
                {
                    new CodeCompatibilityDescription( "A", "Семейство совместимо с лотками всех серий" ),
                    new CodeCompatibilityDescription( "ЛН, ЛП", "Лотки неперфорированные и перфорированные серий ЛНМЗТ и ЛПМЗТ" ),
                    new CodeCompatibilityDescription( "УЛ", "Лотки неперфорированные и перфорированные серий УЛН и УЛП" ),
                    new CodeCompatibilityDescription( "НЛО", "Лестничные лотки" ),
                    new CodeCompatibilityDescription( "ВЛЛ", "Вертикальные лестничные лотки" ),
                    new CodeCompatibilityDescription( "ЛКР", "Кабельрост" ),
                    new CodeCompatibilityDescription( "ПЛ", "Лотки проволочные серии ПЛМ" )
                };
            }
        }

        /// <summary>
        /// A plain data row: its two public properties are what the grid turns into columns.
        /// </summary>
        public sealed class CodeCompatibilityDescription
        {
            public string Code { get; set; }
            public string Description { get; set; }

            public CodeCompatibilityDescription( string code, string description )
            {
                Code = code;
                Description = description;
            }
        }
        
        #endregion
    }
}

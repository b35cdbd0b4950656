/*
 * Follows the same pattern as the compatibility section, but for function codes. The constructor
 * installs a CodeFunctionViewModel as DataContext, and the column handler gives the Code and
 * Description columns Russian headers.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Interaction logic for HelpCodeFunction.xaml
    /// </summary>
    public partial class HelpCodeFunction : UserControl
    {
        /// <summary>
        /// Инициализирует новый экземпляр элемента пользовательского интерфейса.
        /// </summary>
        public HelpCodeFunction()
        {
            DataContext = new CodeFunctionViewModel();

            // Создайте экземпляр компонентов и выполните их инициализацию
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Called once per generated column. Headers are matched by exact property name, so
        /// renaming a property in CodeFunctionDescription silently drops its custom header.
        /// </summary>
        private void DataGrid_OnAutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            switch( e.PropertyName )
            {
                case "Code":
                    e.Column.Header = "Код функции";
                    break;

                case "Description":
                    e.Column.Header = "Описание";
                    break;
            }
        }

        #endregion

        #region Вложенные типы

        /// <summary>
        /// Holds five codes: one for accessories and four for mounting (ceiling, floor, wall,
        /// vertical wall), each with its English expansion inside the description.
        /// </summary>
        public sealed class CodeFunctionViewModel
        {
            public IList<CodeFunctionDescription> Functions { get; set; }

            public CodeFunctionViewModel()
            {
                Functions = new List<CodeFunctionDescription>()
                {
                    new CodeFunctionDescription( "A", "Аксессуары (Accessories)" ),
                    new CodeFunctionDescription( "MC", "Крепление к потолку (Mounting Ceiling)" ),
                    new CodeFunctionDescription( "MF", "Крепление к полу (Mounting Floor)" ),
                    new CodeFunctionDescription( "MW", "Крепление к стене (Mounting Wall)" ),
                    new CodeFunctionDescription( "MWV", "Крепление к стене вертикально (Mounting Wall Vertical)" )
                };
            }
        }

        /// <summary>
        /// Each instance becomes one grid row; Code and Description become its two columns.
        /// </summary>
        public sealed class CodeFunctionDescription
        {
            public string Code { get; set; }
            public string Description { get; set; }

            public CodeFunctionDescription( string code, string description )
            {
                Code = code;
                Description = description;
            }
        }

        #endregion
    }
}
